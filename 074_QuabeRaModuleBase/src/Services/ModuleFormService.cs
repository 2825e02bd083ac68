/*
 * Hosts switchable modules inside one main project form: selecting a module detaches the previous
 * one, loads the new one through the module locator service if needed, docks it in the module
 * container, merges its ribbon and makes sure it has a navigation bar item. All switching goes
 * through the SelectedModule setter, which calls OnSelectedModuleChanged only when the reference
 * actually changes. Clicking a navigation item selects the module stored in that item's Tag.
 * SetDefaultModule must run before AddNavigation is used, because AddNavigation compares against
 * the default module's type. Closing the default module closes the main form, and closing any
 * other module returns to the default one.
 */
using DevExpress.Mvvm;
using DevExpress.Utils.Animation;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.ModuleBase.Interfaces;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Utils;
using QuabeRa.Utils.Events;

namespace QuabeRa.ModuleBase.Services
{
    public class ModuleFormService : ViewModelBase, IMainModuleService, IDisposable
    {
        #region Variables

        private IDefaultModule defaultModule;
        private IModule selectedModule;

        #endregion

        #region Constructor

        /// <summary>
        /// Registers the module locator and transition services in this view model's service
        /// container, so every later GetService call in this class depends on the constructor
        /// having run.
        /// </summary>
        public ModuleFormService(IMainProjectForm mainForm)
        {
            MainForm = mainForm;
            ServiceContainer.RegisterService(new ModuleLocatorService(), false);
            ServiceContainer.RegisterService(new TransitionService(MainForm), false);
            EventPublisher.RegisterListener(this);
        }

        #endregion

        #region Protected Properties

        protected IMainProjectForm MainForm { get; set; }

        #endregion

        #region Public Properties

        public IDefaultModule DefaultModule
        {
            get { return defaultModule; }
            private set { defaultModule = value; }
        }

