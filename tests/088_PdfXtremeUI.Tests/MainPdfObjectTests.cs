using System;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using PdfXtreme.UI.BusinessObjects;
using QuabeRa.Data.Helper;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Utils.Repository;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Services;
using Xunit;

namespace PdfXtreme.UI.Tests
{
    public class MainPdfObjectTests
    {
        /// <summary>
        /// A PDF project with a Word document and a spreadsheet on it is cloned, keys kept, into a new database (as the
        /// export and the viewer's copy do): the project, its document list and both documents arrive there.
        /// </summary>
        [Fact]
        public void AProjectClonedIntoANewDatabaseTakesItsDocumentsAlong()
        {
            // The registration the program makes at its start (109's RepositoryBuilder.MapClasses).
            TypeRepository.Register<IDocumentModuleService>(typeof(DocumentModuleService), false);
            string folder = Path.Combine(Path.GetTempPath(), "pdfxtreme-clone-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var source = ConnectionHelper.GetSession(Path.Combine(folder, "pxtreme.pxe"), true);
            var letter = new ModuleDocumentObject(source) { Name = "Cover letter", Content = @"{\rtf1 Dear reader,\par}" };
            var costs = new SpreadsheetObject(source) { Name = "Costs" };
            var project = new MainPdfObject(source) { Name = "Contract pack", Category = "Legal" };
            project.Documents.Add(new PdfDocumentItem(source) { Name = "Cover letter", DocumentId = letter.Oid.ToString(), ContentType = ContentTypeEnum.MsWordDocument });
            project.Documents.Add(new PdfDocumentItem(source) { Name = "Costs", DocumentId = costs.Oid.ToString(), ContentType = ContentTypeEnum.MsWorkbook });
            source.CommitChanges();

            var target = ConnectionHelper.GetSession(Path.Combine(folder, "viewer.pxe"), true);
            var copy = (MainPdfObject)project.Clone(target, true);
            copy.Save();
            target.CommitChanges();

            var stored = new UnitOfWork(target.DataLayer);
            var storedProject = new XPCollection<MainPdfObject>(stored).Single();
            Assert.Equal("Contract pack", storedProject.Name);
            Assert.Equal("Legal", storedProject.Category);
            Assert.Equal(new[] { "Costs", "Cover letter" }, storedProject.Documents.Select(d => d.Name).OrderBy(n => n).ToArray());
            var storedLetter = stored.GetObjectByKey<ModuleDocumentObject>(letter.Oid);
            Assert.Equal(@"{\rtf1 Dear reader,\par}", storedLetter.Content);
            Assert.Equal("Costs", stored.GetObjectByKey<SpreadsheetObject>(costs.Oid).Name);
        }
    }
}
