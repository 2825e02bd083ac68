/*
 * Hosts one project window and hands its work to a view model. The constructor builds the ribbon
 * UI and then creates a DataProjectMainViewModel, passing the form itself. It initializes that
 * view model from the file location, shows its main module and registers the form with
 * EventPublisher. The view model reaches the ribbon, navigation bar, status bar, module container,
 * transition manager and alert control through the interface properties. The Backup, Restore and
 * Repair buttons only publish database events for other listeners. Closing asks the view model
 * first, and only an accepted close unregisters the form from events.
 */
#region

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Animation;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using QuabeRa.Core.Events;
using QuabeRa.Data.Events;
using QuabeRa.DataBuilder.ViewModels;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Utils;
using QuabeRa.Utils.Events;

#endregion

namespace QuabeRa.DataBuilder.Forms
{
    public class MainProjectForm : XtraForm, IMainProjectForm, IMainForm, ISupportTransitions, IRibbonForm, IAlertForm
    {
        private IProjectMainViewModel viewModel;

        #region Fields

        private string projectName;

        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors and Destructors

        public MainProjectForm(string fileLocation, string projectName)
        {
            // Runs first so that the controls exposed through the interface properties exist
            // before the view model receives this form and shows its main module.
            this.InitializeComponent();
            this.ProjectName = projectName;
            this.InitViewModel(fileLocation);
            FormHelper.SetIcon(this);
            // Paired with UnregisterListener in OnFormClosing, which runs only when a close is not
            // cancelled.
            EventPublisher.RegisterListener(this);
        }

        private void InitViewModel(string fileLocation)
        {
            this.viewModel = new DataProjectMainViewModel(this);

            this.viewModel.Initialize(fileLocation);
            this.viewModel.ShowMainModule();
        }

        #endregion

        #region Interface Implementations

        #region IMainProjectForm

        public ModuleBase.Controls.ModuleContainer ModuleContainer => this.moduleContainer;

        public TransitionManager Transition => this.transitionManager;

        public OfficeNavigationBar OfficeNavBar => this.officeNavBar;
        public RibbonControl Ribbon => this.ribbon;

        public RibbonStatusBar StatusBar => this.statusBar;

        public AlertControl Alert => this.alertControl;

        #endregion

        #endregion

        #region Public Methods and Operators

        public void NewProject()
        {
        }

        public void SetCaption(string caption)
        {
            this.Text = caption;
        }

        #endregion

        #region Methods

        /// <summary>
        /// When a child ribbon merges in, this keeps the tab the child had selected. It looks up a
        /// merged page with the same name and, failing that, looks inside the merged category named
        /// like the child page's category. For example, a child with page "Edit" selected in
        /// category "Tools" selects "Tools"/"Edit" if no top-level "Edit" exists. With no match,
        /// the current selection stays.
        /// </summary>
        private void Ribbon_Merge(object sender, RibbonMergeEventArgs e)
        {
            RibbonPage page = e.MergeOwner.MergedPages.GetPageByName(e.MergedChild.SelectedPage.Name);

            if (page == null)
            {
                RibbonPageCategory category =
                    e.MergeOwner.MergedCategories.GetCategoryByName(e.MergedChild.SelectedPage.Category.Name);
                if (category != null)
                {
                    page = category.Pages.GetPageByName(e.MergedChild.SelectedPage.Name);
                }
            }

            if (page != null)
            {
                e.MergeOwner.SelectedPage = page;
            }
        }

        /// <summary>
        /// Dispose unregisters from WindowRepository as well, so a form disposed without being
        /// closed is also removed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            WindowRepository.Unregister(this);
            base.OnClosed(e);
        }

        #endregion

        #region Implemented Interfaces

        #region ISupportTransitions

        public void StartTransition()
        {
            this.transitionManager.StartTransition(this.moduleContainer);
        }

        public void EndTransition()
        {
            this.transitionManager.EndTransition();
        }

        #endregion

