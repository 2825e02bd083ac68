/*
 * Base for a list view model that shows every stored object of type T from one database session
 * and keeps that list in step with the session and with events from elsewhere. The constructor
 * loads the objects at once through GetObjects, so this happens before the body of any subclass
 * constructor runs. Selection, add, remove, delete, reload, save and rollback all act on the
 * shared ISyncList and Session, and Delete removes the item from the list, marks it deleted and
 * saves straight away. As an event listener it drops items named by a DeleteObjectEvent and
 * reloads items named by a SaveObjectEvent, matching on the type T and the object id.
 */
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Data.Events;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using DevExpress.Mvvm;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Animation;
using DevExpress.Xpo.Helpers;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.ModuleBase.ViewModels {
    public abstract class DocumentListBaseViewModel<T> : ViewModelBase, IModuleListViewModel, IUpdateUI, 
        IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent> where T : IDatabaseObject {
        private IShowDialogService dialogService;
        private object selectedItem;
        private ISyncList<T> viewModelObjects;

        public event EventHandler UpdateUI;
        public event EventHandler OnSaveEvent;

        public DocumentListBaseViewModel() {
            GetObjects();
        }

        protected IDbSession Session { get; set; }

        public bool IsItemSelected => SelectedItem != null;

        public object SelectedItem {
            get { return selectedItem; }
            set {
                // Compares by reference, so assigning the same object again raises no
                // notification.
                if(selectedItem != value) {
                    selectedItem = value;
                    RaisePropertyChanged("SelectedItem");
                }
            }
        }

        public ISyncList ViewModelObjects {
            get {
                return viewModelObjects;
            }
            set {
                if(viewModelObjects != value) {
                    // The cast needs an ISyncList<T>; any other list type throws
                    // InvalidCastException. OnViewModelObjectsAttached runs only when the
                    // reference actually changes.
                    viewModelObjects = (ISyncList<T>)value;
                    OnViewModelObjectsAttached();
                }
            }
        }

        public virtual DialogResult ShowDialog(UserControl control) {
            var service = DialogHelper.GetDialogService(this);
            return service.ShowDialog(control);
        }

        public void CloseDialog() {
            var service = DialogHelper.GetDialogService(this);
            service.CloseDialog();
        }

        protected virtual void AddObject(string id) {
            // Looks the object up by key in this session and adds it only if found; an unknown id
            // is ignored.
            var brand = Session.GetObjectByKey<T>(id);
            if(brand != null) {
                viewModelObjects.Add(brand, true);
            }
        }

        protected virtual void AddObject(T item) {
            if(item != null) {
                this.viewModelObjects.Add(item, true);
            }
        }

        protected virtual void GetObjects() {
            // An existing session is reused; otherwise one comes from the IConnectionManager
            // registered in TypeRepository.
            if(Session == null) {
                Session = TypeRepository.GetItem<IConnectionManager>().GetSession();
            }
            ViewModelObjects = Session.GetObjects(typeof(T), string.Empty, true);
        }

        public void Cancel() {
            Session.RollbackChanges();
        }

        public void Refresh() {
            Session.Reload(viewModelObjects);
        }

        /// <summary>
        /// True when the session has any pending change, not only changes to the listed objects.
        /// </summary>
        public virtual bool NeedSave => Session.HasChanges();

        public virtual void Save() {
            Session.Save();
            OnSaveEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual object GetObject(string id) {
            // Matches on the key's string form, so a Guid key is found by its standard text;
            // returns the default value when nothing matches.
            return viewModelObjects.FirstOrDefault(c => c.GetKey().ToString() == id);
        }

        public virtual void ReloadObject(Guid id) {
            ReloadObject(id.ToString());
        }

        public virtual void ReloadObject(string id) {
            var item = viewModelObjects.FirstOrDefault(c => c.GetKey().ToString() == id);
            if(item != null) {
                Session.Reload(item);
            }
        }

        /// <summary>
        /// With nothing selected this returns false without calling Delete(object).
        /// </summary>
        public virtual bool Delete() {
            return SelectedItem != null && Delete(SelectedItem);
        }

        public virtual bool Delete(object entity) {
            // The entity is cast to T, so an object of another type throws InvalidCastException.
            // An object not in the list is left as it is and false is returned; otherwise list
            // removal comes before DeleteObject and Session.Save.
            if(viewModelObjects.Contains((T)entity)) {
                viewModelObjects.Remove((T)entity, true);
                ((IDatabaseObject)entity).DeleteObject();
                Session.Save();
                return true;
            }
            return false;
        }

        public void Remove(Guid id) {
            Remove(id.ToString());
        }

        /// <summary>
        /// Removes the item from the list only; the object itself is neither deleted nor saved.
        /// </summary>
        public void Remove(string id) {
            var item = viewModelObjects.FirstOrDefault(c => c.GetKey().ToString() == id);
            if(item != null) {
                viewModelObjects.Remove(item, true);
            }
        }

        protected virtual void OnViewModelObjectsAttached() { }

        protected override void OnParentViewModelChanged(object parentViewModel) {
            base.OnParentViewModelChanged(parentViewModel);
            dialogService = DialogHelper.GetDialogService(this);
        }

        public virtual void Dispose() {
            Session?.Dispose();
        }

        protected virtual void RaiseUpdateUI() {
            if(UpdateUI != null) {
                UpdateUI.Invoke(this, EventArgs.Empty);
            }
        }

        public void Handle(DeleteObjectEvent message) {
            // Events for other types are ignored. Items are matched by ObjectId here, unlike the
            // key string used by Remove and GetObject.
            if(message.ObjectType == typeof(T)) {
                var item = ViewModelObjects.OfType<T>().FirstOrDefault(c => c.ObjectId == message.Id);
                if(item != null) {
                    ViewModelObjects.Remove(item, true);
                }
            }
        }

        public void Handle(SaveObjectEvent message) {
            if(message.ObjectType == typeof(T)) {
                var item = ViewModelObjects.OfType<T>().FirstOrDefault(c => c.ObjectId == message.Id);
                if(item != null) {
                    // Reloads the listed instance so that a save reported elsewhere shows up in
                    // it.
                    item.Reload();
                }
            }
        }
    }
}
