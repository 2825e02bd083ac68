/*
 * Acts as the base view model of a main window that shows one selected module at a time, with
 * modules kept by an IModuleLocator and screen changes run through an ITransitionService, both
 * registered when the object is built. Setting SelectedModule is the single path for switching: it
 * enters a transition, raises ModuleRemoved for the previous module, loads the new one if the
 * locator lacks it and raises ModuleAdded. Save, close and default-module queries walk the view
 * models the locator currently holds. Dialogs go through a DialogService bound to the main form.
 */
using DevExpress.Mvvm;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Services;
using QuabeRa.Utils.Extensions;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.ViewModels
{
    public abstract class MainViewModelBase : ViewModelBase, IMainViewModel, IShowDialog

    {
        private IModule selectedModule;

        public event EventHandler ModuleAdded;

        public event EventHandler ModuleRemoved;

        public event EventHandler ModuleClosed;

        public event EventHandler ModuleTransitionCompleted;

        public event EventHandler SelectedModuleChanged;

        static MainViewModelBase()
        {
        }

        /// <summary>
        /// The main form must be a Form and also implement ISupportTransitions, because both casts
        /// here and in RegisterServices throw otherwise. RegisterServices is virtual and runs
        /// inside this constructor, so an override runs before the derived constructor body.
        /// </summary>
        public MainViewModelBase(IMainForm mainModule)
        {
            this.MainForm = mainModule;
            this.DialogService = new DialogService((Form)mainModule);
            this.RegisterServices(mainModule);
            this.IsViewer = false;
        }

        public IMainForm MainForm { get; private set; }

        public IShowDialogService DialogService { get; private set; }

        public DialogResult ShowDialog(UserControl control)
        {
            return this.DialogService.ShowDialog(control);
        }

        public void CloseMessage()
        {
            this.DialogService.CloseDialog();
        }

        public bool IsViewer { get; set; }

        protected virtual void RegisterServices(IMainForm mainModule)
        {
            mainModule.GetType();
            this.ServiceContainer.RegisterService(new ModuleLocatorService(), false);
            this.ServiceContainer.RegisterService(new TransitionService((ISupportTransitions)mainModule), false);
        }

        public virtual bool CheckClose()
        {
            // The typed foreach casts every view model the locator returns, so each one must be an
            // IModuleDetailViewModel or null.
            foreach (IModuleDetailViewModel operation in this.ServiceContainer.GetService<IModuleLocator>().GetCurrentViewModels())
            {
                if (operation != null && operation.NeedSave)
                {
                    // The user is asked once per view model that needs saving: Cancel aborts the
                    // whole check with false, Yes saves through Save and No moves on to the next
                    // view model.
                    DialogResult dialogResult = XtraMessageBox.Show("Do you want to save changes?", "Save Changes", MessageBoxButtons.YesNoCancel);
                    if (dialogResult == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else if (dialogResult == DialogResult.Yes)
                    {
                        this.Save();
                    }
                }
            }
            return true;
        }

        public void InitializeDefaultModule(string objectId)
        {
            // An empty or null id leaves the selection untouched.
            if (objectId.IsNullOrEmpty())
                return;

            // Only a default-module view model the locator already holds receives the id; the
            // parameter is set before DefaultModule is selected.
            var defaultModule = this.ServiceContainer.GetService<IModuleLocator>().GetCurrentViewModels().OfType<IDefaultModuleViewModel>().FirstOrDefault();
            if (defaultModule != null)
            {
                ViewModelHelper.SetParameter(defaultModule, objectId);
            }

            this.SelectedModule = this.DefaultModule;
        }

        public virtual bool IsDefaultModuleEmpty()
        {
            // Gives false when no default-module view model is loaded, so "empty" means loaded,
            // new and unchanged.
            var defaultModule = this.ServiceContainer.GetService<IModuleLocator>().GetCurrentViewModels().OfType<IDefaultModuleViewModel>().FirstOrDefault();
            if (defaultModule != null && defaultModule.IsNew() && !defaultModule.NeedSave)
            {
                return true;
            }

            return false;
        }

        public virtual bool Save()
        {
            foreach (IModuleDetailViewModel detail in this.ServiceContainer.GetService<IModuleLocator>().GetCurrentViewModels())
            {
                // Each dirty detail view model must also be an IModuleViewModel for this cast to
                // succeed.
                if (detail != null && detail.NeedSave)
                    ((IModuleViewModel)detail).Save();
            }

            return false;
        }
        public virtual IModule SelectedModule
        {
            get => this.selectedModule;
            set
            {
                // Reassigning the module already selected raises no events and starts no
                // transition.
                if (this.selectedModule != value)
                {
                    IModule selectedModule = this.selectedModule;
                    this.selectedModule = value;
                    this.OnSelectedModuleChanged(selectedModule);
                }
            }
        }

        public IModule DefaultModule { get; set; }

        public void ShowMainModule()
        {
            // The comparison avoids a transition when the default module is already on screen.
            if (this.DefaultModule != this.SelectedModule)
                this.SelectedModule = this.DefaultModule;
        }

        public void ShowModule(IModule module) => this.SelectedModule = module;

        public bool CanSelectModule(IModule module) => this.SelectedModule != module;

        public bool IsModuleLoaded(IModule module) => this.GetService<IModuleLocator>().IsModuleLoaded(module);

        /// <summary>
        /// Matches the exact runtime type only, so a subclass of moduleType does not count as
        /// loaded.
        /// </summary>
        public bool IsModuleLoaded(Type moduleType) => this.GetService<IModuleLocator>().GetCurrentModules().Any<IModule>((Func<IModule, bool>)(c => c.GetType() == moduleType));

        public bool IsModuleLoaded(string id) => this.GetService<IModuleLocator>().IsModuleLoaded(id);

        public void RemoveModule(IModule module)
        {
            this.GetService<IModuleLocator>().ReleaseModule(module);
            // Unlike a selection change, this both releases the module from the locator and raises
            // ModuleRemoved.
            this.RaiseModuleRemoved(module);
        }

        public IModule GetModule(IModule module) => this.GetService<IModuleLocator>().GetModule(module) as IModule;

        public IModule GetModule(Type moduleType) => this.GetService<IModuleLocator>().GetCurrentModules().FirstOrDefault<IModule>((Func<IModule, bool>)(c => c.GetType() == moduleType));

        public IModule GetModule(string id) => this.GetService<IModuleLocator>().GetModule(id) as IModule;

        public virtual void CloseModule(IModule module)
        {
            this.GetService<IModuleLocator>().ReleaseModule(module);
            this.RaiseModuleClosed(module);
        }

        protected virtual void OnSelectedModuleChanged(IModule old)
        {
            // The transition gets the new module only when it still has to be loaded; the events
            // below are raised inside the transition, before it is disposed.
            using (this.GetService<ITransitionService>().EnterTransition(true, true, !this.IsModuleLoaded(this.SelectedModule) ? this.SelectedModule : null))
            {
                // The old module gets ModuleRemoved but stays in the locator, so reselecting it
                // later skips loading; the main form itself never gets this event.
                if (old != null && !(old is IMainForm))
                    this.RaiseModuleRemoved(old);
                if (!this.IsModuleLoaded(this.SelectedModule))
                    this.GetService<IModuleLocator>().AddModule(this.SelectedModule);
                // ModuleAdded is raised even when the module was already loaded.
                this.RaiseModuleAdd(this.SelectedModule);
            }
        }

        protected void RaiseModuleAdd(IModule control)
        {
            // Every event passes the module as the sender with empty arguments.
            if (ModuleAdded != null) ModuleAdded(control, EventArgs.Empty);
        }

        protected void RaiseModuleRemoved(IModule control)
        {
            if (ModuleRemoved != null) ModuleRemoved(control, EventArgs.Empty);
        }

        protected void RaiseModuleClosed(IModule control)
        {
            if (ModuleClosed != null) ModuleClosed(control, EventArgs.Empty);
        }

        // The members of the newer IMainViewModel, in the terms of this older base (the older line's windows call none).
        public void Initialize(string id) => this.InitializeDefaultModule(id);

        /// <summary>
        /// Null when no default-module view model is loaded or its ViewModelObject is not an
        /// IMainObject.
        /// </summary>
        public QuabeRa.Core.Interfaces.IMainObject MainObject => (this.GetService<IModuleLocator>().GetCurrentViewModels().OfType<IDefaultModuleViewModel>().FirstOrDefault() as IModuleDetailViewModel)?.ViewModelObject as QuabeRa.Core.Interfaces.IMainObject;

        public bool NeedSave => this.GetService<IModuleLocator>().GetCurrentViewModels().OfType<IModuleDetailViewModel>().Any(c => c.NeedSave);

        public void Close()
        {
            // The module list is copied first so that releasing modules in CloseModule does not
            // change the sequence being iterated.
            foreach (IModule module in this.GetService<IModuleLocator>().GetCurrentModules().ToList())
                this.CloseModule(module);
        }

        protected override void OnParameterChanged(object parameter)
        {
            // An IDefaultModule parameter must also be an IModule; it becomes both the default and
            // the selected module, and other parameters are ignored.
            if (parameter is IDefaultModule)
            {
                this.DefaultModule = (IModule)parameter;
                this.SelectedModule = (IModule)parameter;
            }
        }
    }
}
