/*
 * Base for a detail view model that edits a single IModuleObject. It holds the object, the
 * database session that object belongs to, and the read-only and deleted flags, and from these it
 * provides save, cancel, delete and close behavior with user prompts. The object arrives through
 * the constructor, through the MVVM parameter (an object, a Guid string, a plain name, or null for
 * a new object), or through GetContent, and each assignment adopts the object's session. NeedSave
 * and QueryCanClose decide whether closing asks to save, while Delete and Close announce closing
 * with a CloseModuleEvent. Subclasses must supply GetObjectType and may override
 * OnViewModelObjectAttached to react when a new object is attached.
 */
using System.ComponentModel;
using DevExpress.Mvvm;
using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using QuabeRa.ModuleBase.Events;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;
using System;
using System.Windows.Forms;
using QuabeRa.Commands.Interfaces;

namespace QuabeRa.ModuleBase.ViewModels {
    public abstract class DocumentBaseViewModel : ViewModelBase, IModuleDetailViewModel, IUpdateUI {
        private IShowDialogService dialogService;
        private IModuleObject viewModelObject;
        private IDbSession session;
        private bool readOnly;
        private bool isDeleted;

        public event EventHandler UpdateUI;
        public event EventHandler OnSaveEvent;

        public DocumentBaseViewModel() { }

        public DocumentBaseViewModel(IModuleObject viewModelObject) {
            ViewModelObject = viewModelObject;
        }

        /// <summary>
        /// Created on first use and resolved again whenever the parent view model changes, because
        /// DialogHelper finds the service relative to this view model.
        /// </summary>
        private IShowDialogService DialogService => dialogService ?? (dialogService = DialogHelper.GetDialogService(this));

        public IModuleObject ViewModelObject {
            get {
                return viewModelObject;
            }
            set {
                // Null assignments are ignored, so once an object is set it can be replaced but
                // not cleared.
                if(value == null) {
                    return;
                }
                var item = viewModelObject;
                viewModelObject = value;
                // The incoming object's session gets a Remove call for this view model only when
                // the object being replaced was still new.
                if(item != null) {
                    if(item.IsNew()) {
                        viewModelObject.DbSession.Remove(this);
                    }
                }
                // The session always follows the attached object, so Save, Cancel and NeedSave
                // work on the session that owns it.
                session = viewModelObject.DbSession;
                OnViewModelObjectAttached();
                RaisePropertyChanged("ViewModelObject");
            }
        }

        public string ObjectId {
            get {
                if(ViewModelObject != null) {
                    return ViewModelObject.GetKey().ToString();
                }
                return string.Empty;
            }
        }

        public IDbSession Session {
            get {
                // When no object has supplied a session yet, a fresh one is taken from the
                // registered IConnectionManager.
                if(session == null) {
                    session = GetSession();
                }
                return session;
            }
            protected set {
                session = value;
            }
        }

