/*
 * Serves as the view model for a main project window. It builds the default module around a main
 * object loaded by id or newly created, shows modules through a ModuleFormService, and tracks
 * unsaved changes across the main object and the open module view models. From construction until
 * Dispose it listens through EventPublisher for save and delete events, which it uses to rename or
 * close loaded modules. Initialize must run before MainObject, NeedSave or Save are used, because
 * they go through DefaultViewModel, which GetDefaultModule sets. When the default view model swaps
 * its object, the form is registered again in WindowRepository under the new key.
 */
using System;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Documents.Events;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Services;
using QuabeRa.ModuleBase.Utils;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;
using DevExpress.Mvvm;
using DevExpress.XtraEditors;
using System.Windows.Forms;



namespace QuabeRa.ModuleBase.ViewModels
{
    public class MainProjectViewModel : ViewModelBase, IMainViewModel, IShowDialog, IEventListener<SaveObjectEvent>, IEventListener<DeletedObjectEvent>, IEventListener<DocumentDeletedEvent>, IDisposable
    {
        
        private ModuleFormService moduleService;

        private string registeredKey;

        public MainProjectViewModel(IMainProjectForm mainForm)
        {
            MainForm = mainForm;
            // GetModuleFormService is virtual and called from the constructor, so an override runs
            // before the derived class's constructor body.
            moduleService = GetModuleFormService(mainForm);
            // mainForm must also be a Form, otherwise this cast throws InvalidCastException.
            DialogService = new DialogService((Form)mainForm);
            IsViewer = false;
            EventPublisher.RegisterListener(this);
        }

        public IMainProjectForm MainForm { get; private set; }

        public IDefaultModuleViewModel DefaultViewModel { get; protected set; }

        /// <summary>
        /// Null when the view model's object is not an IMainObject, and it throws while
        /// DefaultViewModel is still unset.
        /// </summary>
        public IMainObject MainObject => DefaultViewModel.ViewModelObject as IMainObject;

        protected ModuleFormService ModuleService
        {
            get => moduleService;
            private set => moduleService = value;
        }

        protected virtual ModuleFormService GetModuleFormService(IMainProjectForm form)
        {
            return new ModuleFormService(form);
        }

        public virtual void Initialize(string id)
        {
            // GetDefaultModule reads the current moduleService.DefaultModule before
            // SetDefaultModule replaces it.
            moduleService.SetDefaultModule(GetDefaultModule(id));

            moduleService.ShowDefaultModule();
        }

        public bool IsViewer { get; set; }

        public bool NeedSave
        {
            get
            {
                // A disposed or deleted main object never asks to be saved.
                if (MainObject.IsDisposed() || MainObject.IsDeleted)
                    return false;

                if (MainObject.HasChanges())
                    return true;

                // Pending changes in any open module view model count as unsaved.
                if (moduleService.CurrentViewModels != null)
                    if (moduleService.CurrentViewModels.Any(c => c.NeedSave))
                        return true;

                return false;
            }
        }

        public virtual bool CheckClose()
        {
            if (!NeedSave)
                return true;
            // Cancel keeps the window open, No closes it and drops changes, and Yes saves and then
            // closes.
            var result = XtraMessageBox.Show("Do you want to save changes?", "Save Changes",
                System.Windows.Forms.MessageBoxButtons.YesNoCancel);
            if (result == System.Windows.Forms.DialogResult.Cancel)
                return false;
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                var viewModels = moduleService.CurrentViewModels;
                // If the default view model's object has no name, Edit is called on it before
                // saving.
                var viewModel = viewModels.FirstOrDefault(c => c.GetType().InheritsOrImplements(typeof(IDefaultModuleViewModel)));
                if (viewModel != null)
                    if (viewModel.ViewModelObject.Name.IsNullOrEmpty())
                        viewModel.Edit();
                Save();
            }
            
            return true;
        }

        public virtual void Close()
        {
            ((Form)MainForm).Close();
        }

        public virtual bool Save()
        {
            // The main object is saved first, then each module view model that reports pending
            // changes.
            MainObject.SaveChanges(true);
            foreach (var viewModel in moduleService.CurrentViewModels)
            {
                if (viewModel != null && viewModel.NeedSave)
                    viewModel.Save();
            }
            // The result is false on every path.
            return false;
        }

        public IShowDialogService DialogService { get; private set; }

