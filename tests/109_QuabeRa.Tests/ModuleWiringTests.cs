using System;
using System.IO;
using QuabeRa.Data.Helper;
using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Word.Interfaces;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Services;
using Xunit;

namespace QuabeRa.Xtreme.Common.Tests
{
    public class ModuleWiringTests
    {
        /// <summary>
        /// With the program's registrations (RepositoryBuilder.MapClasses), a Word document opens in the Word module and a
        /// spreadsheet in the spreadsheet module; opening the Word document again shows the module already loaded.
        /// </summary>
        [Fact]
        public void EachDocumentOpensInTheModuleOfItsKindAndOnlyOnce()
        {
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
            string folder = Path.Combine(Path.GetTempPath(), "xtreme-wiring-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var session = ConnectionHelper.GetSession(Path.Combine(folder, "pxtreme.pxe"), true);
            var letter = new ModuleDocumentObject(session) { Name = "Letter", Content = @"{\rtf1 Hello\par}" };
            var costs = new SpreadsheetObject(session) { Name = "Costs" };
            session.CommitChanges();

            HostForm.Run(main =>
            {
                var service = new DocumentModuleService(main);
                service.ShowDocumentForm(letter);
                var wordModule = main.SelectedModule;
                Assert.IsAssignableFrom<IWordModule>(wordModule);

                service.ShowDocumentForm(costs);
                Assert.IsAssignableFrom<ISpreadsheetModule>(main.SelectedModule);

                service.ShowDocumentForm(letter);
                Assert.Same(wordModule, main.SelectedModule);
            });
        }
    }
}
