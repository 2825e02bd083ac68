/*
 * Builds and runs the abstract main window for one project. The constructors set the icon, create
 * the main view model and subscribe to its module events; then InitializeWindow builds the
 * controls, creates the document list and default modules through TypeRepository, registers the
 * window in WindowRepository under the project id and shows the default module. After that, the
 * view model raises ModuleAdded, ModuleRemoved and ModuleClosed. The form answers by docking each
 * module control in ModuleContainer, merging its ribbon, and keeping the bottom navigation bar's
 * items tagged with their module. The tile pane's menu items start project file actions or publish
 * database events, and EventPublisher sends wait form and notification events back to this form,
 * which shows them as an overlay or an alert.
 */
using DevExpress.Mvvm;
using DevExpress.Utils.Animation;
using DevExpress.Utils.Controls;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Core.Events;
using QuabeRa.Data;
using QuabeRa.Data.Events;
using QuabeRa.Data.Helper;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Utils;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Builder;
using QuabeRa.Xtreme.Common.Controls;
using QuabeRa.Xtreme.Common.Forms;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.Xtreme.Common.ViewModels;
using QuabeRa.Xtreme.Common.Modules;

namespace QuabeRa.Xtreme.Common
{
    public abstract partial class MainForm : XtraForm,
        IRibbonControl,
        IMainForm,
        IEventListener<ShowWaitFormEvent>,
        IEventListener<CloseWaitFormEvent>,
        IEventListener<ShowNotificationEvent>,
        ISupportTransitions,
        IAlertForm
    {
        /// <summary>
        /// Created in InitViewModel before any control exists; its events drive which module
        /// control is shown.
        /// </summary>
        protected MainViewModel viewModel;
        /// <summary>
        /// Resolved in InitializeWindow after the default module; OpenProjectList shows it.
        /// </summary>
        protected IModuleList listModule;
        /// <summary>
        /// Assigned only in ModuleViewModel_PropertyChanged, so it stays null until the default
        /// module's view model reports its ViewModelObject; the caption, delete, export and sharing
        /// code read it.
        /// </summary>
        protected IMainObject mainObject;
        /// <summary>
        /// Created on the first Images click and reused after that, so the library module is built
        /// only once per window.
        /// </summary>
        private DiagramLibraryListModule libraryModule;
        private DocumentListModule documentsModule;
        /// <summary>
        /// Holds the open overlay, if any; null means either nothing is shown or the default wait
        /// form is in use, which CloseOverlayForm tells apart.
        /// </summary>
        private IOverlaySplashScreenHandle overlayHandle;

        /// <summary>
        /// Builds a window for a new project: passing a null id makes GetModule create a fresh main
        /// object.
        /// </summary>
        public MainForm()
        {
            Brand();
            InitViewModel();
            InitializeWindow(null);
        }

        /// <summary>
        /// InitializeWindow, which also runs InitializeComponent, is called only when id parses as
        /// a GUID, and it receives the original string.
        /// </summary>
        public MainForm(string id)
        {
            Brand();
            InitViewModel();
            var identity = Guid.Empty;
            if (Guid.TryParse(id, out identity))
                InitializeWindow(id);
        }

        protected override void Dispose(bool disposing)
        {
            // Unregistering by form also happens in OnClosed (and from the events in OnFormClosing); doing
            // it again here covers forms disposed without being closed.
            WindowRepository.Unregister(this);
            EventPublisher.UnregisterListener(this);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Subclasses override this to supply a derived view model; it runs before
        /// InitializeComponent, so an override must not touch the form's controls.
        /// </summary>
        protected virtual MainViewModel GetMainViewModel()
        {
            return new MainViewModel(this);
        }

        /// <summary>
        /// The subscriptions are made before InitializeWindow calls ShowModule, so the first
        /// module's ModuleAdded is already handled.
        /// </summary>
        private void InitViewModel()
        {
            viewModel = GetMainViewModel();
            viewModel.ModuleAdded += this.OnModuleAdded;
            viewModel.ModuleRemoved += this.OnModuleRemoved;
            viewModel.ModuleClosed += this.viewModel_ModuleClosed;
            viewModel.ModuleTransitionCompleted += this.OnModuleTransitionCompleted;
        }

        /// <summary>
        /// Exposes the form's own ribbon, the one that module ribbons are merged into.
        /// </summary>
        RibbonControl IRibbonControl.Ribbon
        {
            get { return ribbon; }
        }

        private void InitializeWindow(string id)
        {
            //Initialisation des composants Forms
            InitializeComponent();

            //Enregistrer la form
            EventPublisher.RegisterListener(this);

            //Inscrire FormClosing dans la liste des évnements.
            this.FormClosing += this.MainForm_FormClosing;

            //Inscrire OfficeNavigation_ItemClick dans la liste des évnements.
            officeNavigation.ItemClick += this.officeNavigation_ItemClick;

            // Has to run before the SetParameter call below, which reads documentsModule.
            GetListModule();

            // mainObject must be set after this call, because the Register call below reads its
            // Id; in this code that happens only when the module's view model raises
            // ViewModelObject, and the handler for that is attached inside GetModule.
            IDefaultModule module = GetModule(id);

            // Hands the default module's view model to the document list's view model as its
            // parameter.
            ViewModelHelper.SetParameter(documentsModule.ViewModel, ((ISupportViewModel)module).ViewModel);

            //Register window
            WindowRepository.Register(mainObject.Id, this);

            listModule = TypeRepository.GetItem<IModuleList>();
            ViewModelHelper.SetModuleParameters(listModule, viewModel);

            // DefaultModule is set before ShowModule because AddNavigation, reached through
            // OnModuleAdded, compares each module's type with DefaultModule to decide that it
            // takes the Home item.
            viewModel.DefaultModule = module;
            viewModel.ShowModule(module);

            //Définir le titre
            SetCaption(mainObject.Name);
            this.SetSlideAnimation();

            // Closes the startup splash screen; any exception, such as when no splash is open, is
            // ignored.
            try { SplashScreenManager.CloseForm(); } catch(Exception) { }
        }

        private void GetListModule()
        {
            // The list view model gets the main view model through SetViewParameters before it is
            // wrapped in a module.
            var listViewModel = TypeRepository.GetItem<IDocumentListViewModel>();
            ViewModelHelper.SetViewParameters(listViewModel, viewModel);
            documentsModule = new DocumentListModule(listViewModel);
        }

        /// <summary>
        /// Creates the default module's view model, then gives it either the project id string or,
        /// when id is null or empty, a new main object, and resolves the module for that view
        /// model.
        /// </summary>
        private IDefaultModule GetModule(string id)
        {
            var moduleViewModel = TypeRepository.GetItem<IDefaultModuleViewModel>();
            // Attached before the parameter is set, so a ViewModelObject change raised while the
            // parameter is applied still reaches the handler.
            moduleViewModel.PropertyChanged += this.ModuleViewModel_PropertyChanged;
            ViewModelHelper.SetViewParameters(moduleViewModel, viewModel);

            if (!string.IsNullOrEmpty(id))
            {
                ViewModelHelper.SetParameter(moduleViewModel, id);
            }
            else
            {
                // The session is not disposed here, because the new object belongs to it.
                UnitOfWork unitOfWork = DefaultConnectionManager.Instance.GetSession();
                IMainObject editable = TypeRepository.GetItem<IMainObject>(unitOfWork);
                ViewModelHelper.SetParameter(moduleViewModel, editable);
            }
            return TypeRepository.GetItem<IDefaultModule>(moduleViewModel);
        }

        /// <summary>
        /// Moves this window's registration when the module loads another object: it unhooks the
        /// old object and unregisters its id, then registers the new id and watches the new
        /// object's Name. For example, if project A's object is replaced by project B's, the window
        /// is then found by B's id only.
        /// </summary>
        private void ModuleViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ViewModelObject")
            {
                if (mainObject != null)
                {
                    mainObject.PropertyChanged -= this.mainObject_PropertyChanged;
                    WindowRepository.Unregister(mainObject.Id);
                }
                mainObject = ((IModuleDetailViewModel)sender).ViewModelObject as IMainObject;

                WindowRepository.Register(mainObject.Id, this);
                mainObject.PropertyChanged += this.mainObject_PropertyChanged;
                SetCaption(mainObject.Name);
            }
        }

        private void MainForm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedItem")
            {
                (((ISupportViewModel)viewModel.DefaultModule).ViewModel as ISupportParameter).Parameter =
                    (listModule.ListViewModel as IListViewModel).SelectedItem;
            }
        }

