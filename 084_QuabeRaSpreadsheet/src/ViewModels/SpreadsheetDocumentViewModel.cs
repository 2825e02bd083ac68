/*
 * Adds embedded-document handling to the spreadsheet view model. A SpreadsheetDocumentService owns
 * the document control and does the adding, counting, lookup, display and removal. That service is
 * created by RegisterServices, which runs when a control is assigned, so those members need a
 * control first. Documents lists the spreadsheet's own document items by content type, and Delete
 * removes each referenced document before the base delete. A name is required: an unnamed
 * spreadsheet always needs saving, and Save prompts for a name first.
 */
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Office.Spreadsheet.Interfaces;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Spreadsheet.Services;
using QuabeRa.Utils.Extensions;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Interfaces;
using System.Collections.Generic;
using DevExpress.XtraEditors;

using ISpreadsheetObject = QuabeRa.Office.Spreadsheet.Interfaces.ISpreadsheetObject;

namespace QuabeRa.Spreadsheet.ViewModels
{
    public class SpreadsheetDocumentViewModel : SpreadsheetModuleViewModel, ISpreadsheetDocumentViewModel
    {
        protected SpreadsheetDocumentService documentService;
        private List<IModuleObject> selectedDocuments = new List<IModuleObject>();

        public SpreadsheetDocumentViewModel() { }
        public SpreadsheetDocumentViewModel(ISpreadsheetObject spreadsheet) : base(spreadsheet) { }

        protected override void RegisterServices()
        {
            base.RegisterServices();
            // The null check keeps the first service across later control assignments, so the
            // service stays bound to the first control it received.
            if (documentService == null)
            {
                documentService = new SpreadsheetDocumentService(SpreadsheetControl, this);
            }
        }
        public string ProjectId => Spreadsheet.GetKey().ToString();
        public bool IsSheetActive => SpreadsheetControl != null && SpreadsheetControl.ActiveWorksheet != null;
        public override bool NeedSave
        {
            get
            {
                // A null or empty name makes NeedSave true whether or not anything was edited.
                if (Spreadsheet.Name.IsNullOrEmpty())
                {
                    return true;
                }
                return base.NeedSave;
            }
        }
        public override void Save()
        {
            // Prompts for a name when it is missing, then saves whatever the dialog returned.
            if (Spreadsheet.Name.IsNullOrEmpty()) Edit();
            base.Save();
        }
        public void SaveChanges()
        {
            Spreadsheet.SaveChanges(true);
        }
        public override bool Edit()
        {
            NameEditDialog ed = new NameEditDialog
            {
                Entity = (IMainObject)ViewModelObject
            };
            return ShowDialog(ed) == DialogResult.OK;
        }
        public override void Delete()
        {
            if (XtraMessageBox.Show("Would you like to delete the current Spreadsheet?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Each item's target document is loaded in the spreadsheet's own DbSession, so the
                // deletions belong to that session; items whose document can't be found are
                // skipped.
                foreach (SpreadsheetDocumentItem item in Spreadsheet.Documents)
                {
                    IModuleObject doc = GetDocument(item.DocumentId, item.ContentType, Spreadsheet.DbSession);
                    if (doc != null)
                    {
                        doc.DeleteObject();
                    }
                }
                base.Delete();
            }
        }
        public List<IModuleObject> SelectedDocuments
        {
            get { return selectedDocuments; }
            set
            {
                // Replacing the list raises a property change and then RaiseUpdateUI.
                selectedDocuments = value;
                RaisePropertyChanged("SelectedDocuments");
                RaiseUpdateUI();
            }
        }
        public Control DocumentsControl => documentService.DocumentControl;
        public void AddContent(ContentTypeEnum type, bool showAllDocuments = false)
        {
            documentService.AddDocument(type, showAllDocuments);
        }
        /// <summary>
        /// False when read-only, or when there is no control or no active worksheet.
        /// </summary>
        public bool CanAddDocuments()
        {
            if (ReadOnly) return false;
            return IsSheetActive;
        }
        public int DocumentCount(ContentTypeEnum content)
        {
            return documentService.DocumentCount(content);
        }
        /// <summary>
        /// Returns the spreadsheet's own document items, not the referenced documents. For example,
        /// three items of which two have the requested type give those two.
        /// </summary>
        public List<IModuleObject> Documents(ContentTypeEnum content)
        {
            var result = new List<IModuleObject>();
            foreach (SpreadsheetDocumentItem str in Spreadsheet.Documents)
            {
                if (str.ContentType == content)
                {
                    result.Add(str);
                }
            }
            return result;
        }
        public IModuleObject GetDocument(string id, ContentTypeEnum content)
        {
            return documentService.GetDocument(id, content);
        }
        public IModuleObject GetDocument(string id, ContentTypeEnum content, IDbSession session)
        {
            return documentService.GetDocument(id, content, session);
        }
        public bool DocumentsAvailable() => documentService.HasDocuments;
        public void OpenDocument(string id, bool readOnly)
        {
            documentService.ShowDocument(id, readOnly);
        }
        public void RemoveDocuments()
        {
            documentService.RemoveDocuments();
        }
        /// <summary>
        /// The service is disposed before the base, whose Dispose disposes the control.
        /// </summary>
        public override void Dispose()
        {
            documentService.Dispose();
            base.Dispose();
        }
    }
}
