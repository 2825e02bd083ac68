/*
 * View model behind a document list. It returns the documents of a content type through its
 * IDocumentModuleViewModel, tracks the selected item, and opens or renames that selection. The
 * document view model comes from TypeRepository by default, or from the constructor or a
 * navigation parameter. moduleService is resolved only when a parent view model is set, and
 * MainViewModel is that parent cast to IMainViewModel. So EditDocument depends on a parent being
 * set, and that parent must be an IMainViewModel for the dialog to show.
 */
using DevExpress.Mvvm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Documents.Events;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;
using DevExpress.XtraEditors;
using QuabeRa.Utils.Repository;
using QuabeRa.Office.Enums;

namespace QuabeRa.ModuleBase.Documents.ViewModels
{
    public class DocumentListViewModel : ViewModelBase, IDocumentListViewModel, IUpdateUI, IDisposable
    {
        #region Variables
        protected IDocumentModuleService moduleService;
        protected IDocumentModuleViewModel documentViewModel;
        private bool readOnly;
        #endregion Variables

        #region Constructor
        /// <summary>
        /// Resolves the document view model from TypeRepository when none is supplied.
        /// </summary>
        public DocumentListViewModel()
            : this(TypeRepository.GetItem<IDocumentModuleViewModel>())
        {
        }

        public DocumentListViewModel(IDocumentModuleViewModel documentViewModel)
        {
            this.DocumentViewModel = documentViewModel;
        }
        #endregion Constructor

        #region Protected Properties
        /// <summary>
        /// The setter raises PropertyChanged, so swapping it through OnParameterChanged notifies
        /// bindings.
        /// </summary>
        protected IDocumentModuleViewModel DocumentViewModel
        {
            get { return documentViewModel; }
            set
            {
                documentViewModel = value;
                RaisePropertyChanged("DocumentViewModel");
            }
        }

        protected IMainViewModel MainViewModel
        {
            get { return ParentViewModel as IMainViewModel; }
        }
        #endregion Protected Properties

        #region Public Properties
        public virtual bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        public IModuleObject SelectedItem { get; set; }
        #endregion Public Properties

        #region Public Events
        public event EventHandler UpdateUI;
        #endregion Public Events

        #region Public Functions
        public List<IModuleObject> Documents(ContentTypeEnum content)
        {
            return DocumentViewModel.Documents(content);
        }

        /// <summary>
        /// Both enable checks only test that SelectedItem is non-null.
        /// </summary>
        public bool IsOpenEnabled()
        {
            if (SelectedItem != null)
                return true;
            return false;
        }

        public virtual void OpenDocument()
        {
            // SelectedItem is not checked here; with no selection, GetKey throws
            // NullReferenceException. The key is passed as a string, together with the current
            // ReadOnly flag.
            DocumentViewModel.OpenDocument(SelectedItem.GetKey().ToString(), ReadOnly);
        }

        public bool IsEditEnabled()
        {
            if (SelectedItem != null)
                return true;
            return false;
        }

        public virtual void EditDocument()
        {
            if (SelectedItem == null)
                return;
            // The content type is derived from the selection's runtime type. moduleService is null
            // until a parent view model has been set.
            ContentTypeEnum contentType = moduleService.GetContentType(SelectedItem.GetType());
            String id = SelectedItem.GetKey().ToString();
            EditDocument(contentType, id);
        }

        protected virtual void EditDocument(ContentTypeEnum contentType, String id)
        {
            IModuleObject documentObject = moduleService.GetModuleObject(contentType, id);
            // If the lookup finds nothing, no dialog is shown and no event is sent.
            if (documentObject != null)
            {
                DocumentNameDialog dialog = new DocumentNameDialog();
                dialog.DocumentName = documentObject.Name;
                dialog.DocumentDescription = documentObject.Description;
                // MainViewModel is null when the parent is not an IMainViewModel, which makes this
                // line throw.
                if (MainViewModel.DialogService.ShowDialog(dialog) == DialogResult.OK)
                {
                    documentObject.Name = dialog.DocumentName;
                    documentObject.Description = dialog.DocumentDescription;
                    documentObject.SaveChanges(true);
                }
                // Sent whether the dialog returned OK or was cancelled, so listeners are notified
                // even when nothing changed.
                EventPublisher.SendEvent(new DocumentChangedEvent(documentObject));
            }
        }

        public void DeleteDocument()
        {
        }
        #endregion Public Functions

        #region Overrides
        protected override void OnParentViewModelChanged(object parentViewModel)
        {
            // Resolved before the base call and the notification, so handlers for the
            // ParentViewModel change already see the new service.
            moduleService = TypeRepository.GetItem<IDocumentModuleService>(parentViewModel);
            base.OnParentViewModelChanged(parentViewModel);
            RaisePropertyChanged("ParentViewModel");
        }

        protected override void OnParameterChanged(object parameter)
        {
            // Parameters of any other type, and null, are ignored, and the current document view
            // model is kept.
            if (parameter is IDocumentModuleViewModel)
            {
                DocumentViewModel = (IDocumentModuleViewModel)parameter;
            }
        }

        #region IDisposable Members
        public virtual void Dispose()
        {
        }
        #endregion
        #endregion Overrides
    }
}
