/*
 * Hosts a main window in viewer mode: it builds a MainViewModel flagged IsViewer, resolves a
 * default module for one main object and a document list module, then shows the default module.
 * The view model's module events drive the window. Added module controls are docked into
 * ModuleContainer, their ribbons are merged into the form's ribbon, and each gets an office
 * navigation item; closing a module removes these again. Tile buttons route to home, documents,
 * share, help and the backup, restore and repair events. Sharing runs CreateViewer, which settles
 * the branding on a viewer record and then has CreateSetup copy the main object and software
 * settings into a setup database. As an event listener, the form turns notification and wait-form
 * events into alerts and overlays.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuabeRa.Core.Events;
using QuabeRa.Data;
using QuabeRa.Data.Events;
using QuabeRa.Data.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Utils;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Xtreme.Common.Builder;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Controls;
using QuabeRa.Xtreme.Common.Forms;
using QuabeRa.Xtreme.Common.Helper;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.Xtreme.Common.Modules;
using QuabeRa.Xtreme.Common.ViewModels;

namespace QuabeRa.Xtreme.Common
{
    /// <summary>
    /// Abstract base window; GetMainViewModel casts the instance to IMainForm, so a derived form
    /// must implement that interface or construction throws an InvalidCastException.
    /// </summary>
    public abstract class ViewerForm : XtraForm, IRibbonControl, Interfaces.IBrandedForm, IEventListener<ShowNotificationEvent>,
        IEventListener<ShowWaitFormEvent>, IEventListener<CloseWaitFormEvent>
    {
        /// <summary>
        /// Created in InitViewModel before any window setup, because InitializeWindow and every
        /// navigation handler call into it.
        /// </summary>
        protected MainViewModel viewModel;
        protected IDefaultModule defaultModule;
        /// <summary>
        /// Assigned only by ModuleViewModel_PropertyChanged; SetCaption calls and both CreateSetup
        /// overloads read it, so it must be set before sharing.
        /// </summary>
        protected IMainObject mainObject;
        /// <summary>
        /// Built once by GetListModule; the Documents button refreshes it and shows it.
        /// </summary>
        private DocumentListModule documentsModule;
        /// <summary>
        /// Written only through the SplashImage setter.
        /// </summary>
        protected Image splashImage;

        /// <summary>
        /// Non-null while an overlay from ShowOverlayForm is up; CloseOverlayForm uses it to choose
        /// between closing that overlay and closing the default wait form.
        /// </summary>
        private DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle overlayHandle;

        public ViewerForm()
            : this(null)
        {
        }

        /// <summary>
        /// An empty id opens the first stored main object; an id that parses as a Guid opens that
        /// object; any other non-empty id skips InitializeWindow altogether, so no designer
        /// controls are created.
        /// </summary>
        public ViewerForm(string id)
        {
            // The icon is read from icon.ico beside the executable; when the file is absent the
            // default form icon stays.
            var icon = Path.Combine(Application.StartupPath, "icon.ico");
            if (File.Exists(icon))
            {
                this.Icon = new Icon(icon);
            }

            // Must run before InitializeWindow, which uses viewModel to show the default module.
            InitViewModel();
            if (!id.IsNullOrEmpty())
            {
                // Only the success of the parse matters; the parsed value is not used, and the
                // original string is passed on.
                Guid guid = Guid.Empty;
                if (Guid.TryParse(id, out guid))
                {
                    InitializeWindow(id);
                }
            }
            else
            {
                InitializeWindow(null);
            }

            // Registration lasts until a close that is not cancelled, when OnFormClosing unregisters it.
            EventPublisher.RegisterListener(this);
        }

        /// <summary>
        /// Reads the file name from the shared software configuration rather than from this form.
        /// </summary>
        protected string GetFileName()
        {
            return QuabeRa.Core.Configuration.SoftwareConfiguration.FileName;
        }

        /// <summary>
        /// The four handlers attached here are what let the view model place, detach and close
        /// module controls in this window.
        /// </summary>
        private void InitViewModel()
        {
            viewModel = GetMainViewModel();
            viewModel.IsViewer = true;
            viewModel.ModuleAdded += new EventHandler(OnModuleAdded);
            viewModel.ModuleRemoved += new EventHandler(OnModuleRemoved);
            viewModel.ModuleClosed += new EventHandler(viewModel_ModuleClosed);
            viewModel.ModuleTransitionCompleted += new EventHandler(OnModuleTransitionCompleted);
        }

        /// <summary>
        /// Override point for a derived form that needs another MainViewModel; the default passes
        /// this form in as its IMainForm.
        /// </summary>
        protected virtual MainViewModel GetMainViewModel()
        {
            return new MainViewModel((IMainForm)this);
        }

        /// <summary>
        /// Exposes the designer ribbon through the interface so it can be reached as an
        /// IRibbonControl like the module controls.
        /// </summary>
        RibbonControl IRibbonControl.Ribbon { get { return ribbon; } }

        /// <summary>
        /// InitializeComponent has to come first because the handlers and modules below touch its
        /// controls. GetListModule must run before GetModule returns, since the documents view
        /// model is given the default module's view model as its parameter.
        /// </summary>
        private void InitializeWindow(string id)
        {
            InitializeComponent();
            tileNavPane1.ElementClick += TileNavPane1_ElementClick;
            BrandingHelper.Instance.BrandForm(this);
            this.FormClosing += MainForm_FormClosing;
            officeNavigation.ItemClick += officeNavigation_ItemClick;

            GetListModule();
            var moduleItem = GetModule(id);
            documentsModule.ViewModel.SetParameter(((ISupportViewModel)moduleItem).ViewModel);
            viewModel.DefaultModule = moduleItem;
            viewModel.ShowModule(moduleItem);
            // mainObject is only ever set in ModuleViewModel_PropertyChanged, so this line relies
            // on the default module having raised ViewModelObject by now.
            SetCaption(this.mainObject.Name);
            SetSlideAnimation();

            // Any exception from closing the startup splash screen is swallowed, so startup
            // continues either way.
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Resolves the documents view model through TypeRepository, copies the branding's ReadOnly
        /// flag onto it and binds it to the main view model before wrapping it in a
        /// DocumentListModule.
        /// </summary>
        private void GetListModule()
        {
            IDocumentListViewModel objModuleViewModel = TypeRepository.GetItem<IDocumentListViewModel>();
            objModuleViewModel.ReadOnly = QuabeRa.Xtreme.Common.Helper.BrandingHelper.Instance.SoftwareBranding.ReadOnly;
            objModuleViewModel.SetViewParameters(viewModel, null);
            documentsModule = new DocumentListModule(objModuleViewModel);
        }


        /// <summary>
        /// With an id, the view model receives the id string; without one, a new session returns
        /// the first object of the registered IMainObject type (null criteria) and that object is
        /// passed instead. The handler is attached before SetParameter so a ViewModelObject change
        /// raised there is caught.
        /// </summary>
        private IDefaultModule GetModule(string id)
        {
            IDefaultModuleViewModel objModuleViewModel = TypeRepository.GetItem<IDefaultModuleViewModel>();
            objModuleViewModel.PropertyChanged += ModuleViewModel_PropertyChanged;
            objModuleViewModel.SetViewParameters(viewModel, null);

            if (!string.IsNullOrEmpty(id))
            {
                objModuleViewModel.SetParameter(id);
            }
            else
            {
                Type type = TypeRepository.GetType<IMainObject>();
                var mainObject = DefaultConnectionManager.Instance.GetSession().FindObject(type, null) as IMainObject;
                objModuleViewModel.SetParameter(mainObject);
            }

            // The concrete module is resolved from TypeRepository with the prepared view model as
            // its argument.
            return TypeRepository.GetItem<IDefaultModule>(objModuleViewModel);
        }

        /// <summary>
        /// On each ViewModelObject swap, the previous object is detached and its id unregistered
        /// before the new one is registered. This keeps one WindowRepository entry and one Name
        /// subscription per form.
        /// </summary>
        private void ModuleViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ViewModelObject")
            {
                if (this.mainObject != null)
                {
                    this.mainObject.PropertyChanged -= mainObject_PropertyChanged;
                    WindowRepository.Unregister(this.mainObject.Id);

                }
                this.mainObject = ((IModuleDetailViewModel)sender).ViewModelObject as IMainObject;
                WindowRepository.Register(this.mainObject.Id, this);
                this.mainObject.PropertyChanged += mainObject_PropertyChanged;
                SetCaption(this.mainObject.Name);
            }
        }

        /// <summary>
        /// Keeps the caption in step when the current object's Name property changes.
        /// </summary>
        void mainObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name")
            {
                SetCaption(((IMainObject)sender).Name);
            }
        }

        /// <summary>
        /// sender is the module's control; docking it to fill ModuleContainer and bringing it to
        /// the front puts it over earlier modules.
        /// </summary>
        private void OnModuleAdded(object sender, EventArgs e)
        {
            Control moduleControl = sender as Control;
            moduleControl.Dock = DockStyle.Fill;
            moduleControl.Parent = ModuleContainer;
            moduleControl.BringToFront();

            // A module with its own ribbon has its pages merged in, and the merged page whose name
            // matches the module's selected page is selected (null when none match). A module
            // without a ribbon unmerges, so the previous module's pages disappear.
            IRibbonControl ribbonModuleControl = moduleControl as IRibbonControl;
            if (ribbonModuleControl != null)
            {
                this.ribbon.MergeRibbon(ribbonModuleControl.Ribbon);
                ribbon.SelectedPage = ribbon.MergedPages.FirstOrDefault(c => c.Name == ribbonModuleControl.Ribbon.SelectedPage.Name);
            }
            else
            {
                this.ribbon.UnMergeRibbon();
            }

            if (!officeNavigation.Items.Any(c => c.Tag == moduleControl))
            {
                AddNavigation(moduleControl);
            }
        }

        /// <summary>
        /// Only detaches the control; its navigation item stays, unlike viewModel_ModuleClosed.
        /// </summary>
        private void OnModuleRemoved(object sender, EventArgs e)
        {
            ((Control)sender).Parent = null;
        }

        /// <summary>
        /// Closing detaches the control, drops its navigation item and falls back to the main
        /// module.
        /// </summary>
        void viewModel_ModuleClosed(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            ctrl.Parent = null;
            this.RemoveNavigation(ctrl);
            viewModel.ShowMainModule();
        }

        private void OnModuleTransitionCompleted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Items are matched by reference on Tag. A module of the same runtime type as the default
        /// module does not get a new item; it reuses item 0, the designer's Home item, by retagging
        /// it. For example, showing the default module the first time tags Home with it.
        /// </summary>
        public void AddNavigation(object module)
        {
            if (officeNavigation.Items.Any(c => c.Tag == module))
            {
                return;
            }

            if (module.GetType() == viewModel.DefaultModule.GetType())
            {
                officeNavigation.Items[0].Tag = module;
                return;
            }

            NavigationBarItem item = new NavigationBarItem();
            item.Text = ((IModule)module).Caption;
            item.Tag = module;
            officeNavigation.Items.Add(item);
        }

        /// <summary>
        /// Missing modules are ignored; the lookup uses reference equality on Tag.
        /// </summary>
        public void RemoveNavigation(object module)
        {
            NavigationBarItem item = officeNavigation.Items.FirstOrDefault(c => c.Tag == module);
            if (item != null)
            {
                officeNavigation.Items.Remove(item);
            }
        }

        /// <summary>
        /// Renames the item tagged with this module; no-op when no item carries it.
        /// </summary>
        public void SetNavigationCaption(object module, string caption)
        {
            NavigationBarItem item = officeNavigation.Items.FirstOrDefault(c => c.Tag == module);
            if (item != null)
            {
                item.Text = caption;
            }
        }

        /// <summary>
        /// Items whose Tag is not an IModule, such as Home before AddNavigation tags it, do nothing
        /// when clicked.
        /// </summary>
        private void officeNavigation_ItemClick(object sender, NavigationBarItemEventArgs e)
        {
            if (e.Item.Tag is IModule)
            {
                viewModel.ShowModule(e.Item.Tag as IModule);
            }
        }


        private void SetCaption(string name)
        {
            this.Text = GetSoftwareCaption();
        }

        /// <summary>
        /// Override point for the window title; the default uses the branding title.
        /// </summary>
        protected virtual string GetSoftwareCaption()
        {
            return BrandingHelper.Instance.Title;
        }

        /// <summary>
        /// Close goes through FormClosing, where CheckClose may still cancel it.
        /// </summary>
        private void iClose_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves only when CheckClose returns true.
        /// </summary>
        protected virtual void CheckSave()
        {
            if (viewModel.CheckClose())
            {
                viewModel.Save();
            }
        }

        /// <summary>
        /// Replaces every configured transition with one slide transition bound to ModuleContainer.
        /// </summary>
        private void SetSlideAnimation()
        {
            transitionManager.Transitions.Clear();
            DevExpress.Utils.Animation.SlideTransition transition = new DevExpress.Utils.Animation.SlideTransition();
            transition.Parameters.FrameInterval = 5000;

            DevExpress.Utils.Animation.Transition newTransition = new DevExpress.Utils.Animation.Transition();
            newTransition.TransitionType = transition;
            newTransition.Control = ModuleContainer;
            transitionManager.Transitions.Add(newTransition);
        }

        /// <summary>
        /// StartTransition and EndTransition work as a pair around a change to ModuleContainer: the
        /// first before the change, the second after it.
        /// </summary>
        public void StartTransition()
        {
            transitionManager.StartTransition(ModuleContainer);
        }

        public void EndTransition()
        {
            transitionManager.EndTransition();
        }

        // The interfaces name the form's transition manager and alert control thus.
        public DevExpress.Utils.Animation.TransitionManager Transition => this.transitionManager;

        public DevExpress.XtraBars.Alerter.AlertControl Alert => this.alertControl;

        /// <summary>
        /// The base call raises FormClosing first, where MainForm_FormClosing may set Cancel; the
        /// listener is unregistered only when the close goes ahead.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel)
            {
                EventPublisher.UnregisterListener(this);
            }
        }

        private void navBtnHome_ElementClick(object sender, NavElementEventArgs e)
        {
            viewModel.ShowMainModule();
        }

        /// <summary>
        /// Reloads the same icon.ico as the constructor when branding is reapplied.
        /// </summary>
        public void Brand()
        {
            var icon = Path.Combine(Application.StartupPath, "icon.ico");
            if (File.Exists(icon))
            {
                this.Icon = new Icon(icon);
            }
        }

        private void btnClose_ElementClick(object sender, NavElementEventArgs e)
        {
            this.Close();
        }

        private void navBtnShare_ElementClick(object sender, NavElementEventArgs e)
        {
            CreateViewer();
        }

        private void navBtnLibrary_ElementClick(object sender, NavElementEventArgs e)
        {
        }

        /// <summary>
        /// Write-only branding setters: the title sets the caption directly and the splash image is
        /// only stored.
        /// </summary>
        public string Title
        {
            set { this.Text = value; }
        }

        public Image SplashImage
        {
            set { splashImage = value; }
        }

        /// <summary>
        /// Footer text goes into the hyperlink editor in the status bar.
        /// </summary>
        public string FooterCaption
        {
            set { this.iFooter.EditValue = value; }
        }

        /// <summary>
        /// Hides or shows the Share button.
        /// </summary>
        public bool AllowShare
        {
            set { navBtnShare.Visible = value; }
        }

        /// <summary>
        /// Clicking the footer link is delegated to the branding helper.
        /// </summary>
        private void repositoryFooter_Click(object sender, EventArgs e)
        {
            BrandingHelper.Instance.ShowFooterUrl();
        }

        #region Shared

        /// <summary>
        /// Loads the first software record and the first viewer record from one session and settles
        /// the viewer's branding. It then saves the viewer and passes both records to CreateSetup.
        /// Any exception thrown inside, including the missing-software exception, ends in a message
        /// box.
        /// </summary>
        protected void CreateViewer()
        {
            try
            {
                viewModel.CheckClose();

                using (var uow = DefaultConnectionManager.Instance.GetSession())
                {
                    var software = uow.FindObject<XtremeSoftwareObject>(null);
                    var viewer = uow.FindObject<ViewerObject>(null);
                    if (software == null)
                    {
                        throw new Exception("Error occured while trying to Build Viewer.");
                    }

                    // With no viewer record yet, one is created and saved so the SaveChanges calls
                    // below update an existing row.
                    if (viewer == null)
                    {
                        viewer = new ViewerObject(uow);
                        viewer.SaveChanges();
                    }

                    Control brandingControl = null;

                    // The mode starts at None; only Share copies the software's branding directly.
                    // The two private-label modes instead hand the viewer to a dialog as its
                    // Entity for editing.
                    viewer.SharingType = SharingType.None;
                    if (software.SharingType == SharingType.Share)
                    {
                        viewer.SoftwareSkin = software.SoftwareSkin;
                        viewer.SoftwareTitle = software.SoftwareTitle;
                        viewer.FooterCaption = software.FooterCaption;
                        // The icon path is set to icon.ico beside the executable whether or not
                        // that file exists.
                        viewer.IconPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "icon.ico");
                        viewer.FooterUrl = software.FooterUrl;
                        viewer.HelpUrl = software.HelpURL;
                        viewer.ImageSplashScreen = software.ImageSplashScreen;
                        viewer.SharingType = SharingType.Share;
                        viewer.ReadOnly = software.ReadOnly;
                    }
                    else if (software.SharingType == SharingType.PrivateLabel)
                    {
                        brandingControl = new ViewerBrandingDialog() { Entity = viewer };
                    }
                    else if (software.SharingType == SharingType.OfferPrivateLabel)
                    {
                        brandingControl = new ViewerPlrBrandingDialog() { Entity = viewer };
                    }

                    if (brandingControl != null)
                    {
                        using (var mwForm = new ShareForm())
                        {
                            mwForm.AddControl(brandingControl);
                            // Cancelling the share dialog returns before the viewer is saved or a
                            // setup is built; the using blocks still dispose the form and the
                            // session.
                            if (mwForm.ShowDialog() == DialogResult.Cancel)
                            {
                                return;
                            }

                        }
                    }
                    else
                    {
                        // Every brace placeholder in the footer link gets the same value, matched
                        // lazily one pair at a time. For example, a{x}b{y} with input 7 becomes
                        // a7b7. Cancelling the prompt uses an empty string.
                        if (viewer.FooterUrl.Contains("{") && viewer.FooterUrl.Contains("}"))
                        {
                            using (var footerForm = new FooterValueForm())
                            {
                                string footerValue = "";
                                if (footerForm.ShowDialog() == DialogResult.OK)
                                {
                                    footerValue = footerForm.FooterValue;
                                }

                                viewer.FooterUrl = System.Text.RegularExpressions.Regex.Replace(viewer.FooterUrl, "{.*?}", footerValue);
                            }
                        }
                    }

                    // The viewer must be saved before CreateSetup reads its fields.
                    viewer.SaveChanges();
                    CreateSetup(software, viewer);

                    if (brandingControl != null)
                    {
                        brandingControl.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Setup Error", ex.Message);
            }
        }

        private void CreateSetup(ViewerObject viewer)
        {
            if (viewer == null)
                return;

            ShowOverlayForm("Sharing", "Please wait...");

            Builder.SetupBuilder setupBuilder = new Builder.SetupBuilder();
            UnitOfWork uow = ConnectionHelper.GetSession(setupBuilder.DatabasePath, true, "");
            IMainObject mainObject = this.mainObject.Clone(uow, true) as IMainObject;
            if (this.mainObject.ViewerInstallId.IsNullOrEmpty())
            {
                this.mainObject.ViewerInstallId = Guid.NewGuid().ToString();
                this.mainObject.SaveChanges();
            }

            mainObject.ViewerInstallId = string.Empty;

            ViewerObject viewerObject = viewer.Clone(uow, true) as ViewerObject;
            viewerObject.SharingType = viewer.SharingType;
            viewerObject.AllowShare = viewer.SharingType == SharingType.Share || viewer.SharingType == SharingType.PrivateLabel;
            if (!viewer.SoftwareTitle.IsNullOrEmpty())
            {
                viewerObject.SoftwareTitle = viewer.SoftwareTitle;
            }

            if (!viewer.SoftwareSkin.IsNullOrEmpty())
            {
                viewerObject.SoftwareSkin = viewer.SoftwareSkin;
            }
            if (!viewer.FooterCaption.IsNullOrEmpty())
            {
                viewerObject.FooterCaption = viewer.FooterCaption;
            }
            if (!viewer.FooterUrl.IsNullOrEmpty())
            {
                viewerObject.FooterUrl = viewer.FooterUrl;
            }

            if (viewer.ImageSplashScreen != null)
            {
                viewerObject.ImageSplashScreen = viewer.ImageSplashScreen;
            }

            if (!viewer.HelpURL.IsNullOrEmpty())
            {
                viewerObject.HelpURL = viewer.HelpUrl;
            }

            if (!viewer.IconPath.IsNullOrEmpty())
            {
                viewerObject.IconPath = viewer.IconPath;
            }

            if (viewer.ReadOnly)
            {
                viewerObject.ReadOnly = true;
            }

            try
            {
                setupBuilder.CreateSetup(this.mainObject.ViewerInstallId, this.mainObject.Id, viewerObject);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Sharing Error", ex.Message);
            }
            finally
            {
                CloseOverlayForm();
            }
        }

        /// <summary>
        /// Opens a session on the setup builder's database and deep-clones the current main object
        /// and the software record into it. Non-empty viewer values then override the software
        /// clone, the clones are committed and the session is closed before the builder runs. The
        /// overlay stays up through the build and the finally block closes it.
        /// </summary>
        protected void CreateSetup(XtremeSoftwareObject software, ViewerObject viewer)
        {
            if (software == null)
                return;

            ShowOverlayForm("Sharing", "Please wait...");

            Builder.SetupBuilder setupBuilder = new Builder.SetupBuilder();
            UnitOfWork uow = ConnectionHelper.GetSession(setupBuilder.DatabasePath, true, "");
            IMainObject mainObject = this.mainObject.Clone(uow, true) as IMainObject;
            XtremeSoftwareObject softwareObject = software.Clone(uow, true) as XtremeSoftwareObject;

            // The install id is created once on the live object and persisted, so later shares
            // reuse it. The cloned copy has its id cleared so the packaged data carries none.
            if (this.mainObject.ViewerInstallId.IsNullOrEmpty())
            {
                this.mainObject.ViewerInstallId = Guid.NewGuid().ToString();
                this.mainObject.SaveChanges();
            }

            mainObject.ViewerInstallId = string.Empty;

            if (mainObject == null || softwareObject == null)
                return;


            softwareObject.SharingType = viewer.SharingType;
            // Share and PrivateLabel give true; OfferPrivateLabel and None give false.
            softwareObject.AllowShare = viewer.SharingType == SharingType.Share || viewer.SharingType == SharingType.PrivateLabel;

            if (!viewer.SoftwareTitle.IsNullOrEmpty())
            {
                softwareObject.SoftwareTitle = viewer.SoftwareTitle;
            }

            if (!viewer.SoftwareSkin.IsNullOrEmpty())
            {
                softwareObject.SoftwareSkin = viewer.SoftwareSkin;
            }
            if (!viewer.FooterCaption.IsNullOrEmpty())
            {
                softwareObject.FooterCaption = viewer.FooterCaption;
            }
            if (!viewer.FooterUrl.IsNullOrEmpty())
            {
                softwareObject.FooterUrl = viewer.FooterUrl;
            }

            if (viewer.ImageSplashScreen != null)
            {
                softwareObject.ImageSplashScreen = viewer.ImageSplashScreen;
            }

            if (!viewer.HelpUrl.IsNullOrEmpty())
            {
                softwareObject.HelpURL = viewer.HelpUrl;
            }

            if (!viewer.IconPath.IsNullOrEmpty())
            {
                softwareObject.IconPath = viewer.IconPath;
            }

            // ReadOnly can only be raised to true here, never cleared.
            if (viewer.ReadOnly)
            {
                softwareObject.ReadOnly = true;
            }

            if (mainObject == null || softwareObject == null)
                return;

            try
            {
                // Both clones are saved and the connection closed and disposed before CreateSetup,
                // which then receives the live object's install id and Id.
                softwareObject.Save();
                mainObject.SaveChanges();
                uow.Connection.Close();
                uow.Dispose();

                setupBuilder.CreateSetup(this.mainObject.ViewerInstallId, this.mainObject.Id, softwareObject);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Sharing", ex.Message);
            }
            finally
            {
                CloseOverlayForm();
            }
        }
        #endregion

        /// <summary>
        /// Documents are refreshed on every click before the module is shown.
        /// </summary>
        private void navBtnDocuments_ElementClick(object sender, NavElementEventArgs e)
        {
            documentsModule.RefreshDocuments();
            viewModel.ShowModule(documentsModule);
        }

        /// <summary>
        /// Handles only the three items of the system category; clicks on other elements are
        /// ignored here. Each branch hides the drop-down before running its action.
        /// </summary>
        private void TileNavPane1_ElementClick(object sender, NavElementEventArgs e)
        {
            if (e.Element == navBackup)
            {
                this.tileNavPane1.HideDropDownWindow();
                Backup();
            }
            else if (e.Element == navRestore)
            {
                this.tileNavPane1.HideDropDownWindow();

                Restore();
            }
            else if (e.Element == navRepair)
            {
                this.tileNavPane1.HideDropDownWindow();

                Repair();
            }
        }

        private void navBtnHelp_ElementClick(object sender, NavElementEventArgs e)
        {
            GoHelp();
        }

        private void iHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GoHelp();
        }

        private void GoHelp()
        {
            ShowHelp();
        }

        protected virtual void ShowHelp()
        {
            BrandingHelper.Instance.ShowHelp();
        }

        /// <summary>
        /// The default repair, backup and restore actions only publish an event through
        /// EventPublisher; derived forms may override them.
        /// </summary>
        protected virtual void Repair()
        {
            EventPublisher.SendEvent(new DatabaseRepairEvent());
        }

        protected virtual void Backup()
        {
            EventPublisher.SendEvent(new DatabaseBackupEvent());
        }

        protected virtual void Restore()
        {
            EventPublisher.SendEvent(new DatabaseRestoreEvent());
        }

        /// <summary>
        /// Returning false from CheckClose cancels the close, which also leaves the listener
        /// registered.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!viewModel.CheckClose())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The alert is shown with this form as its owner.
        /// </summary>
        private void ShowNotification(string caption, string message)
        {
            var info = new DevExpress.XtraBars.Alerter.AlertInfo(caption, message);
            alertControl.Show(this, info);
        }

        /// <summary>
        /// The caption is taken from the message's Windows-specific options.
        /// </summary>
        void IEventListener<ShowNotificationEvent>.Handle(ShowNotificationEvent message)
        {
            ShowNotification(message.MessageOptions.Win.Caption, message.MessageOptions.Message);
        }

        /// <summary>
        /// A non-empty message gives an overlay painted with that text, whose handle is kept; an
        /// empty message gives the default wait form with the caption. Any exception is swallowed
        /// so the caller proceeds.
        /// </summary>
        private void ShowOverlayForm(string caption, string message)
        {
            try
            {
                if (!string.IsNullOrEmpty(message))
                {
                    DevExpress.XtraSplashScreen.OverlayTextPainter textPainter = new DevExpress.XtraSplashScreen.OverlayTextPainter();
                    textPainter.Text = message;

                    overlayHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, customPainter: new DevExpress.XtraSplashScreen.OverlayWindowCompositePainter(textPainter));
                }
                else
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm(this, true, true, caption, message);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// If closing fails, all splash forms are closed as a fallback.
        /// </summary>
        private void CloseOverlayForm()
        {
            try
            {
                if (overlayHandle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
                    overlayHandle = null;
                }
                else
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                }
            }
            catch (Exception) { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); }
        }

        /// <summary>
        /// Wait-form events from other code reuse the same overlay pair as sharing.
        /// </summary>
        void IEventListener<ShowWaitFormEvent>.Handle(ShowWaitFormEvent message)
        {
            ShowOverlayForm(message.Caption, message.Message);
        }

        void IEventListener<CloseWaitFormEvent>.Handle(CloseWaitFormEvent message)
        {
            CloseOverlayForm();
        }

        #region Designer

        /// <summary>
        /// Owns transitionManager and alertControl, which Dispose releases.
        /// </summary>
        private IContainer components;
        private TileNavPane tileNavPane1;
        private RibbonControl ribbon;
        private DevExpress.Utils.Animation.TransitionManager transitionManager;
        /// <summary>
        /// Parent of every module control added by OnModuleAdded and target of the slide
        /// transition.
        /// </summary>
        private QuabeRa.ModuleBase.Controls.ModuleContainer ModuleContainer;
        private NavButton navBtnHome;
        private TileNavCategory tileNaveFiles;
        private NavButton navBtnShare;
        private DevExpress.XtraBars.Bar bar3;
        private NavButton navBtnDocuments;
        private RibbonPage pageHelp;
        private RibbonPageGroup ribbonPageGroup1;
        private TileNavCategory navSystem;
        private TileNavItem navBackup;
        private TileNavItem navRestore;
        private TileNavItem navRepair;
        private DevExpress.XtraBars.BarButtonItem iHelp;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private RibbonStatusBar ribbonStatusBar1;
        /// <summary>
        /// Item 0 of officeNavigation, retagged by AddNavigation with the default module.
        /// </summary>
        private NavigationBarItem navBarHome;
        private OfficeNavigationBar officeNavigation;
        private DevExpress.XtraBars.BarEditItem iFooter;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryFooter;

        /// <summary>
        /// Disposing components releases the transition manager and alert control created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking follows reverse z-order: the last control added docks first. So the tile pane
        /// takes the top, the status bar and navigation bar the bottom, the ribbon sits under the
        /// pane, and ModuleContainer fills the rest. The Help page's MergeOrder of 1000 places it
        /// after merged module pages.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewerForm));
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            TileItemElement tileItemElement3 = new TileItemElement();
            TileItemElement tileItemElement4 = new TileItemElement();
            this.tileNavPane1 = new TileNavPane();
            this.navBtnHome = new NavButton();
            this.navBtnDocuments = new NavButton();
            this.navBtnShare = new NavButton();
            this.navSystem = new TileNavCategory();
            this.navBackup = new TileNavItem();
            this.navRestore = new TileNavItem();
            this.navRepair = new TileNavItem();
            this.tileNaveFiles = new TileNavCategory();
            this.ribbon = new RibbonControl();
            this.iHelp = new DevExpress.XtraBars.BarButtonItem();
            this.iFooter = new DevExpress.XtraBars.BarEditItem();
            this.repositoryFooter = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pageHelp = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ribbonStatusBar1 = new RibbonStatusBar();
            this.transitionManager = new DevExpress.Utils.Animation.TransitionManager(this.components);
            this.ModuleContainer = new QuabeRa.ModuleBase.Controls.ModuleContainer();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.navBarHome = new NavigationBarItem();
            this.officeNavigation = new OfficeNavigationBar();
            ((ISupportInitialize)this.tileNavPane1).BeginInit();
            ((ISupportInitialize)this.ribbon).BeginInit();
            ((ISupportInitialize)this.repositoryFooter).BeginInit();
            ((ISupportInitialize)this.ModuleContainer).BeginInit();
            ((ISupportInitialize)this.officeNavigation).BeginInit();
            this.SuspendLayout();
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Buttons.Add(this.navBtnHome);
            this.tileNavPane1.Buttons.Add(this.navBtnDocuments);
            this.tileNavPane1.Buttons.Add(this.navBtnShare);
            this.tileNavPane1.Buttons.Add(this.navSystem);
            this.tileNavPane1.Categories.AddRange(new TileNavCategory[] {
            this.tileNaveFiles});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = Color.Empty;
            this.tileNavPane1.Dock = DockStyle.Top;
            this.tileNavPane1.Location = new Point(0, 0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new Size(1049, 40);
            this.tileNavPane1.TabIndex = 0;
            this.tileNavPane1.Text = "tileNavPane1";
            // 
            // navBtnHome
            // 
            this.navBtnHome.Alignment = NavButtonAlignment.Left;
            this.navBtnHome.Caption = "Home";
            this.navBtnHome.Name = "navBtnHome";
            this.navBtnHome.ElementClick += new NavElementClickEventHandler(this.navBtnHome_ElementClick);
            // 
            // navBtnDocuments
            // 
            this.navBtnDocuments.Alignment = NavButtonAlignment.Left;
            this.navBtnDocuments.Caption = "Documents";
            this.navBtnDocuments.Name = "navBtnDocuments";
            this.navBtnDocuments.ElementClick += new NavElementClickEventHandler(this.navBtnDocuments_ElementClick);
            // 
            // navBtnShare
            // 
            this.navBtnShare.Alignment = NavButtonAlignment.Left;
            this.navBtnShare.Caption = "Share";
            this.navBtnShare.Name = "navBtnShare";
            this.navBtnShare.ElementClick += new NavElementClickEventHandler(this.navBtnShare_ElementClick);
            // 
            // navSystem
            // 
            this.navSystem.Alignment = NavButtonAlignment.Right;
            this.navSystem.Caption = "";
            this.navSystem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("navSystem.ImageOptions.SvgImage");
            this.navSystem.ImageOptions.SvgImageSize = new Size(32, 32);
            this.navSystem.Items.AddRange(new TileNavItem[] {
            this.navBackup,
            this.navRestore,
            this.navRepair});
            this.navSystem.Name = "navSystem";
            this.navSystem.Tile.DropDownOptions.BeakColor = Color.Empty;
            // 
            // navBackup
            // 
            this.navBackup.Caption = "Backup";
            this.navBackup.Name = "navBackup";
            this.navBackup.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement1.Text = "Backup";
            this.navBackup.Tile.Elements.Add(tileItemElement1);
            this.navBackup.Tile.Name = "tileBarItem1";
            // 
            // navRestore
            // 
            this.navRestore.Caption = "Restore";
            this.navRestore.Name = "navRestore";
            this.navRestore.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement2.Text = "Restore";
            this.navRestore.Tile.Elements.Add(tileItemElement2);
            this.navRestore.Tile.Name = "tileBarItem2";
            // 
            // navRepair
            // 
            this.navRepair.Caption = "Repair";
            this.navRepair.Name = "navRepair";
            this.navRepair.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement3.Text = "Repair";
            this.navRepair.Tile.Elements.Add(tileItemElement3);
            this.navRepair.Tile.Name = "tileBarItem3";
            // 
            // tileNaveFiles
            // 
            this.tileNaveFiles.Caption = "Files";
            this.tileNaveFiles.Name = "tileNaveFiles";
            this.tileNaveFiles.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement4.Text = "Files";
            this.tileNaveFiles.Tile.Elements.Add(tileItemElement4);
            this.tileNaveFiles.Tile.Name = "tileBarItem2";
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.iHelp,
            this.iFooter});
            this.ribbon.Location = new Point(0, 40);
            this.ribbon.MaxItemId = 2;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new RibbonPage[] {
            this.pageHelp});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryFooter});
            this.ribbon.RibbonStyle = RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new Size(1049, 145);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            this.ribbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // iHelp
            // 
            this.iHelp.Caption = "Help";
            this.iHelp.Id = 3;
            this.iHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("iHelp.ImageOptions.SvgImage");
            this.iHelp.Name = "iHelp";
            this.iHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelp_ItemClick);
            // 
            // iFooter
            // 
            this.iFooter.Edit = this.repositoryFooter;
            this.iFooter.EditHeight = 30;
            this.iFooter.EditWidth = 500;
            this.iFooter.Hint = "Click the link to find out more...";
            this.iFooter.Id = 1;
            this.iFooter.Name = "iFooter";
            // 
            // repositoryFooter
            // 
            this.repositoryFooter.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.repositoryFooter.Appearance.Options.UseFont = true;
            this.repositoryFooter.AutoHeight = false;
            this.repositoryFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryFooter.Name = "repositoryFooter";
            this.repositoryFooter.SingleClick = true;
            this.repositoryFooter.Click += new EventHandler(this.repositoryFooter_Click);
            // 
            // pageHelp
            // 
            this.pageHelp.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.pageHelp.MergeOrder = 1000;
            this.pageHelp.Name = "pageHelp";
            this.pageHelp.Text = "Help";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.iHelp);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Support";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.AutoHeight = true;
            this.ribbonStatusBar1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ribbonStatusBar1.ItemLinks.Add(this.iFooter);
            this.ribbonStatusBar1.Location = new Point(0, 641);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new Size(1049, 43);
            // 
            // ModuleContainer
            // 
            this.ModuleContainer.Dock = DockStyle.Fill;
            this.ModuleContainer.Location = new Point(0, 185);
            this.ModuleContainer.Name = "ModuleContainer";
            this.ModuleContainer.Size = new Size(1049, 396);
            this.ModuleContainer.TabIndex = 3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // navBarHome
            // 
            this.navBarHome.Name = "navBarHome";
            this.navBarHome.Text = "Home";
            // 
            // officeNavigation
            // 
            this.officeNavigation.AppearanceItem.Hovered.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.officeNavigation.AppearanceItem.Hovered.Options.UseFont = true;
            this.officeNavigation.AppearanceItem.Normal.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.officeNavigation.AppearanceItem.Normal.Options.UseFont = true;
            this.officeNavigation.AppearanceItem.Pressed.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.officeNavigation.AppearanceItem.Pressed.Options.UseFont = true;
            this.officeNavigation.AppearanceItem.Selected.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.officeNavigation.AppearanceItem.Selected.Options.UseFont = true;
            this.officeNavigation.AutoSize = false;
            this.officeNavigation.Dock = DockStyle.Bottom;
            this.officeNavigation.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.officeNavigation.Items.AddRange(new NavigationBarItem[] {
            this.navBarHome});
            this.officeNavigation.Location = new Point(0, 581);
            this.officeNavigation.MaximumSize = new Size(0, 60);
            this.officeNavigation.MinimumSize = new Size(0, 60);
            this.officeNavigation.Name = "officeNavigation";
            this.officeNavigation.Size = new Size(1049, 60);
            this.officeNavigation.TabIndex = 1;
            this.officeNavigation.Text = "officeNavigationBar1";
            // 
            // ViewerForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1049, 684);
            this.Controls.Add(this.ModuleContainer);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.officeNavigation);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.tileNavPane1);
            this.Name = "ViewerForm";
            this.Text = "MindmapXtreme";
            this.WindowState = FormWindowState.Maximized;
            ((ISupportInitialize)this.tileNavPane1).EndInit();
            ((ISupportInitialize)this.ribbon).EndInit();
            ((ISupportInitialize)this.repositoryFooter).EndInit();
            ((ISupportInitialize)this.ModuleContainer).EndInit();
            ((ISupportInitialize)this.officeNavigation).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
