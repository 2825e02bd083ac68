/*
 * Adds documents linked to a PDF on top of the note and link handling of the base classes. A
 * PdfDocumentService, created once a viewer exists, owns the document list control and does the
 * adding, counting, lookup, opening and removal; most members here forward to it. An unnamed PDF
 * always counts as unsaved and is sent through Edit before saving. Deleting the PDF first deletes
 * every linked document object that can still be resolved.
 */
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Pdf;
using QuabeRa.Office.Pdf.Interfaces;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Pdf.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Pdf.ViewModels
{
    public class PdfDocumentViewModel : PdfModuleViewModel, IPdfDocumentViewModel, IDocumentModuleViewModel
    {
        /// <summary>
        /// Created in RegisterServices after the base services; members that forward to it need a
        /// viewer to have been assigned first.
        /// </summary>
        protected PdfDocumentService documentService;
        private List<IModuleObject> selectedDocuments;
        public PdfDocumentViewModel()
        {
        }

        public PdfDocumentViewModel(IPdfObject pdf) : base(pdf)
        {
        }

        #region Protected Methods
        protected override void RegisterServices()
        {
            base.RegisterServices();

            if (documentService == null && Viewer != null)
            {
                documentService = new PdfDocumentService(Viewer, this);
            }
        }
        #endregion

        #region Public properties
        public string ProjectId
        {
            // String form of the persisted object's key.
            get => Pdf.GetKey().ToString();
        }

        public override bool NeedSave
        {
            get
            {
                // A PDF with no name always needs saving, before any base check runs.
                if (Pdf.Name.IsNullOrEmpty())
                {
                    return true;
                }

                return base.NeedSave;
            }
        }
        #endregion

        #region Public Methods

        public override void Save()
        {
            if (Pdf.Name.IsNullOrEmpty())
            {
                // The name prompt comes first so the object is named before the base save persists
                // it.
                Edit();
            }

            base.Save();
        }

        public void SaveChanges()
        {
            Pdf.Save();
            // Commits the object's session transaction directly, outside the base Save path and
            // its flag resets.
            Pdf.Session.CommitTransaction();
        }

        public override bool Edit()
        {
            NameEditDialog dialog = new NameEditDialog();
            // Replaces the ModuleNameControl dialog of PdfModuleViewModel with a NameEditDialog
            // bound to the attached object; returns true only on OK.
            dialog.Entity = ViewModelObject;

            return ShowDialog(dialog) == DialogResult.OK;
        }

        public override void Delete()
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to delete the current Pdf?", 
                "Delete Confirmation", 
                MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // Each linked document is resolved in the PDF's own database session and deleted
                // before the PDF itself; items whose document no longer resolves are skipped.
                foreach (PdfDocumentItem item in Pdf.Documents)
                {
                    IModuleObject doc = GetDocument(item.DocumentId, item.ContentType, Pdf.DbSession);

                    if (doc != null)
                    {
                        doc.DeleteObject();
                    }
                }

                // The base Delete shows its own confirmation before removing the PDF.
                base.Delete();
            }
        }

        public List<IModuleObject> SelectedDocuments
        {
            get => selectedDocuments;
            set 
            {
                selectedDocuments = value;
                // Both notifications fire on every set, even when the same list is assigned again.
                RaisePropertyChanged("SelectedDocuments");
                RaiseUpdateUI();
            }
        }
        #endregion
        
        #region Documents

        public Control DocumentsControl
        {
            get => documentService.DocumentControl;
        }

        public void AddContent(ContentTypeEnum type, bool showAllDocuments = false)
        {
            documentService.AddDocument(type, showAllDocuments);
        }

        public bool CanAddDocuments()
        {
            // Read-only mode blocks adding regardless of load state.
            if (ReadOnly)
            {
                return false;
            }

            return IsPdfLoaded;
        }

        public int DocumentCount(ContentTypeEnum content)
        {
            return documentService.DocumentCount(content);
        }

        public List<IModuleObject> Documents(ContentTypeEnum content)
        {
            return documentService.GetDocuments(content);
        }

        public IModuleObject GetDocument(string id, ContentTypeEnum content)
        {
            return documentService.GetDocument(id, content);
        }

        public IModuleObject GetDocument(string id, ContentTypeEnum content, QuabeRa.Data.Interfaces.IDbSession session)
        {
            return documentService.GetDocument(id, content, session);
        }

        public bool DocumentsAvailable()
        {
            // Null and empty selections both mean no documents are available.
            return SelectedDocuments != null && SelectedDocuments.Count > 0;
        }

        public void OpenDocument(string id, bool readOnly)
        {
            documentService.ShowDocument(id, readOnly);
        }

        public void RemoveDocuments()
        {
            documentService.RemoveDocuments();
        }

        protected override void OnViewModelObjectAttached()
        {
            if (documentService != null)
            {
                // Refreshes the document list for page 1 before the base loads the new object's
                // content into the viewer.
                documentService.UpdatePageDocuments(1);
            }

            base.OnViewModelObjectAttached();
        }

        public override void Dispose()
        {
            documentService?.Dispose();

            base.Dispose();
        }
        #endregion
    }
}