        /// <summary>
        /// Gets or sets if the viewmodel is read only.
        /// </summary>
        public virtual bool ReadOnly {
            get {
                return readOnly;
            }
            set {
                readOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets if the viewModel was recently deleted.
        /// </summary>
        public bool IsDeleted {
            get {
                return isDeleted;
            }
            protected set {
                isDeleted = value;
            }
        }

        public virtual bool NeedSave {
            get {
                // The checks run in order: no object, a disposed object, read-only or deleted
                // means nothing to save; a new object or one with its own changes does need
                // saving; last of all, any other pending change in the session counts.
                if(ViewModelObject == null || ViewModelObject.IsDisposed() || readOnly) {
                    return false;
                }
                if(IsDeleted) {
                    return false;
                }
                if(IsNew() || ViewModelObject.HasChanges()) {
                    return true;
                }
                if(Session.HasChanges()) {
                    return true;
                }
                return false;
            }
        }

        public virtual DialogResult ShowDialog(UserControl control) {
            return DialogService.ShowDialog(control);
        }

        public void CloseDialog() {
            DialogService.CloseDialog();
        }

        public virtual IDbSession GetSession() {
            return TypeRepository.GetItem<IConnectionManager>().GetSession();
        }

        public virtual IDbSession GetSession(Type objectType) {
            return GetSession();
        }

        /// <summary>
        /// Rolls back every pending change in the session, not only the changes on ViewModelObject.
        /// </summary>
        public void Cancel() => Session?.RollbackChanges();

        public virtual void Save() {
            ViewModelObject.SaveChanges(true);
            // Raised only after SaveChanges returns, so if saving throws, listeners are not told.
            OnSaveEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual bool Edit() {
            return false;
        }

        public virtual void CheckForEdit() {
            // A new object with no name opens the editor; the base Edit does nothing and returns
            // false.
            if(IsNew() && ViewModelObject.Name.IsNullOrEmpty()) {
                Edit();
            }
        }

        public virtual void Delete() { 
            // For example, an object named Logo gives the prompt "Are you sure you would like to
            // delete Logo?", and an unnamed one uses "Current Project". Only Yes deletes; No and
            // Cancel both leave the object alone.
            var name = !ViewModelObject.Name.IsNullOrEmpty() ? ViewModelObject.Name : "Current Project";
            if(XtraMessageBox.Show("Are you sure you would like to delete " + name + "?", "Confirmation", MessageBoxButtons.YesNoCancel) == DialogResult.Yes) {
                ViewModelObject.DeleteObject();
                ViewModelObject.SaveChanges(true);
                // From here on NeedSave returns false, so QueryCanClose will not ask to save an
                // object that is already gone.
                IsDeleted = true;
                EventPublisher.SendEvent(new CloseModuleEvent(this));
            }
        }

        public virtual bool IsNew() {
            if(ViewModelObject == null || ViewModelObject.IsDisposed()) {
                // A missing or disposed object counts as not new.
                return false;
            }
            return ViewModelObject.IsNew();
        }

        public virtual void Close() {
            EventPublisher.SendEvent(new CloseModuleEvent(this));
        }

        public virtual bool QueryCanClose() {
            // An existing object with no changes closes without a prompt. A new object always
            // prompts, even when read-only, because IsNew is checked apart from NeedSave.
            if (!IsNew() && !NeedSave){
                return true;
            }
            // Yes saves and then allows closing, No allows closing without saving, and Cancel
            // keeps the document open.
            var result = XtraMessageBox.Show("Would you like to save changes before closing?", "Confirmation", MessageBoxButtons.YesNoCancel);
            if (result == DialogResult.Cancel)
                return false;
            if (result == DialogResult.Yes)
                Save();
            return true;
        }

        /// <summary>
        /// Gets the content by the given id or constructs a new one.
        /// </summary>
        protected virtual void GetContent(Guid id) {
            // Takes a fresh session from GetSession instead of the Session property; attaching the
            // object then switches Session to it.
            var service = GetSession();
            var type = GetObjectType();
            var obj = service.GetObjectByKey(type, id) as IModuleObject;
            if (obj == null)
            {
                // An unknown id creates a new object of GetObjectType and gives it the requested
                // id as its key.
                obj = service.GetNewObject(type) as IModuleObject;
                obj.SetKey(id);
            }
            ViewModelObject = obj;
        }

        protected virtual void OnViewModelObjectAttached() { }

        protected override void OnParameterChanged(object parameter) {
            // Null creates a new object in a fresh session and does not return, so control still
            // reaches RaiseUpdateUI.
            if(parameter == null) {
                Session = GetSession();
                ViewModelObject = Session.GetNewObject(GetObjectType()) as IModuleObject;
            }
            // An object parameter returns early and skips RaiseUpdateUI.
            if(parameter is IModuleObject) {
                ViewModelObject = (IModuleObject)parameter;
                return;
            }
            if(parameter is string s) {
                // A Guid string loads or creates that object. Any other string renames the
                // attached object, so "Report" sets Name to Report unless it already is; this
                // branch needs an object to be attached.
                if (Guid.TryParse(s, out var id) ) {
                    GetContent(id);
                }
                else if (ViewModelObject.Name != s){
                    ViewModelObject.Name = s;
                }
            }
            RaiseUpdateUI();
        }

        protected override void OnParentViewModelChanged(object parentViewModel) {
            base.OnParentViewModelChanged(parentViewModel);
            // The dialog service depends on the parent, so it is looked up again here.
            dialogService = DialogHelper.GetDialogService(this);
        }

        protected abstract Type GetObjectType();

        public virtual void Dispose() {
            ViewModelObject = null;
            Session?.Dispose();
        }

        protected virtual void RaiseUpdateUI() {
            if(UpdateUI != null) {
                UpdateUI.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