        #region Closing

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A project with unsaved changes asks to save them first; Cancel keeps the window open.
            if (!this.viewModel.CheckClose())
            {
                e.Cancel = true;
                return;
            }
            // Placed after the cancel check, so a window kept open keeps receiving published
            // events.
            EventPublisher.UnregisterListener(this);
            base.OnFormClosing(e);
        }

        #endregion

        #region Help

        protected virtual void ShowHelp()
        {
            string helpUrl = "http://docs.example/help/";
            try
            {
                // If starting the URL throws Win32Exception, the URL is passed to IExplore.exe
                // instead; a failure there propagates to the caller.
                Process.Start(helpUrl);
            }
            catch (Win32Exception)
            {
                Process.Start("IExplore.exe", helpUrl);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // transitionManager and alertControl were created with the components container, so
            // disposing components disposes them too.
            WindowRepository.Unregister(this);
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Repair, Restore and Backup do no database work here; each sends a new event to whatever
        /// listeners EventPublisher has registered.
        /// </summary>
        protected void Repair()
        {
            EventPublisher.SendEvent(new DatabaseRepairEvent());
        }

        protected void Restore()
        {
            EventPublisher.SendEvent(new DatabaseRestoreEvent());
        }

        protected void Backup()
        {
            EventPublisher.SendEvent(new DatabaseBackupEvent());
        }

        /// <summary>
        /// btnSupportForum has Visibility Never, so this runs only if the button is made visible;
        /// it uses the same fallback as ShowHelp.
        /// </summary>
        private void btnSupportForum_ItemClick(object sender, ItemClickEventArgs e)
        {
            string url = "http://forum.example/vbforum";
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception)
            {
                Process.Start("IExplore.exe", url);
            }
        }

        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowHelp();
        }

        /// <summary>
        /// The delay is set before Show so that this alert uses the message's Duration. data turns
        /// a null or empty Url into an empty string, while the raw Url is still passed as the last
        /// argument.
        /// </summary>
        public void ShowAlert(ShowMessageEvent message)
        {
            this.alertControl.AutoFormDelay = message.Duration;
            string data = !string.IsNullOrEmpty(message.Url) ? message.Url : string.Empty;
            this.alertControl.Show(this, message.Caption, message.Message, data, message.Image, message.Url);
        }

        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem btnSupportForum;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBar;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavBar;
        private DevExpress.XtraBars.Navigation.NavigationBarItem navBarHome;
        private TransitionManager transitionManager;
        private ModuleBase.Controls.ModuleContainer moduleContainer;
        private DevExpress.XtraBars.BarButtonItem iBackup;
        private DevExpress.XtraBars.BarButtonItem iRestore;
        private DevExpress.XtraBars.BarButtonItem iRepair;
        private RibbonPage ribbonPageSystem;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPage ribbonPage3;
        private RibbonPage pageView;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonPage ribbonPage4;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDown;
        private DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem skinPalette;

        /// <summary>
        /// iRepair is also hidden with Visibility Never, unlike iBackup and iRestore.
        /// </summary>
        private void iRepair_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Repair();
        }

        private void iRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Restore();
        }

        private void iBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Backup();
        }

        /// <summary>
        /// Stores the active skin together with the palette taken from the clicked gallery item,
        /// then persists both through Save.
        /// </summary>
        private void skinSelected(object sender, GalleryItemClickEventArgs e)
        {
            SkinSettingsHelper.Instance.SkinName = UserLookAndFeel.Default.ActiveLookAndFeel.ActiveSkinName;
            SkinSettingsHelper.Instance.SkinPaletteName = e.Item.Value.ToString();
            SkinSettingsHelper.Instance.Save();
        }

        #region IMainForm

        void IMainForm.Show()
        {
            Show();
        }

        /// <summary>
        /// Form.Close runs OnFormClosing, so a close requested through the interface can still be
        /// cancelled by the view model.
        /// </summary>
        void IMainForm.Close()
        {
            Close();
        }

        private string ProjectName
        {
            get { return this.projectName; }
            set { this.projectName = value; }
        }

        #endregion

        /// <summary>
        /// The ribbon page MergeOrder values 98, 99 and 100 order View, System and Help among the
        /// pages of a merged child ribbon. The BeginInit and SuspendLayout calls at the start must
        /// pair with the EndInit and ResumeLayout calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(MainProjectForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnSupportForum = new DevExpress.XtraBars.BarButtonItem();
            this.iBackup = new DevExpress.XtraBars.BarButtonItem();
            this.iRestore = new DevExpress.XtraBars.BarButtonItem();
            this.iRepair = new DevExpress.XtraBars.BarButtonItem();
            this.skinDropDown = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinPalette = new DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem();
            this.pageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageSystem = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.statusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.transitionManager = new DevExpress.Utils.Animation.TransitionManager(this.components);
            this.moduleContainer = new QuabeRa.ModuleBase.Controls.ModuleContainer();
            this.officeNavBar = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            this.navBarHome = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleContainer)).BeginInit();
            this.moduleContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavBar)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnHelp,
            this.btnSupportForum,
            this.iBackup,
            this.iRestore,
            this.iRepair,
            this.skinDropDown,
            this.skinPalette});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbon.MaxItemId = 26;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 283;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageView,
            this.ribbonPageSystem,
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(899, 126);
            this.ribbon.StatusBar = this.statusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.Ribbon_Merge);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Help";
            this.btnHelp.Id = 1;
            this.btnHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.ImageOptions.Image")));
            this.btnHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.ImageOptions.LargeImage")));
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // btnSupportForum
            // 
            this.btnSupportForum.Caption = "Forum";
            this.btnSupportForum.Id = 2;
            this.btnSupportForum.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSupportForum.ImageOptions.SvgImage")));
            this.btnSupportForum.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.btnSupportForum.Name = "btnSupportForum";
            this.btnSupportForum.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSupportForum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSupportForum_ItemClick);
            // 
            // iBackup
            // 
            this.iBackup.Caption = "Backup";
            this.iBackup.Id = 3;
            this.iBackup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iBackup.ImageOptions.SvgImage")));
            this.iBackup.Name = "iBackup";
            this.iBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iBackup_ItemClick);
            // 
            // iRestore
            // 
            this.iRestore.Caption = "Restore";
            this.iRestore.Id = 4;
            this.iRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iRestore.ImageOptions.SvgImage")));
            this.iRestore.Name = "iRestore";
            this.iRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRestore_ItemClick);
            // 
            // iRepair
            // 
            this.iRepair.Caption = "Repair";
            this.iRepair.Id = 5;
            this.iRepair.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iRepair.ImageOptions.SvgImage")));
            this.iRepair.Name = "iRepair";
            this.iRepair.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iRepair.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRepair_ItemClick);
            // 
            // skinDropDown
            // 
            this.skinDropDown.Id = 22;
            this.skinDropDown.Name = "skinDropDown";
            // 
            // skinPalette
            // 
            this.skinPalette.Caption = "skinPaletteRibbonGalleryBarItem1";
            this.skinPalette.Id = 25;
            this.skinPalette.Name = "skinPalette";
            this.skinPalette.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.skinSelected);
            // 
            // pageView
            // 
            this.pageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.pageView.MergeOrder = 98;
            this.pageView.Name = "pageView";
            this.pageView.Text = "View";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.skinDropDown);
            this.ribbonPageGroup3.ItemLinks.Add(this.skinPalette);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Appearance";
            // 
            // ribbonPageSystem
            // 
            this.ribbonPageSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPageSystem.MergeOrder = 99;
            this.ribbonPageSystem.Name = "ribbonPageSystem";
            this.ribbonPageSystem.Text = "System";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.iBackup);
            this.ribbonPageGroup2.ItemLinks.Add(this.iRestore);
            this.ribbonPageGroup2.ItemLinks.Add(this.iRepair);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "System";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.MergeOrder = 100;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Help";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSupportForum);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnHelp);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Support";
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(2, 401);
            this.statusBar.Name = "statusBar";
            this.statusBar.Ribbon = this.ribbon;
            this.statusBar.Size = new System.Drawing.Size(895, 27);
            // 
            // moduleContainer
            // 
            this.moduleContainer.Controls.Add(this.officeNavBar);
            this.moduleContainer.Controls.Add(this.statusBar);
            this.moduleContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moduleContainer.Location = new System.Drawing.Point(0, 126);
            this.moduleContainer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.moduleContainer.Name = "moduleContainer";
            this.moduleContainer.Size = new System.Drawing.Size(899, 430);
            this.moduleContainer.TabIndex = 5;
            // 
            // officeNavBar
            // 
            this.officeNavBar.AppearanceItem.Disabled.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.officeNavBar.AppearanceItem.Disabled.Options.UseFont = true;
            this.officeNavBar.AppearanceItem.Hovered.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.officeNavBar.AppearanceItem.Hovered.Options.UseFont = true;
            this.officeNavBar.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.officeNavBar.AppearanceItem.Normal.Options.UseFont = true;
            this.officeNavBar.AppearanceItem.Pressed.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.officeNavBar.AppearanceItem.Pressed.Options.UseFont = true;
            this.officeNavBar.AppearanceItem.Selected.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.officeNavBar.AppearanceItem.Selected.Options.UseFont = true;
            this.officeNavBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.officeNavBar.Items.AddRange(new DevExpress.XtraBars.Navigation.NavigationBarItem[] {
            this.navBarHome});
            this.officeNavBar.Location = new System.Drawing.Point(2, 362);
            this.officeNavBar.Name = "officeNavBar";
            this.officeNavBar.Size = new System.Drawing.Size(895, 39);
            this.officeNavBar.TabIndex = 1;
            this.officeNavBar.Text = "officeNavigationBar1";
            // 
            // navBarHome
            // 
            this.navBarHome.Name = "navBarHome";
            this.navBarHome.Text = "Home";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "ribbonPage3";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "ribbonPage4";
            // 
            // MainProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 556);
            this.Controls.Add(this.moduleContainer);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainProjectForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MainProjectForm";
            this.Text = "BRIRERA";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleContainer)).EndInit();
            this.moduleContainer.ResumeLayout(false);
            this.moduleContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
