/*
 * Backs the editor for a stored SpreadsheetObject. Load fills the given workbook from the object's
 * Xlsm bytes. Save writes the workbook back into those bytes, commits the object space and
 * announces the save with SaveObjectEvent. The flow matches the template merge view model, except
 * that QueryCanClose sends no event for a never-saved object and there is no merge data source.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using System.IO;
using System.Windows.Forms;

using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.Helper;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Utils.Events;

namespace QuabeRa.Spreadsheet.ViewModels
{
    public class SpreadsheetViewModel : ISpreadsheetViewModel
    {
        private SpreadsheetObject spreadsheetData;
        private IObjectSpace objectSpace;
        private XafApplication application;
        private IWorkbook workbook;

        public SpreadsheetViewModel(SpreadsheetObject spreadsheetData, IObjectSpace objectSpace, XafApplication application)
        {
            this.spreadsheetData = spreadsheetData;
            this.objectSpace = objectSpace;
            this.application = application;
        }

        public IObjectSpace ObjectSpace => objectSpace;

        public object SpreadsheetData => spreadsheetData;

        /// <summary>
        /// Keeps the workbook even when Content is null. Save relies on this reference, so Load
        /// must come before it.
        /// </summary>
        public void Load(IWorkbook document)
        {
            workbook = document;
            if (spreadsheetData.Content != null)
            {
                using (MemoryStream stream = new MemoryStream(spreadsheetData.Content))
                {
                    workbook.LoadDocument(stream, DevExpress.Spreadsheet.DocumentFormat.Xlsm);
                }
            }
        }

        /// <summary>
        /// The workbook stays null before Load, which counts as unmodified.
        /// </summary>
        public bool NeedSave => objectSpace.IsObjectToSave(spreadsheetData) || (workbook != null && workbook.Modified);

        /// <summary>
        /// A new, unnamed spreadsheet first gets the naming dialog from Edit. Content is written
        /// before CommitChanges so the bytes are committed. Modified is reset so NeedSave then
        /// depends on the object space alone.
        /// </summary>
        public void Save()
        {
            if (objectSpace.IsNewObject(spreadsheetData))
            {
                if (string.IsNullOrEmpty(spreadsheetData.Name))
                {
                    Edit();
                }
            }

            using (MemoryStream stream = new MemoryStream())
            {
                workbook.SaveDocument(stream, DevExpress.Spreadsheet.DocumentFormat.Xlsm);
                spreadsheetData.Content = stream.ToArray();
                workbook.Modified = false;
            }

            objectSpace.CommitChanges();

            EventPublisher.SendEvent(new SaveObjectEvent(spreadsheetData));
        }

        public void Delete()
        {
            if (XtraMessageBox.Show("Would you like to delete the current spreadsheet?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                spreadsheetData.Delete();
                objectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// The modal popup shares this object space and SaveOnAccept is false, so accepting it
        /// leaves the name and other edits pending until Save commits them.
        /// </summary>
        public void Edit()
        {
            DetailView detailView = application.CreateDetailView(objectSpace, spreadsheetData, false);
            detailView.Caption = "Save Spreadsheet";
            ShowViewParameters showViewParameters = new ShowViewParameters(detailView);
            showViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            showViewParameters.Context = TemplateContext.PopupWindow;
            DialogController dc = application.CreateController<DialogController>();
            dc.SaveOnAccept = false;
            showViewParameters.Controllers.Add(dc);
            application.ShowViewStrategy.ShowView(showViewParameters, new ShowViewSource(null, null));
        }

        /// <summary>
        /// A separate object space keeps the new spreadsheet's changes out of the one this view
        /// model commits.
        /// </summary>
        public void New()
        {
            IObjectSpace objectSpace = application.CreateObjectSpace();
            SpreadsheetObject newDocument = objectSpace.CreateObject<SpreadsheetObject>();
            SpreadsheetHelper.ShowDesigner(newDocument, objectSpace, application);
        }

        /// <summary>
        /// Cancel keeps the editor open, Yes saves before closing, and No closes without saving.
        /// </summary>
        public bool QueryCanClose()
        {
            ConfirmationResult result = application.AskConfirmation(ConfirmationType.NeedSaveChanges);
            if (result == ConfirmationResult.Cancel)
            {
                return false;
            }

            if (result == ConfirmationResult.Yes)
            {
                Save();
            }

            return true;
        }

        public string GetName()
        {
            return spreadsheetData.Name;
        }

        /// <summary>
        /// Disposes the object space this view model was given, so callers must not keep using it.
        /// spreadsheetData is nulled, so later calls that read it throw.
        /// </summary>
        public void Dispose()
        {
            this.spreadsheetData = null;
            objectSpace.Dispose();
            this.application = null;
        }
    }
}
