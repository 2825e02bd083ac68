/*
 * Backs a spreadsheet template editor. Load fills a workbook from the template's stored Xlsm
 * bytes, and Save serializes the workbook back into those bytes and commits the object space the
 * view model was given. Save, QueryCanClose and NeedSave share that object space and the workbook
 * reference, so Load must run before Save. EventPublisher tells listeners about saves and about
 * new templates that were never committed. SynchronizeDataSource feeds up to 100 objects of the
 * template's data type to a merge designer.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Spreadsheet;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.IO;
using System.Windows.Forms;

using QuabeRa.Core.Interfaces;
using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.Helper;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Utils.Events;

namespace QuabeRa.Spreadsheet.ViewModels
{
    public class SpreadsheetMergeViewModel : ISpreadsheetMergeViewModel
    {
        public SpreadsheetTemplateObject spreadsheetData;
        private IObjectSpace objectSpace;
        private XafApplication application;
        /// <summary>
        /// Set only by Load; it is null until then, and NeedSave treats that as unmodified.
        /// </summary>
        private IWorkbook workbook;

        public SpreadsheetMergeViewModel(SpreadsheetTemplateObject spreadsheetData, IObjectSpace objectSpace, XafApplication application)
        {
            this.spreadsheetData = spreadsheetData;
            this.objectSpace = objectSpace;
            this.application = application;
        }

        public IObjectSpace ObjectSpace => objectSpace;

        public object SpreadsheetData => spreadsheetData;
        public object DataObject => spreadsheetData.DataObject;

        /// <summary>
        /// The workbook reference is kept even when Content is null, so a new template keeps
        /// whatever the supplied workbook already holds.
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
        /// A new template with no Name first gets the naming dialog from Edit. Content is written
        /// before CommitChanges so the bytes are part of the commit. Resetting Modified leaves
        /// NeedSave depending only on the object space.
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
            if (XtraMessageBox.Show("Would you like to delete the current template?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                spreadsheetData.Delete();
                objectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// The modal popup shares this object space and SaveOnAccept is false, so accepting the
        /// dialog commits nothing; the edits stay pending until Save commits them.
        /// </summary>
        public void Edit()
        {
            DetailView detailView = application.CreateDetailView(objectSpace, spreadsheetData, false);
            detailView.Caption = "Save Document";
            ShowViewParameters showViewParameters = new ShowViewParameters(detailView);
            showViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            showViewParameters.Context = TemplateContext.PopupWindow;
            DialogController dc = application.CreateController<DialogController>();
            dc.SaveOnAccept = false;
            showViewParameters.Controllers.Add(dc);
            application.ShowViewStrategy.ShowView(showViewParameters, new ShowViewSource(null, null));
        }

        /// <summary>
        /// A fresh object space keeps the new template's changes apart from the one this view model
        /// commits.
        /// </summary>
        public void New()
        {
            IObjectSpace objectSpace = application.CreateObjectSpace();
            SpreadsheetTemplateObject newDocument = objectSpace.CreateObject<SpreadsheetTemplateObject>();
            SpreadsheetHelper.ShowDesigner(newDocument, objectSpace, application);
        }

        /// <summary>
        /// Cancel keeps the editor open, Yes saves first, and No closes without saving. A template
        /// that is still new at this point was never committed, so it is announced with
        /// DeleteObjectEvent.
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

            if (objectSpace.IsNewObject(spreadsheetData))
            {
                EventPublisher.SendEvent(new DeleteObjectEvent(spreadsheetData));
            }
            return true;
        }

        public string GetName()
        {
            return spreadsheetData.Name;
        }

        public bool NeedSave => objectSpace.IsObjectToSave(spreadsheetData) || (workbook != null && workbook.Modified);

        /// <summary>
        /// Does nothing when DataObject is null. The object space must be an XPObjectSpace for the
        /// cast. TopReturnedObjects caps the collection, so the designer sees at most 100 records.
        /// </summary>
        public void SynchronizeDataSource(IMergeDesigner designer)
        {
            if (spreadsheetData.DataObject != null)
            {
                XPCollection items = new XPCollection(((XPObjectSpace)objectSpace).Session, spreadsheetData.DataObject);
                items.TopReturnedObjects = 100;
                designer.SetMergeFields(items);
            }
        }

        /// <summary>
        /// Disposes the object space, so this view model owns it. Afterwards spreadsheetData is
        /// null, and any member that reads it throws.
        /// </summary>
        public void Dispose()
        {
            this.spreadsheetData = null;
            objectSpace.Dispose();
            this.application = null;
        }
    }
}
