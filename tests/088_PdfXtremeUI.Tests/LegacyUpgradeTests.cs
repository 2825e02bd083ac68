using System;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using PdfXtreme.UI.BusinessObjects;
using PdfXtreme.UI.Services;
using QuabeRa.Data.Helper;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Modules.Diagram.BusinessObjects;
using QuabeRa.Modules.Document.BusinessObjects;
using QuabeRa.Modules.Kanban.BusinessObjects;
using QuabeRa.Modules.Mindmap.BusinessObjects;
using QuabeRa.Modules.Pdf.BusinessObjects;
using QuabeRa.Modules.Picture.BusinessObjects;
using QuabeRa.Modules.Spreadsheet.BusinessObjects;
using QuabeRa.Modules.Video.BusinessObjects;
using QuabeRa.Utils.Repository;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Configuration;
using Xunit;

namespace PdfXtreme.UI.Tests
{
    public class LegacyUpgradeTests
    {
        // The tables and stored class names the older release wrote, beside the Old* classes that read them now.
        private static readonly string[][] Legacy =
        {
            new[] { "MainPdfObject", "PdfXtreme.UI.BusinessObjects.MainPdfObject", "QuabeRa.Modules.Pdf.BusinessObjects.OldMainPdfObject" },
            new[] { "PdfObject", "QuabeRa.Modules.Pdf.BusinessObjects.PdfObject", "QuabeRa.Modules.Pdf.BusinessObjects.OldPdfObject" },
            new[] { "DocumentObject", "QuabeRa.Modules.Document.BusinessObjects.DocumentObject", "QuabeRa.Modules.Document.BusinessObjects.OldDocumentObject" },
            new[] { "SpreadsheetObject", "QuabeRa.Modules.Spreadsheet.BusinessObjects.SpreadsheetObject", "QuabeRa.Modules.Spreadsheet.BusinessObjects.OldSpreadsheetObject" },
            new[] { "MindmapObject", "QuabeRa.Modules.Mindmap.BusinessObjects.MindmapObject", "QuabeRa.Modules.Mindmap.BusinessObjects.OldMindmapObject" },
            new[] { "DiagramObject", "QuabeRa.Modules.Diagram.BusinessObjects.DiagramObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldDiagramObject" },
            new[] { "GraphicObject", "QuabeRa.Modules.Diagram.BusinessObjects.GraphicObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldGraphicObject" },
            new[] { "PictureGraphicObject", "QuabeRa.Modules.Picture.BusinessObjects.PictureGraphicObject", "QuabeRa.Modules.Picture.BusinessObjects.OldPictureGraphicObject" },
            new[] { "KanbanBoard", "QuabeRa.Kanban.BusinessObjects.KanbanBoard", "QuabeRa.Modules.Kanban.BusinessObjects.OldKanbanBoard" },
            new[] { "VideoObject", "QuabeRa.Modules.Video.BusinessObjects.VideoObject", "QuabeRa.Modules.Video.BusinessObjects.OldVideoObject" },
        };

        /// <summary>
        /// An old pdfxtreme.pdfx with a project and one document of each kind (and no SoftwareObject or other tables the
        /// upgrade renames) becomes the new pxtreme.pxe: every document arrives under its new class, the old file goes.
        /// </summary>
        [Fact]
        public void AnOldDatabaseWithOneDocumentOfEachKindIsUpgraded()
        {
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
            var config = new PXtremeConfiguration { Id = Guid.NewGuid().ToString("N") };
            string oldPath = Path.Combine(config.StorageDirectory(), "pdfxtreme.pdfx");

            var old = ConnectionHelper.GetSession(oldPath, true, config.Profile);
            new OldMainPdfObject(old) { Name = "Contract pack", Category = "Legal", DocumentName = "Contract pack" }.Save();
            new OldPdfObject(old) { DocumentName = "Terms", Content = new byte[] { 37, 80, 68, 70 } }.Save();
            new OldDocumentObject(old) { DocumentName = "Cover letter", Content = @"{\rtf1 Dear reader,\par}" }.Save();
            new OldSpreadsheetObject(old) { DocumentName = "Costs" }.Save();
            new OldMindmapObject(old) { DocumentName = "Ideas", Content = "<mindmap/>" }.Save();
            new OldDiagramObject(old) { DocumentName = "Flow", Content = "<diagram/>" }.Save();
            new OldPictureGraphicObject(old) { DocumentName = "Logo", Content = "<graphic/>" }.Save();
            new OldKanbanBoard(old) { DocumentName = "Tasks" }.Save();
            new OldVideoObject(old) { DocumentName = "Intro", Content = "intro.mp4" }.Save();
            old.CommitChanges();
            old.Connection.Close();
            old.Dispose();
            var tools = TypeRepository.GetItem<QuabeRa.Data.IDatabaseTools>();
            foreach (var names in Legacy)
            {
                tools.UpdateObjectTypeName(oldPath, config.Profile, names[2], names[1], "QuabeRa.Xtreme.Common");
                tools.UpdateTable(oldPath, config.Profile, "Old" + names[0], names[0]);
            }

            using (var service = new PdfDatabaseService(config, new PXtremeVersionConfiguration()))
                service.PerformVersionUpdate();

            Assert.False(File.Exists(oldPath));
            var upgraded = ConnectionHelper.GetSession(config.DatabasePath, false, config.Profile);
            var project = new XPCollection<MainPdfObject>(upgraded).Single();
            Assert.Equal(new[] { "Contract pack", "Legal" }, new[] { project.Name, project.Category });
            Assert.Equal(new[] { "Contract pack", "Terms" }, new XPCollection<QuabeRa.Pdf.BusinessObjects.PdfObject>(upgraded).Select(p => p.Name).OrderBy(n => n).ToArray());
            Assert.Equal(@"{\rtf1 Dear reader,\par}", new XPCollection<ModuleDocumentObject>(upgraded).Single(d => d.Name == "Cover letter").Content);
            Assert.Equal("Costs", new XPCollection<QuabeRa.Spreadsheet.BusinessObjects.SpreadsheetObject>(upgraded).Single().Name);
            Assert.Equal("Ideas", new XPCollection<MindmapObject>(upgraded).Single().Name);
            Assert.Equal("Flow", new XPCollection<DiagramObject>(upgraded).Single(d => d.GetType() == typeof(DiagramObject)).Name);
            Assert.Equal("Logo", new XPCollection<DiagramGraphicObject>(upgraded).Single().Name);
            Assert.Equal("Tasks", new XPCollection<QuabeRa.Office.Kanban.KanbanBoard>(upgraded).Single().Name);
            Assert.Equal("Intro", new XPCollection<QuabeRa.Diagram.Documents.BusinessObjects.VideoObject>(upgraded).Single().Name);
        }

