/*
 * Runs the document view model inside an XAF object space that it receives and owns, together with
 * the XafApplication. Any modified object in that space counts as unsaved. Delete commits through
 * the space and announces the deletion. Edit and new-document naming use a detail popup. On close,
 * the user is asked whether to save. New opens the designer for a fresh object of the same type in
 * a separate object space. Dispose disposes the object space.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Word.Interfaces;
using QuabeRa.Word.Services;
using QuabeRa.ModuleBase.Interfaces;
using DevExpress.Utils.MVVM;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit;
using QuabeRa.Word.Helper;
using QuabeRa.Core.BusinessObjects;

using DocumentObject = QuabeRa.Office.Word.DocumentObject;

using IApplication = QuabeRa.ModuleBase.Interfaces.IApplication;
using IApplicationObjectSpace = QuabeRa.Data.Interfaces.IApplicationObjectSpace;

namespace QuabeRa.Word.ViewModels
{
    public class XafDocumentViewModel : DocumentViewModel, IXafDocumentViewModel
    {
        IObjectSpace objectSpace;
        public XafDocumentViewModel(DocumentObject documentData, IObjectSpace objectSpace, XafApplication application) : base(documentData)
        {            
            this.objectSpace = objectSpace;
            this.Application = application;
        }
        public IObjectSpace ObjectSpace
        {
            get { return objectSpace; }
        }
        protected XafApplication Application
        {
            get;
            private set;
        }
        public override void Save()
        {
            // A new, unnamed document gets the details popup before saving; the save still runs
            // whatever the popup returns.
            if (objectSpace.IsNewObject(Document) && string.IsNullOrEmpty(Document.Name))
                Edit();
            base.Save();
        }
        public override bool NeedSave
        {
            get
            {
                // Counts changes to any object in this space, not only the document, as unsaved.
                if (objectSpace.ModifiedObjects.Count > 0)
                    return true;
                return base.NeedSave;
            }
        }
        public override void Delete()
        {
            if (XtraMessageBox.Show("Would you like to delete the current document?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Document.DeleteObject();
                objectSpace.CommitChanges();
                // The event is sent after the commit and carries the now-deleted document.
                EventPublisher.SendEvent(new DeletedObjectEvent(Document));
            }
        }
        public override bool Edit()
        {
            IApplication app = TypeRepository.GetItem<IApplication>();            
            return app.ShowDetailPopup(objectSpace, Document, "Document Details", false); 
        }
        public void New()
        {
            // A separate object space is made for the new document, so it is not part of this view
            // model's ObjectSpace and its pending changes.
            IObjectSpace os = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(Document.GetType());
            DocDesignerHelper.ShowDesigner(os.CreateObject(Document.GetType()), os,Application);
        }
        public override bool QueryCanClose()
        {
            // Cancel keeps the view open, No closes without saving, and Yes saves before closing.
            var result = Application.AskConfirmation(ConfirmationType.NeedSaveChanges);
            if (result == ConfirmationResult.Cancel)
                return false;
            if (result == ConfirmationResult.Yes)
            {
                // If the user cancels the naming popup for a new document, the view still closes,
                // but without saving.
                if (Document.IsNew() && Document.Name.IsNullOrEmpty())
                    if (!Edit())
                        return true;
                Save();
            }
            return true;
        }
        public override void Dispose()
        {
            ((IDisposable)objectSpace).Dispose();
            base.Dispose();
        }
    }
}