        /// <summary>
        /// Asks the module locator on each read, so the list reflects the modules loaded at that
        /// moment.
        /// </summary>
        public IList<IModuleDetailViewModel> CurrentViewModels
        {
            get
            {
                return this.GetService<IModuleLocator>().GetCurrentViewModels();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The navigation click handler and the slide animation are set up only on the first call,
        /// while DefaultModule is still null; later calls just replace the default module.
        /// </summary>
        public virtual void SetDefaultModule(IDefaultModule module)
        {
            if (DefaultModule == null)
            {
                EventPublisher.RegisterListener(this);
                SetSlideAnimation();
                MainForm.OfficeNavBar.ItemClick += new NavigationBarItemClickEventHandler(officeNavigation_ItemClick);
            }
            DefaultModule = module;
        }

        /// <summary>
        /// The reference check means assigning the same module again does nothing, so no transition
        /// runs and the ribbon is not re-merged.
        /// </summary>
        public IModule SelectedModule
        {
            get { return selectedModule; }
            set
            {
                if (!ReferenceEquals(selectedModule, value))
                {
                    var old = selectedModule;
                    selectedModule = value;
                    OnSelectedModuleChanged(old);
                }
            }
        }

        public void ShowDefaultModule()
        {
            ShowModule(DefaultModule);
        }

        public void ShowMainModule()
        {
            if (!ReferenceEquals(DefaultModule, SelectedModule))
            {
                SelectedModule = DefaultModule;
            }
        }

        public void ShowModule(IModule module)
        {
            SelectedModule = module;
        }

        public bool CanSelectModule(IModule module)
        {
            return !ReferenceEquals(SelectedModule, module);
        }

        public bool IsModuleLoaded(IModule module)
        {
            return this.GetService<IModuleLocator>().IsModuleLoaded(module);
        }

        /// <summary>
        /// Matches the exact runtime type, so a subclass of moduleType does not count as loaded.
        /// </summary>
        public bool IsModuleLoaded(Type moduleType)
        {
            return this.GetService<IModuleLocator>().GetCurrentModules().Any(c => c.GetType() == moduleType);
        }

        public bool IsModuleLoaded(string id)
        {
            return this.GetService<IModuleLocator>().IsModuleLoaded(id);
        }

        public IModule GetModule(IModule module)
        {
            return this.GetService<IModuleLocator>().GetModule(module) as IModule;
        }

        /// <summary>
        /// Returns the first loaded module whose runtime type is exactly moduleType, or null if
        /// there is none.
        /// </summary>
        public IModule GetModule(Type moduleType)
        {
            return this.GetService<IModuleLocator>().GetCurrentModules().FirstOrDefault(c => c.GetType() == moduleType);
        }

        public IModule GetModule(string id)
        {
            return this.GetService<IModuleLocator>().GetModule(id) as IModule;
        }

        /// <summary>
        /// The module is released from the locator first, and then its control is detached. For the
        /// default module this ends by closing the main form.
        /// </summary>
        public virtual void CloseModule(IModule module)
        {
            this.GetService<IModuleLocator>().ReleaseModule(module);
            RemoveModule(module as Control);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs after selectedModule already holds the new value. The transition is given the new
        /// module only when it is not yet loaded. IsModuleLoaded is checked again before AddModule
        /// registers the module, so it is added to the locator only once.
        /// </summary>
        protected virtual void OnSelectedModuleChanged(IModule old)
        {
            var transitionSvc = this.GetService<ITransitionService>();
            using (transitionSvc.EnterTransition(true, true, !IsModuleLoaded(SelectedModule) ? SelectedModule : null))
            {
                // The old module's control is taken out of the container unless it is an
                // IMainForm, which stays where it is.
                if (old != null && !(old is IMainForm))
                {
                    (old as Control).Parent = null;
                }
                if (!IsModuleLoaded(SelectedModule))
                {
                    this.GetService<IModuleLocator>().AddModule(SelectedModule);
                }
                AddModule(SelectedModule as Control);
            }
        }

        /// <summary>
        /// Assumes moduleControl is not null and that MainForm.ModuleContainer is a Control.
        /// </summary>
        protected virtual void AddModule(Control moduleControl)
        {
            moduleControl.Dock = DockStyle.Fill;
            moduleControl.Parent = (Control)MainForm.ModuleContainer;
            moduleControl.BringToFront();

            // A module with its own ribbon has that ribbon merged, and the merged page whose name
            // matches the module ribbon's selected page is selected. If no name matches,
            // SelectedPage becomes null. Any other module clears the merge, so ribbon pages from
            // the previous module do not remain.
            if (moduleControl is IRibbonControl ribbonModuleControl)
            {
                MainForm.Ribbon.MergeRibbon(ribbonModuleControl.Ribbon);
                MainForm.Ribbon.SelectedPage = MainForm.Ribbon.MergedPages.FirstOrDefault(c => c.Name == ribbonModuleControl.Ribbon.SelectedPage.Name);
            }
            else
            {
                MainForm.Ribbon.UnMergeRibbon();
            }

            if (!MainForm.OfficeNavBar.Items.Any(c => c.Tag == moduleControl))
			{
				AddNavigation(moduleControl);
			}
        }

        protected virtual void RemoveModule(Control moduleControl)
        {
            RemoveNavigation(moduleControl);
            moduleControl.Parent = null;
            // This is a reference comparison with the default module. When only one window is
            // counted in WindowRepository, a new project is started before the main form closes.
            if (moduleControl == DefaultModule)
            {
                if (WindowRepository.Count() == 1) { MainForm.NewProject(); }
                MainForm.Close();
            }
            else
            {
                ShowMainModule();
            }
        }

        /// <summary>
        /// Unlike SetDefaultModule, this does not hook the navigation bar or set up the slide
        /// animation. It sets the default module and selects it, which triggers
        /// OnSelectedModuleChanged.
        /// </summary>
        protected override void OnParameterChanged(object parameter)
        {
            if (parameter is IDefaultModule)
            {
                DefaultModule = (IDefaultModule)parameter;
                SelectedModule = (IModule)parameter;
            }
        }

		/// <summary>
		/// Replaces any existing transitions with one slide transition bound to the module
		/// container.
		/// </summary>
		protected virtual void SetSlideAnimation()
		{
            MainForm.Transition.Transitions.Clear();
            Transition transition = new Transition
            {
                TransitionType = new SlideTransition { Parameters = { FrameInterval = 5000 } },
                Control = MainForm.ModuleContainer
            };
            MainForm.Transition.Transitions.Add(transition);
        }

        #region Utilities

        public void StartTransition()
        {
            MainForm.Transition.StartTransition((Control)MainForm.ModuleContainer);
        }

        public void EndTransition()
        {
            MainForm.Transition.EndTransition();
        }

        public void AddNavigation(object module)
        {
            if (MainForm.OfficeNavBar.Items.Any(c => c.Tag == module))
            {
                return;
            }

            // Requires DefaultModule to be set. A module of the default module's type does not get
            // a new item: its reference is stored in the Tag of the first navigation item, so that
            // item must already exist.
            if (module.GetType() == DefaultModule.GetType())
            {
                MainForm.OfficeNavBar.Items[0].Tag = module;
            }
            else
            {
                NavigationBarItem item = new NavigationBarItem { Text = ((IModule)module).Caption, Tag = module };
                MainForm.OfficeNavBar.Items.Add(item);
            }
        }

        public void RemoveNavigation(object module)
        {
            NavigationBarItem item = MainForm.OfficeNavBar.Items.FirstOrDefault(c => c.Tag == module);
            if (item != null)
            {
                MainForm.OfficeNavBar.Items.Remove(item);
            }
        }

        /// <summary>
        /// An item whose text is "Home" keeps its caption. Nothing happens if no item is tagged
        /// with the module.
        /// </summary>
        public void SetNavigationCaption(object module, String caption)
        {
            NavigationBarItem item = MainForm.OfficeNavBar.Items.FirstOrDefault(c => c.Tag == module);
            if (item != null && item.Text != "Home")
            {
                item.Text = caption;
            }
        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Items whose Tag is not an IModule are ignored.
        /// </summary>
        protected void officeNavigation_ItemClick(object sender, NavigationBarItemEventArgs e)
        {
            if (e.Item.Tag is IModule)
            {
                ShowModule(e.Item.Tag as IModule);
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Unhooks the click handler, disposes the default module if one is set, and unregisters
        /// from the event publisher.
        /// </summary>
        public void Dispose()
        {
            MainForm.OfficeNavBar.ItemClick -= officeNavigation_ItemClick;
            DefaultModule?.Dispose();
            EventPublisher.UnregisterListener(this);
        }

        #endregion
    }
}