        /// <summary>
        /// A project's gallery with one shape, and a PDF with a page link, come through the upgrade whole: the shape in the
        /// new gallery, the link with its address.
        /// </summary>
        [Fact]
        public void AGalleryShapeAndAPdfLinkAddressSurviveTheUpgrade()
        {
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
            var config = new PXtremeConfiguration { Id = Guid.NewGuid().ToString("N") };
            string oldPath = Path.Combine(config.StorageDirectory(), "pdfxtreme.pdfx");
            var old = ConnectionHelper.GetSession(oldPath, true, config.Profile);
            var project = new OldMainPdfObject(old) { Name = "Contract pack" };
            var gallery = new OldGalleryObject(old) { Name = "Stamps", Parent = project };
            new OldGalleryItemObject(old) { Caption = "Approved", Gallery = gallery };
            var terms = new OldPdfObject(old) { DocumentName = "Terms" };
            new OldPdfLink(old) { Caption = "Terms", Description = "The terms page", Link = "http://localhost/terms", PageNo = 1, Pdf = terms };
            old.CommitChanges();
            old.Connection.Close();
            old.Dispose();
            var tools = TypeRepository.GetItem<QuabeRa.Data.IDatabaseTools>();
            foreach (var names in Legacy.Concat(new[]
            {
                new[] { "GalleryObject", "QuabeRa.Modules.Diagram.BusinessObjects.GalleryObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldGalleryObject" },
                new[] { "GalleryItemObject", "QuabeRa.Modules.Diagram.BusinessObjects.GalleryItemObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldGalleryItemObject" },
                new[] { "PdfLink", "QuabeRa.Modules.Pdf.BusinessObjects.PdfLink", "QuabeRa.Modules.Pdf.BusinessObjects.OldPdfLink" },
            }))
            {
                tools.UpdateObjectTypeName(oldPath, config.Profile, names[2], names[1], "QuabeRa.Xtreme.Common");
                tools.UpdateTable(oldPath, config.Profile, "Old" + names[0], names[0]);
            }

            using (var service = new PdfDatabaseService(config, new PXtremeVersionConfiguration()))
                service.PerformVersionUpdate();

            var upgraded = ConnectionHelper.GetSession(config.DatabasePath, false, config.Profile);
            Assert.Equal("Approved", new XPCollection<DiagramGalleryObject>(upgraded).Single().Shapes.Single().Caption);
            Assert.Equal("http://localhost/terms", new XPCollection<QuabeRa.Pdf.BusinessObjects.PdfLink>(upgraded).Single().Link);
        }

        /// <summary>Once the new database exists the upgrade never runs again: the old file and its project stay where they are.</summary>
        [Fact]
        public void AnOldDatabaseBesideANewOneIsLeftAlone()
        {
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
            var config = new PXtremeConfiguration { Id = Guid.NewGuid().ToString("N") };
            string oldPath = Path.Combine(config.StorageDirectory(), "pdfxtreme.pdfx");
            var old = ConnectionHelper.GetSession(oldPath, true, config.Profile);
            new OldMainPdfObject(old) { Name = "Contract pack" }.Save();
            old.CommitChanges();
            old.Connection.Close();
            old.Dispose();
            var current = ConnectionHelper.GetSession(config.DatabasePath, true, config.Profile);
            new MainPdfObject(current) { Name = "Current" }.Save();
            current.CommitChanges();
            current.Connection.Close();
            current.Dispose();

            using (var service = new PdfDatabaseService(config, new PXtremeVersionConfiguration()))
                service.PerformVersionUpdate();

            Assert.True(File.Exists(oldPath));
            Assert.Equal("Current", new XPCollection<MainPdfObject>(ConnectionHelper.GetSession(config.DatabasePath, false, config.Profile)).Single().Name);
        }
    }
}
