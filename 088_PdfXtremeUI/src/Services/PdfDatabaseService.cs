/*
 * Moves data from the old database file into the new one, but only when the old file exists and
 * the new one does not. The copy goes one record kind at a time: each old record gets a new object
 * on the new session, the base class's Update helpers fill it, and it is saved. Search items and
 * the first system record follow, then a single commit. Both sessions are then closed and
 * disposed, and the old file is deleted if possible. CheckDatabaseUpdate separately calls the base
 * UpdateBrand when no PdfXtreme.exe sits in the startup folder.
 */
using DevExpress.Xpo;
using PdfXtreme.UI.BusinessObjects;
using System;
using System.IO;
using System.Windows.Forms;
using QuabeRa.Core.Configuration;
using QuabeRa.Core.Forms;
using QuabeRa.Data.Helper;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Modules.Diagram.BusinessObjects;
using QuabeRa.Modules.Document.BusinessObjects;
using QuabeRa.Modules.Kanban.BusinessObjects;
using QuabeRa.Modules.Mindmap.BusinessObjects;
using QuabeRa.Modules.Pdf.BusinessObjects;
using QuabeRa.Modules.Picture.BusinessObjects;
using QuabeRa.Modules.Spreadsheet.BusinessObjects;
using QuabeRa.Modules.Video.BusinessObjects;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Services;

namespace PdfXtreme.UI.Services
{
    public class PdfDatabaseService : DatabaseService {
        public PdfDatabaseService(SoftwareConfiguration config, VersionConfiguration version) : base(config, version) { }

        protected override void CheckDatabaseUpdate() {
            // UpdateBrand runs only when PdfXtreme.exe is absent from the application's startup
            // folder; if that file is present, nothing happens here.
            if (!File.Exists(Path.Combine(Application.StartupPath, "PdfXtreme.exe")))
            {
              base.UpdateBrand();
            }
         }
        public override void PerformVersionUpdate() {
            string oldDBPath = Path.Combine(config.StorageDirectory(), "pdfxtreme.pdfx");
            // Both conditions must hold. If the new database already exists, it is never
            // overwritten. If both files exist, the migration is skipped entirely.
            if (File.Exists(oldDBPath) && !File.Exists(config.DatabasePath))
            {
                // The null-conditional makes a missing splash manager compare as not equal to
                // true, so the text is only sent when a splash form is actually visible.
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default?.IsSplashFormVisible == true)
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(SplashScreenFormBase.SplashScreenCommand.UpdateText, "Please wait while software is updated.");
                base.UpdateOldDatabase(oldDBPath);
                var oldSession = ConnectionHelper.GetSession(oldDBPath, false, config.Profile);
                var newSession = ConnectionHelper.GetSession(config.DatabasePath, true, config.Profile);

                foreach (var oldPdf in new XPCollection<OldMainPdfObject>(oldSession))
                {
                    // Each old main PDF becomes a MainPdfObject. Its children are converted one by
                    // one, and a child for which UpdateChild returns null is not saved.
                    var pdf = new MainPdfObject((Session)newSession);
                    this.UpdatePdf(oldPdf, pdf);
                    pdf.Category = oldPdf.Category;
                    pdf.Name = oldPdf.Name;
                    pdf.Description = oldPdf.Description;
                    foreach (ModuleObjectBase child in oldPdf.Children)
                    {
                        XPCustomObject obj = (XPCustomObject)UpdateChild(child, newSession);
                        if (obj != null)
                        {
                            obj.Save();
                        }
                    }
                    pdf.Save();
                }
                foreach (var oldDocument in new XPCollection<OldDocumentObject>(oldSession))
                {
                    var item = new ModuleDocumentObject(newSession);
                    this.UpdateDocument(oldDocument, item);
                    item.Save();
                }
                // This collection can also return OldMainPdfObject rows, which the first loop has
                // already copied. The exact type comparison skips them, so each main PDF is not
                // duplicated as a plain PdfObject.
                foreach (var oldPdf in new XPCollection<OldPdfObject>(oldSession))
                {
                    if (oldPdf.GetType() != typeof(OldMainPdfObject))
                    {
                        var pdf = new QuabeRa.Pdf.BusinessObjects.PdfObject(newSession);
                        this.UpdatePdf(oldPdf, pdf);
                        pdf.Save();
                    }
                }
                foreach (var oldSpreadsheet in new XPCollection<OldSpreadsheetObject>(oldSession))
                {
                    var item = new QuabeRa.Spreadsheet.BusinessObjects.SpreadsheetObject(newSession);
                    this.UpdateSpreadsheet(oldSpreadsheet, item);
                    item.Save();
                }
                foreach (var oldMindmap in new XPCollection<OldMindmapObject>(oldSession))
                {
                    var item = new QuabeRa.Diagram.Core.BusinessObjects.MindmapObject(newSession);
                    this.UpdateMindmap(oldMindmap, item);
                    item.Save();
                }
                foreach (var oldGraphic in new XPCollection<OldPictureGraphicObject>(oldSession))
                {
                    var item = new QuabeRa.Diagram.Core.BusinessObjects.DiagramGraphicObject(newSession);
                    base.UpdateGraphic(oldGraphic, item);
                    item.Save();
                }
                foreach (var oldDiagram in new XPCollection<OldDiagramObject>(oldSession))
                {
                    // The exact type check works the same way as the PDF loop.
                    // OldPictureGraphicObject rows were already copied as DiagramGraphicObject
                    // above, so they are excluded here.
                    if (oldDiagram.GetType() != typeof(OldPictureGraphicObject))
                    {
                        var item = new QuabeRa.Diagram.Core.BusinessObjects.DiagramObject(newSession);
                        this.UpdateDiagram(oldDiagram, item);
                        item.Save();
                    }
                }
                foreach (var oldKanban in new XPCollection<OldKanbanBoard>(oldSession))
                {
                    var item = new QuabeRa.Office.Kanban.KanbanBoard(newSession);
                    UpdateKanban(oldKanban, item);
                    item.Save();
                }
                foreach (var oldVideo in new XPCollection<OldVideoObject>(oldSession))
                {
                    var item = new QuabeRa.Diagram.Documents.BusinessObjects.VideoObject(newSession);
                    this.UpdateVideo(oldVideo, item);
                    item.Save();
                }
                base.UpdateSearchItems(oldSession, newSession);
                // With a null criteria, only the first SystemObject found is carried over. Its Oid
                // is assigned after construction so the new record keeps the old identifier.
                var system = oldSession.FindObject<SystemObject>(null);
                if (system != null)
                {
                    var system1 = new SystemObject(newSession)
                    {
                        Attempts = system.Attempts,
                        Email = system.Email,
                        LastDate = system.LastDate,
                    };
                    system1.Oid = system.Oid;
                    system1.TrialPeriod = system.TrialPeriod;
                    system1.Save();
                }
                // A single commit writes the changes pending on the new session, after every kind
                // of record has been copied.
                newSession.CommitChanges();
                oldSession.Connection.Close();
                oldSession.Dispose();
                newSession.Connection.Close();
                newSession.Dispose();
                // Deletion errors, such as a locked file, are swallowed. In that case the old file
                // stays on disk, but the check above skips migration on later runs because the new
                // database path now exists.
                try
                {
                    File.Delete(oldDBPath);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
