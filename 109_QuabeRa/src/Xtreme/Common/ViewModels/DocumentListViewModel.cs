/*
 * Lists a document module's documents by content type and lets the user open or rename them. The
 * document module view model comes in through the constructor or as an IDocumentModuleViewModel
 * parameter. The module service used for editing is looked up when the parent view model is set,
 * so editing needs the parent to be assigned first. A rename goes through a name dialog shown by
 * the parent main view model, is saved and committed on the object's own session, and is then
 * announced with a DocumentChangedEvent.
 */
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.ModuleBase.Documents.Controls;
using DevExpress.Mvvm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Diagram.Documents;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Controls;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Diagram.Core.Extensions;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace QuabeRa.Xtreme.Common.ViewModels
{
    public class DocumentListViewModel : ViewModelBase, Interfaces.IDocumentListViewModel,
        IEventListener<DeleteObjectEvent>, IEventListener<SaveObjectEvent>, IUpdateUI, IDisposable
    {
        protected IDocumentModuleService moduleService;

        /// <summary>
        /// Holds the source of the document lists; assign it through DocumentViewModel so that the
        /// change notification is raised.
        /// </summary>
        protected IDocumentModuleViewModel documentViewModel;
        private bool readOnly;

        public event EventHandler UpdateUI;
        
        public DocumentListViewModel()
        {
        }

        public DocumentListViewModel(IDocumentModuleViewModel documentViewModel)
        {
            DocumentViewModel = documentViewModel;
        }

        protected IDocumentModuleViewModel DocumentViewModel
        {
            get
            {
                return documentViewModel;
            }
            set
            {
                documentViewModel = value;
                RaisePropertyChanged(nameof(DocumentViewModel));
            }
        }

        /// <summary>
        /// Null when the parent view model is not a MainViewModelBase; EditDocument depends on it
        /// for the dialog service.
        /// </summary>
        protected MainViewModelBase MainViewModel
        {
            get
            {
                return ParentViewModel as MainViewModelBase;
            }
        }

        /// <summary>
        /// Passed to the document module when a document is opened, so the same list can open
        /// documents read-only.
        /// </summary>
        public virtual bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
            }
        }

        public IModuleViewModelObject SelectedItem { get; set; }

        public List<IModuleViewModelObject> GetDocuments(ContentTypeEnum content)
        {
            return DocumentViewModel.Documents(content);
        }

        public bool IsOpenEnabled()
        {
            if (SelectedItem != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Needs a selected item, which IsOpenEnabled reports; the document is opened by the
        /// selection's Id.
        /// </summary>
        public virtual void OpenDocument()
        {
            DocumentViewModel.OpenDocument(SelectedItem.Id, ReadOnly);
        }

        public bool IsEditEnabled()
        {
            if (SelectedItem != null)
            {
                return true;
            }

            return false;
        }

        public virtual void EditDocument()
        {
            if(SelectedItem == null)
            {
                return;
            }
            // The content type is resolved from the runtime type of the selection, so the module
            // service can fetch the stored object of that type by Id.
            ContentTypeEnum contentType = moduleService.GetContentType(SelectedItem.GetType());
            string id = SelectedItem.Id;
            EditDocument(contentType, id);
        }

        /// <summary>
        /// Loads the object again from the module service and does nothing when it is not found. On
        /// OK the edited name and description are saved and committed; the DocumentChangedEvent is
        /// sent whether or not the dialog was accepted.
        /// </summary>
        protected virtual void EditDocument(ContentTypeEnum contentType, string id)
        { 
            IModuleViewModelObject viewModelObject = moduleService.GetModuleObject(contentType, id);
            if (viewModelObject != null)
            {
                DocumentNameDialog dialog = new DocumentNameDialog();
                dialog.DocumentName = viewModelObject.Name;
                dialog.DocumentDescription = viewModelObject.Description;
                if (MainViewModel.DialogService.ShowDialog(dialog) == DialogResult.OK)
                {
                    viewModelObject.Name = dialog.DocumentName;
                    viewModelObject.Description = dialog.DocumentDescription;
                    viewModelObject.Session.Save(viewModelObject);
                    viewModelObject.Session.CommitTransaction();
                }
                EventPublisher.SendEvent(new DocumentChangedEvent(viewModelObject));
            }
            
        }

        public void DeleteDocument()
        {
     
        }

        protected override void OnParentViewModelChanged(object parentViewModel)
        {
            // The module service is resolved from the type repository against the new parent,
            // before the base handling and the ParentViewModel notification.
            moduleService = TypeRepository.GetItem<IDocumentModuleService>(parentViewModel);
            base.OnParentViewModelChanged(parentViewModel);
            RaisePropertyChanged("ParentViewModel");
        }

        protected override void OnParameterChanged(object parameter)
        {
            // Other parameter types are ignored here; setting DocumentViewModel raises its change
            // notification, which derived classes can react to.
            if (parameter is IDocumentModuleViewModel)
            {
                DocumentViewModel = (IDocumentModuleViewModel)parameter;
            }
        }

        public virtual void Handle(DeleteObjectEvent message)
        {
            
        }

        public virtual void Handle(SaveObjectEvent message)
        {
     
        }

        public virtual void Dispose()
        {
   
        }
    }

    /// <summary>
    /// Message published after a document has been edited, carrying the edited object.
    /// </summary>
    public class DocumentChangedEvent
    {
        public DocumentChangedEvent(IModuleViewModelObject document)
        {
            Document = document;
        }

        public IModuleViewModelObject Document { get; private set; }
    }
}