        /// <summary>
        /// Keeps the window title in step when the project is renamed.
        /// </summary>
        private void mainObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name")
            {
                SetCaption(((IMainObject)sender).Name);
            }
        }

        /// <summary>
        /// The sender is the module's control. It is docked into ModuleContainer and brought to the
        /// front so that it covers earlier modules still parented there.
        /// </summary>
        private void OnModuleAdded(object sender, EventArgs e)
        {
            var moduleControl = sender as Control;
            moduleControl.Dock = DockStyle.Fill;
            moduleControl.Parent = this.ModuleContainer;
            moduleControl.BringToFront();

            var ribbonModuleControl = moduleControl as IRibbonControl;
            if (ribbonModuleControl != null)
            {
                // After the merge, the merged page whose name matches the module ribbon's selected
                // page is selected; FirstOrDefault gives null when no merged page matches.
                ribbon.MergeRibbon(ribbonModuleControl.Ribbon);
                ribbon.SelectedPage = ribbon.MergedPages.FirstOrDefault(c => c.Name == ribbonModuleControl.Ribbon.SelectedPage.Name);
            }
            else
            {
                // A module without its own ribbon leaves only the form's Help page showing.
                ribbon.UnMergeRibbon();
            }

            // Navigation items are matched by reference on Tag, so each module gets at most one
            // bar item; AddNavigation checks this again.
            var existItem = officeNavigation.Items.Any(c => c.Tag == moduleControl);
            if (!existItem)
                this.AddNavigation(moduleControl);
        }

        /// <summary>
        /// Only detaches the control; the navigation item stays until the module is closed.
        /// </summary>
        private void OnModuleRemoved(object sender, EventArgs e)
        {
            (sender as Control).Parent = null;
        }

        /// <summary>
        /// Closing a module removes both its control and its bar item. Closing the default module
        /// closes the window; when WindowRepository holds just one window, a new project window is
        /// opened first so the application keeps a window. Closing any other module goes back to
        /// the main module.
        /// </summary>
        private void viewModel_ModuleClosed(object sender, EventArgs e)
        {
            Control moduleControl = sender as Control;
            moduleControl.Parent = null;
            this.RemoveNavigation(moduleControl);

            if (moduleControl == viewModel.DefaultModule)
            {
                if (WindowRepository.Count() == 1)
                {
                    this.NewProject();
                }
                Close();
            }
            else
            {
                viewModel.ShowMainModule();
            }
        }

        private void OnModuleTransitionCompleted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The default module's type reuses the first bar item, the Home item created in the
        /// designer, by tagging it. Any other module gets a new item captioned from
        /// IModule.Caption, so it must implement IModule or the cast throws.
        /// </summary>
        public void AddNavigation(object module)
        {
            if (officeNavigation.Items.Any(c => c.Tag == module))
                return;

            if (module.GetType() == viewModel.DefaultModule.GetType())
            {
                officeNavigation.Items[0].Tag = module;
            }
            else
            {
                var navItem = new NavigationBarItem();
                navItem.Text = ((IModule)module).Caption;
                navItem.Tag = module;
                officeNavigation.Items.Add(navItem);
            }
        }

        /// <summary>
        /// Finds the item by its Tag reference; nothing happens when the module has no item.
        /// </summary>
        public void RemoveNavigation(object module)
        {
            var navItem = officeNavigation.Items.FirstOrDefault(c => c.Tag == module);
            if (navItem != null)
            {
                officeNavigation.Items.Remove(navItem);
            }
        }

        /// <summary>
        /// Renames the module's bar item; a module with no item is ignored.
        /// </summary>
        public void SetNavigationCaption(object module, string caption)
        {
            var navItem = officeNavigation.Items.FirstOrDefault(c => c.Tag == module);
            if (navItem != null)
            {
                navItem.Text = caption;
            }
        }

        /// <summary>
        /// Items whose Tag is not a module, such as Home before the default module has tagged it,
        /// do nothing.
        /// </summary>
        private void officeNavigation_ItemClick(object sender, NavigationBarItemEventArgs e)
        {
            if (e.Item.Tag is IModule)
            {
                viewModel.ShowModule(e.Item.Tag as IModule);
            }
        }

        /// <summary>
        /// With GetSoftwareCaption returning "" and an empty name, the title becomes " - Untitled";
        /// a subclass returning "Mindmap" with name "Plan" gives "Mindmap - Plan".
        /// </summary>
        private void SetCaption(string name)
        {
            var currName = "Untitled";
            if (!string.IsNullOrEmpty(name))
            {
                currName = name;
            }
            Text = string.Format("{0} - {1}", GetSoftwareCaption(), currName);
        }
        
        /// <summary>
        /// Subclasses supply the product name for the title; the base gives an empty string.
        /// </summary>
        protected virtual string GetSoftwareCaption()
        {
            return "";
        }

        /// <summary>
        /// Used as the title of the viewer settings in the standard edition's sharing path.
        /// </summary>
        protected virtual string GetViewerCaption()
        {
            return "XtremeViewer";
        }

        /// <summary>
        /// Subscribed in InitializeWindow; when the view model refuses to close, for example with
        /// unsaved work, the close is cancelled.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (viewModel.CheckClose() == false)
            {
                e.Cancel = true;
            }
        }

        private void iClose_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            WindowRepository.Unregister(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// The list is cleared first so that a second call still leaves a single slide transition
        /// bound to ModuleContainer.
        /// </summary>
        private void SetSlideAnimation()
        {
            this.transitionManager.Transitions.Clear();
            SlideTransition slide = new SlideTransition();
            slide.Parameters.FrameInterval = 5000;
            Transition transition = new Transition();
            transition.TransitionType = slide;
            transition.Control = ModuleContainer;
            this.transitionManager.Transitions.Add(transition);
        }

        /// <summary>
        /// Must be paired with EndTransition: Start captures the container's current look, and End
        /// animates from it to whatever the container then shows.
        /// </summary>
        public void StartTransition()
        {
            this.transitionManager.StartTransition(this.ModuleContainer);
        }

        public void EndTransition()
        {
            this.transitionManager.EndTransition();
        }

        // The interfaces name the form's transition manager and alert control thus.
        public DevExpress.Utils.Animation.TransitionManager Transition => this.transitionManager;

        public DevExpress.XtraBars.Alerter.AlertControl Alert => this.alertControl;

        /// <summary>
        /// base.OnFormClosing raises FormClosing, so a cancel from MainForm_FormClosing is already
        /// visible here; a cancelled close keeps this form listening to events.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel)
            {
                EventPublisher.UnregisterListener(this);
            }
        }

        /// <summary>
        /// Lets subclasses hide the Images button in the tile pane.
        /// </summary>
        protected void ShowLibrary(bool visible)
        {
            this.navBtnLibrary.Visible = visible;
        }

        /// <summary>
        /// Called by the ribbon's View Help button; a subclass can pass its own address to
        /// ShowHelp(string).
        /// </summary>
        protected abstract void ShowHelp();

        #region NavigationPane
        private void navBtnHome_ElementClick(object sender, NavElementEventArgs e)
        {
            this.viewModel.ShowMainModule();
        }

        /// <summary>
        /// Resolves a new window through TypeRepository and shows it without an id, so it starts on
        /// a new project.
        /// </summary>
        private void NewProject()
        {
            Form mainForm = TypeRepository.GetItem<IMainForm>() as Form;
            mainForm.Show();
        }

        /// <summary>
        /// Uses icon.ico from the application folder when the file exists; otherwise the form keeps
        /// its default icon.
        /// </summary>
        public void Brand()
        {
            var iconFile = Path.Combine(Application.StartupPath, "icon.ico");
            if (File.Exists(iconFile))
            {
                this.Icon = new System.Drawing.Icon(iconFile);
            }
        }

        private void btnClose_ElementClick(object sender, NavElementEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The Share button builds a viewer setup of the current project.
        /// </summary>
        private void navBtnShare_ElementClick(object sender, NavElementEventArgs e)
        {
            this.CreateViewer();
        }

        private void barItemDelete_ItemClick(object sender, TileItemEventArgs e)
        {
            if (XtraMessageBox.Show("Would you like to delete the current project?",
                "Delete Confirmation", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                var entity = mainObject as XPCustomObject;
                entity.Delete();
                entity.Session.CommitTransaction();

                if (WindowRepository.Count() == 1)
                {
                    this.NewProject();
                }

                Close();
            }
        }

        private void navBtnHelp_ElementClick(object sender, NavElementEventArgs e)
        {
            var param = "http://vendor.example/docs/xtreme";
            try
            {
                Process.Start(param);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                Process.Start("IExplore.exe", param);
            }
        }

        /// <summary>
        /// Loads the first stored software settings object, or creates one. The "standard" edition
        /// replaces it with a new, unsaved object that has fixed title, icon and help values and
        /// carries over the version interval. "professional" lets the user edit the stored object
        /// in a branding dialog, and cancelling returns without a setup. Any other edition passes
        /// the stored object on unchanged. Exceptions are shown in a message box.
        /// </summary>
        protected void CreateViewer()
        {
            viewModel.CheckClose();
            try
            {
                using (UnitOfWork unit = DefaultConnectionManager.Instance.GetSession())
                {
                    // A null criteria makes FindObject return the first stored object of this
                    // type, or null when there is none.
                    var software = unit.FindObject<XtremeSoftwareObject>(null);
                    if (software == null)
                        software = new XtremeSoftwareObject(unit);

                    var interval = software.GetVersionInterval();

                    var systemObj = SystemObject.Instance;
                    if (systemObj.SoftwareVersion == "standard")
                    {
                        software = new XtremeSoftwareObject();
                        software.SoftwareTitle = GetViewerCaption();
                        software.IconPath = Path.Combine(Application.StartupPath, "icon.ico");
                        software.HelpURL = "http://vendor.example/docs/xtreme";
                        software.VersionInterval = interval;
                    }
                    else if (systemObj.SoftwareVersion == "professional")
                    {
                        using (ShareForm shareForm = new ShareForm())
                        {
                            using (MainBrandingDialog mainBrand = new MainBrandingDialog())
                            {
                                mainBrand.Entity = software;
                                shareForm.AddControl(mainBrand);

                                if (shareForm.ShowDialog() == DialogResult.OK)
                                {
                                    // The object is saved and committed only when the session
                                    // marks it as new or changed.
                                    if (software.Session.IsObjectToSave(software))
                                    {
                                        software.Save();
                                        unit.CommitChanges();
                                    }
                                    // Sharing type All turns AllowShare off; any other sharing
                                    // type turns it on.
                                    if (software.SharingType == XtremeSharingType.All)
                                        software.AllowShare = false;
                                    else
                                        software.AllowShare = true;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                    CreateSetup(software);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Setup Error");
            }
        }

        /// <summary>
        /// Clones the project and the software settings into the database at the builder's path and
        /// saves the clones. It then closes that session and builds the setup from the original
        /// project's install id and id. Errors are shown in a message box, and the overlay is
        /// closed in the finally block whether or not the build succeeds.
        /// </summary>
        private void CreateSetup(XtremeSoftwareObject software)
        {
            if (software == null)
                return;

            ShowOverlayForm("Sharing", "Please wait...");
            try
            {
                IMainObject newMainObj = null;
                XtremeSoftwareObject newSoftwareObj = null;
                var setUp = new Builder.SetupBuilder();
                var unit = ConnectionHelper.GetSession(setUp.DatabasePath, true);
                newMainObj = mainObject.Clone(unit, true) as IMainObject;
                newSoftwareObj = software.Clone(unit, true) as XtremeSoftwareObject;

                // The original project's install id is made once and saved, so every later setup
                // built from this project reuses the same id; the copy's id is cleared just below.
                if(mainObject.ViewerInstallId.IsNullOrEmpty())
                {
                    mainObject.ViewerInstallId = Guid.NewGuid().ToString();
                    mainObject.SaveChanges();
                }

                //Clean Initial Sharing ID for Viewer On New Copy Main Obj
                newMainObj.ViewerInstallId = string.Empty;

                if (newMainObj == null || newSoftwareObj == null)
                    throw new Exception("Error ocurred while trying to copy project.");

                newSoftwareObj.Save();
                newMainObj.SaveChanges();

                // Closing the connection ends this form's use of the copied database before the
                // builder runs.
                unit.Connection.Close();
                unit.Dispose();

                setUp.CreateSetup(mainObject.ViewerInstallId, mainObject.Id, newSoftwareObj);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Sharing");
            }
            finally
            {
                CloseOverlayForm();
            }
        }

        private void navBtnLibrary_ElementClick(object sender, NavElementEventArgs e)
        {
            if (libraryModule == null)
            {
                libraryModule = new DiagramLibraryListModule();
                ViewModelHelper.SetModuleParameters(libraryModule, viewModel);
            }
            viewModel.ShowModule(libraryModule);
        }

        private void navBtnDocuments_ElementClick(object sender, NavElementEventArgs e)
        {
            ShowDocumentsModule();
        }

        /// <summary>
        /// The list is refreshed before it is shown, so projects added or deleted since it was last
        /// shown are listed.
        /// </summary>
        protected void ShowDocumentsModule()
        {
            documentsModule.RefreshDocuments();
            viewModel.ShowModule(documentsModule);
        }

        #endregion

        #region TileNavPane

        /// <summary>
        /// Each branch hides the dropdown before acting, so the menu does not stay open over the
        /// dialog or window that follows.
        /// </summary>
        private void tileNavPane1_ElementClick(object sender, NavElementEventArgs e)
        {
            if(e.Element == navNewProject)
            {
                tileNavPane1.HideDropDownWindow();
                this.NewProject();
            }
            else if(e.Element == navOpenProject)
            {
                tileNavPane1.HideDropDownWindow();
                this.OpenProjectList();
            }
            else if (e.Element == navDeleteProject)
            {
                tileNavPane1.HideDropDownWindow();
                // After a confirmed delete, the object is deleted and committed; if this is the
                // only registered window, a new project window opens before this one closes.
                if (XtraMessageBox.Show("Would you like to delete?",
                "Delete Confirmation", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    var entity = mainObject as XPCustomObject;
                    entity.Delete();
                    entity.Session.CommitTransaction();

                    if (WindowRepository.Count() == 1)
                    {
                        this.NewProject();
                    }

                    Close();
                }
            }
            else if (e.Element == navExportFile)
            {
                tileNavPane1.HideDropDownWindow();
                this.ExportFile();
            }
            else if (e.Element == navImportFile)
            {
                tileNavPane1.HideDropDownWindow();
                this.ImportFile();
            }
            else if (e.Element == navBackup)
            {
                tileNavPane1.HideDropDownWindow();
                this.Backup();
            }
            else if (e.Element == navRestore)
            {
                tileNavPane1.HideDropDownWindow();
                this.Restore();
            }
            else if (e.Element == navRepair)
            {
                tileNavPane1.HideDropDownWindow();
                this.Repair();
            }
        }

        /// <summary>
        /// The list is refreshed first so it reflects imports, exports and deletions.
        /// </summary>
        protected void OpenProjectList()
        {
            listModule.ListViewModel.Refresh();
            viewModel.ShowModule((IModule)listModule);
        }

        /// <summary>
        /// If the shell cannot open the address and throws Win32Exception, the address is opened
        /// again through the IExplore.exe executable.
        /// </summary>
        private void iForum_ItemClick(object sender, ItemClickEventArgs e)
        {
            var param = "http://vendor.example/vbforum";
            try
            {
                Process.Start(param);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                Process.Start("IExplore.exe", param);
            }
        }

        private void iHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowHelp();
        }

        /// <summary>
        /// Uses the same fallback as the forum link: on Win32Exception the address is passed to
        /// IExplore.exe.
        /// </summary>
        protected void ShowHelp(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                Process.Start("IExplore.exe", url);
            }
        }
        
        /// <summary>
        /// Subclasses give the file dialog filter for project files; the base empty string makes
        /// ExportFile and ImportFile throw before any dialog opens.
        /// </summary>
        protected virtual string GetFileNameFilter()
        {
            return "";
        }

        /// <summary>
        /// A project that has not been saved is refused with a message. A missing filter throws to
        /// the caller, because that check is outside the try block. Failures during the export
        /// itself are shown in a message box, and the overlay always closes in the finally block.
        /// </summary>
        public void ExportFile()
        {
            if(mainObject.IsNew())
            {
                XtraMessageBox.Show("Please save project before proceeding.");
                return;
            }
            var filter = this.GetFileNameFilter();
            if (filter.IsNullOrEmpty())
                throw new Exception("No filter for project file was found.");

            using (var fileDialog = new SaveFileDialog())
            {
                fileDialog.Filter = filter;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    ShowOverlayForm("Export", "Please wait while exporting project...");
                    try
                    {
                        // The chosen file is opened (made if new) as its own database, and the
                        // current project is cloned into it and saved.
                        using (UnitOfWork unitOfWork = ConnectionHelper.GetSession(fileDialog.FileName, true))
                        {
                            var newModel = mainObject as IModuleCloneable;
                            IMainObject modelClone = newModel.Clone(unitOfWork, false) as IMainObject;
                            modelClone.SaveChanges();
                        }

                        XtraMessageBox.Show("Project was exported successfully.", "Project Export");

                        this.OpenProjectList();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        CloseOverlayForm();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the chosen file as a database, takes the first main object stored in it, clones it
        /// into the default database and saves it; afterwards the project list is shown.
        /// </summary>
        public void ImportFile()
        {
            var filter = this.GetFileNameFilter();
            if (filter.IsNullOrEmpty())
                throw new Exception("No filter for project file was found.");

            using (var fileDialog = new OpenFileDialog())
            {
                fileDialog.Filter = filter;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    ShowOverlayForm("Export", "Please wait while importing project...");
                    try
                    {
                        using (UnitOfWork unitOfWork = ConnectionHelper.GetSession(fileDialog.FileName, true))
                        {
                            var type = TypeRepository.GetType<IMainObject>();
                            IMainObject model = unitOfWork.FindObject(type, null) as IMainObject;
                            // This exception is caught below and its message is shown, like any
                            // other import failure.
                            if (model == null)
                                throw new Exception("Project was not found within file.");

                            using (UnitOfWork defaultSession = DefaultConnectionManager.Instance.GetSession())
                            {
                                IMainObject item = model.Clone(defaultSession, false) as IMainObject;
                                item.SaveChanges();
                            }
                        }
                        XtraMessageBox.Show("Project was imported successfully.", "Project Import");
                        OpenProjectList();
                    }
                    catch(Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        CloseOverlayForm();
                    }
                }
            }
        }

        /// <summary>
        /// Repair, Backup and Restore only publish events through EventPublisher, and subclasses
        /// can override them.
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

        #endregion

        #region Alert Form
        private void ShowNotification(string caption, string message)
        {
            AlertInfo info = new AlertInfo(caption, message);
            this.alertControl.Show(this, info);
        }

        /// <summary>
        /// The alert uses the event's Windows caption and its message text.
        /// </summary>
        public void ShowAlert(ShowNotificationEvent message)
        {
            this.ShowNotification(message.MessageOptions.Win.Caption, message.MessageOptions.Message);
        }

        #endregion

        /// <summary>
        /// A non-empty message shows a text overlay on this form; an existing overlay is closed
        /// first so at most one handle is kept. An empty message shows the default wait form with
        /// the caption instead. Exceptions are ignored so that a display failure never stops the
        /// work it covers.
        /// </summary>
        private void ShowOverlayForm(string caption, string message)
        {
            try
            {
                if (!string.IsNullOrEmpty(message))
                {
                    // Create and configure the painter.
                    var waitFormPainter = new OverlayTextPainter();
                    waitFormPainter.Text = message;

                    if (this.overlayHandle != null)
                    {
                        SplashScreenManager.CloseOverlayForm(this.overlayHandle);
                        this.overlayHandle = null;
                    }
                    this.overlayHandle = SplashScreenManager.ShowOverlayForm(this, null, null, null, null, null, null, new OverlayWindowCompositePainter(waitFormPainter));
                }
                else
                {
                    SplashScreenManager.ShowDefaultWaitForm(this, true, true, caption, message);
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Closes whichever display ShowOverlayForm chose: the overlay when a handle is held,
        /// otherwise the default wait form. If that throws, CloseForm is tried instead.
        /// </summary>
        private void CloseOverlayForm()
        {
            try
            {
                if (overlayHandle != null)
                {
                    SplashScreenManager.CloseOverlayForm(this.overlayHandle);
                    this.overlayHandle = null;
                }
                else
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
            }
            catch (Exception)
            {
                SplashScreenManager.CloseForm();
            }
        }

        /// <summary>
        /// Wait form events published anywhere in the application go through the same overlay
        /// methods as this form's own long tasks, so they share the single overlay handle.
        /// </summary>
        void IEventListener<ShowWaitFormEvent>.Handle(ShowWaitFormEvent message)
        {
            this.ShowOverlayForm(message.Caption, message.Message);
        }

        /// <summary>
        /// Closes the overlay or wait form, whichever is open, the same way as the form's own
        /// tasks.
        /// </summary>
        void IEventListener<CloseWaitFormEvent>.Handle(CloseWaitFormEvent message)
        {
            this.CloseOverlayForm();
        }

        /// <summary>
        /// Notifications published anywhere in the application (the database service's backup and restore) show as alerts
        /// on this window.
        /// </summary>
        void IEventListener<ShowNotificationEvent>.Handle(ShowNotificationEvent message)
        {
            this.ShowAlert(message);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }
    }
}
