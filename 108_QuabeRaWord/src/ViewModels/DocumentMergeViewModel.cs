using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.API.Native;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Word.Interfaces;
using QuabeRa.Word.Helper;
using DevExpress.ExpressApp.Actions;

namespace QuabeRa.Word.ViewModels
{
    /// <summary>
    /// View model behind the mail-merge template designer; it owns the object space passed in and
    /// disposes it in Dispose.
    /// </summary>
    public class DocumentMergeViewModel : IDocumentMergeViewModel
    {
        private DocumentTemplateObject documentData;
        private IObjectSpace objectSpace;
        private XafApplication application;
        private Document document;

        public DocumentMergeViewModel(DocumentTemplateObject documentData, IObjectSpace objectSpace, XafApplication application)
        {
            this.documentData = documentData;
            this.objectSpace = objectSpace;
            this.application = application;
        }

        #region IDocumentViewModel Members

        public IObjectSpace ObjectSpace
        {
            get { return objectSpace; }
        }

        public object DocumentData
        {
            get { return documentData; }
        }

        public void Load(Document document)
        {
            this.document = document;

            // An empty or null Content leaves the editor's current text in place rather than
            // clearing it.
            if (!string.IsNullOrEmpty(documentData.Content))
            {
                document.RtfText = documentData.Content;
            }
        }

        public void Save()
        {
            // A new template with no name first opens the details dialog so the user can name it;
            // saving continues regardless of how that dialog is closed.
            if (objectSpace.IsNewObject(documentData) && string.IsNullOrEmpty(documentData.Name))
            {
                Edit();
            }
            
            // The editor text is copied into Content before committing, so the commit writes the
            // current editor state.
            documentData.Content = document.RtfText;
            objectSpace.CommitChanges();

            // Other parts of the application learn of the save only through this event, sent after
            // the commit.
            EventPublisher.SendEvent(new SaveObjectEvent(documentData));
        }

        public void Delete()
        {
            if (XtraMessageBox.Show("Would you like to delete the current template?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                documentData.Delete();
                objectSpace.CommitChanges();
            }
        }

        public void Edit()
        {
            DevExpress.ExpressApp.DetailView objView = application.CreateDetailView(objectSpace, documentData, false);
            objView.Caption = "Template Details";

            ShowViewParameters objShowViewParameters = new ShowViewParameters(objView);
            objShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            objShowViewParameters.Context = TemplateContext.PopupWindow;

            DialogController dc = application.CreateController<DialogController>();
            // The dialog does not commit on accept; values entered are committed with the next
            // CommitChanges on this shared object space.
            dc.SaveOnAccept = false;
            objShowViewParameters.Controllers.Add(dc);

            application.ShowViewStrategy.ShowView(objShowViewParameters, new ShowViewSource(null, null));
        }

        public void New()
        {
            // A separate object space keeps the new template apart from unsaved changes in this
            // one.
            IObjectSpace objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace();
            DocumentHelper.ShowDesigner(objectSpace.CreateObject<DocumentTemplateObject>(), objectSpace, application);
        }

        public bool QueryCanClose()
        {
            // Cancel keeps the designer open; Yes saves before closing; No closes without saving.
            var answer = application.AskConfirmation(ConfirmationType.NeedSaveChanges);

            if (answer == ConfirmationResult.Cancel)
            {
                return false;
            }

            if (answer == ConfirmationResult.Yes)
            {
                Save();
            }

            return true;
        }

        public string GetName()
        {
            return documentData.Name;
        }

        public bool NeedSave
        {
            get { return objectSpace.IsObjectToSave(documentData); }
        }
        #endregion


        /// <summary>
        /// Merge fields come from the template's data object type; with no data object set, the
        /// designer's fields are left unchanged.
        /// </summary>
        public void SynchronizeDataSource(IMergeDesigner designer)
        {
            if (documentData.DataObject != null)
            {
                
                CollectionSource source = new CollectionSource(objectSpace, documentData.DataObject);
                // Caps the preview collection at 100 objects so large tables are not fully loaded
                // for field discovery.
                source.TopReturnedObjects = 100;

                designer.SetMergeFields(source.Collection);
                
            }
        }

        public void Dispose()
        {
            objectSpace.Dispose();
            documentData = null;
        }
    }
}