        public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.UserControl control)
        {
            return DialogService.ShowDialog(control);
        }

        public void CloseMessage()
        {
            DialogService.CloseDialog();
        }

        protected virtual IDefaultModule GetDefaultModule(IMainObject mainObject)
        {
            var defaultModule = moduleService.DefaultModule;
            // Reuses the existing default module's view model, or gets a new one from
            // TypeRepository when there is no default module yet.
            DefaultViewModel = defaultModule != null ? defaultModule.DefaultModuleViewModel : TypeRepository.GetItem<IDefaultModuleViewModel>();
            ViewModelHelper.SetViewParameters(DefaultViewModel, this, mainObject);
            if (defaultModule == null)
                defaultModule = TypeRepository.GetItem<IDefaultModule>(DefaultViewModel);


            // Watches for object swaps so the WindowRepository entry follows the current main
            // object.
            DefaultViewModel.PropertyChanged += DefaultViewModel_PropertyChanged;
            // Only the key is recorded here, and the form itself is registered only by the
            // PropertyChanged handler.
            registeredKey = mainObject.GetKey().ToString();

            SetCaption(mainObject.Name);

            return defaultModule;
        }

        

        protected virtual IDefaultModule GetDefaultModule(string id)
        {
            var session = GetSession();

            IMainObject mainObject = null;

            // An empty id creates a new main object. Any other id must parse as a Guid, or
            // Guid.Parse throws FormatException.
            if (id.IsNullOrEmpty())
            {
                mainObject = session.GetNewObject(TypeRepository.GetType<IMainObject>()) as IMainObject;
            }
            else
            {
                mainObject = session.GetObjectByKey(TypeRepository.GetType<IMainObject>(), Guid.Parse(id)) as IMainObject;
            }

            return GetDefaultModule(mainObject);
        }

        public bool IsModuleLoaded(string id)
        {
            return moduleService.IsModuleLoaded(id);
        }
        public IModule GetModule(string id)
        {
            return moduleService.GetModule(id);
        }
        public void ShowMainModule()
        {
            moduleService.ShowMainModule();
        }

        public void ShowListModule()
        {
            var viewModel = TypeRepository.GetItem<IModuleListViewModel>();
            ViewModelHelper.SetViewParameters(viewModel, this, null);

            var module = TypeRepository.GetItem<IModuleList>(viewModel);
            moduleService.ShowModule(module);
        }

        public void ShowDocumentListModule()
        {
            var viewModel = TypeRepository.GetItem<IDocumentListViewModel>();
            ViewModelHelper.SetViewParameters(viewModel, this, null);
            // The document list gets the default view model as its parameter.
            ViewModelHelper.SetParameter(viewModel, DefaultViewModel);
            var module = TypeRepository.GetItem<IDocumentModule>(viewModel);

            moduleService.ShowModule(module);
            // Documents are refreshed after the module has been shown.
            module.RefreshDocuments();
        }

        public virtual bool IsDefaultModuleEmpty()
        {
            var def = DefaultViewModel;
            // A new default object with no name counts as empty.
            if (def != null && def.IsNew() && def.ViewModelObject.Name.IsNullOrEmpty())
                return true;

            return false;
        }

        public void ShowModule(IModule module)
        {
            moduleService.ShowModule(module);
        }

        public void CloseModule(IModule module)
        {
            moduleService.CloseModule(module);
        }

        public virtual IDbSession GetSession()
        {
            return TypeRepository.GetItem<IConnectionManager>().GetSession();
        }
        protected void DefaultViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IDefaultModuleViewModel.ViewModelObject))
            {
                // The old key is removed first because Register ignores an id that is already
                // present.
                if (registeredKey != null)
                    WindowRepository.Unregister(registeredKey);
                // A null MainObject gives a null key, which leaves the form unregistered.
                registeredKey = MainObject?.GetKey().ToString();
                if (registeredKey != null)
                    WindowRepository.Register(registeredKey, (Form)MainForm);
            }
        }
        protected virtual void SetCaption(string name = "")
        {
            MainForm?.SetCaption(name);
        }

        public void Handle(DocumentDeletedEvent message)
        {
            // Events with an empty id are ignored.
            if (!String.IsNullOrEmpty(message.DeletedObjectId))
            {
                if (moduleService.IsModuleLoaded(message.DeletedObjectId))
                {
                    var doc = moduleService.GetModule(message.DeletedObjectId);
                    moduleService.CloseModule(doc);
                }
            }

        }

        public void Handle(SaveObjectEvent message)
        {
            // Only saves of module objects matter here, which makes the later cast to
            // IModuleObject valid.
            if (!message.ObjectType.InheritsOrImplements(typeof(IModuleObject)))
                return;

            if (moduleService.IsModuleLoaded(message.Id))
            {
                var module = moduleService.GetModule(message.Id);
                module.Caption = ((IModuleObject)message.Object).Name;
                // Keeps the navigation entry's caption in step with the saved name.
                moduleService.SetNavigationCaption(module, module.Caption);
            }
        }

        public void Handle(DeletedObjectEvent message)
        {
            if (IsModuleLoaded(message.Id))
            {
                var module = GetModule(message.Id);
                // GetModule may still return null even though IsModuleLoaded returned true, so the
                // module is checked before closing.
                if (module != null)
                    CloseModule(module);
            }
        }

        /// <summary>
        /// Only forwards to the base implementation.
        /// </summary>
        protected override void OnParameterChanged(object parameter)
        {
            base.OnParameterChanged(parameter);
        }

        public void Dispose()
        {
            // Stops event delivery only. Any WindowRepository entry under registeredKey is left in
            // place.
            EventPublisher.UnregisterListener(this);
        }
    }
}
