using System;
using System.IO;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Helper;
using Xunit;

namespace QuabeRa.Core.Tests
{
    public class ImportHelperTests
    {
        [Fact]
        public void TheDelimitedImportStopsAtTheChilkatLicenceCheck()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            File.WriteAllText(file, "Name;Caption\nCustomers;Our customers\n");
            try
            {
                var session = new UnitOfWork();
                using (var import = new ImportHelper(typeof(FormObject), session) { FilePath = file })
                {
                    import.Template.HasColumns = true;
                    import.Template.Delimiter = ";";

                    // The CSV reader is a Chilkat proxy; its unlock with the placeholder code is
                    // refused, so the import ends before any row is read.
                    var error = Assert.Throws<Exception>(() => import.GetFileContent());
                    Assert.Equal("Proxy licensing failed", error.Message);
                    Assert.Null(import.Columns);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
