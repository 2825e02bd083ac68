/*
 * Builds a browser document module once a view model is attached. It lays out a ribbon, a central
 * panel with the view model's web view, and a collapsed side pane with its note and link controls.
 * It then binds ribbon buttons to commands on that view model. Pressing Enter in the address box
 * assigns Url, which loads the address, or a blank page when the address is empty.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using System;
using System.Windows.Forms;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Modules.Browser.Commands;
using QuabeRa.Modules.Browser.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Modules.Browser.Controls;

namespace QuabeRa.Modules.Browser.Modules
{
    public partial class BrowserModule : DocumentModuleBase, IBrowserPageModule
    {
        /// <summary>
        /// Binds ribbon items to commands. It exists only after OnViewModelAttached and is disposed
        /// in OnDisposing.
        /// </summary>
        CommandManager commands;

        /// <summary>
        /// Invoked on every change of the address editor's value, not only when Enter is pressed.
        /// </summary>
        public EventHandler AddressChangedEvent = null;

        public BrowserModule() : this(TypeRepository.GetItem<IBrowserWebPageViewModel>())
        {
        }

        /// <summary>
        /// Starts empty, so the first non-empty Url assignment is never skipped as a repeat.
        /// </summary>
        string _Url = "";
        public BrowserModule(IBrowserWebPageViewModel viewModel) : base(viewModel)
        {
        }

        /// <summary>
        /// Casts the base ViewModel, so any object that does not implement IBrowserWebPageViewModel
        /// makes this cast throw.
        /// </summary>
        IBrowserWebPageViewModel BrowserViewModel => (IBrowserWebPageViewModel)ViewModel;

        public string Url
        {
            get => _Url;
            set
            {
                if (!String.IsNullOrEmpty(value) && !String.IsNullOrEmpty(_Url) && _Url.ToLower() == value.ToLower()) return;
                _Url = value;
                // Touches a designer field, so Url must not be set before OnViewModelAttached has
                // run InitializeComponent.
                iAddress.EditValue = value;
                // A null or empty value shows an empty HTML document instead of navigating.
                if (String.IsNullOrEmpty(value)) LoadHtml("<html><body></body></html>");
                else BrowserViewModel.Load(value);
            }
        }

        protected override void OnViewModelAttached()
        {
            // Creates all the ribbon and panel fields, and every step below uses them.
            InitializeComponent();
            Ribbon.SelectedPage = pgHome;

            Control control = BrowserViewModel.WebView;
            control.Dock = DockStyle.Fill;
            control.BringToFront();

            Dock = DockStyle.Fill;
            browserPanel.Controls.Add(control);

            BrowserViewModel.LinkControl.Dock = DockStyle.Fill;
            linksPage.Controls.Add(BrowserViewModel.LinkControl);

            BrowserViewModel.NoteControl.Dock = DockStyle.Fill;
            notesPage.Controls.Add(BrowserViewModel.NoteControl);

            // Runs after the designer items exist, since each binding targets one of them. The
            // address handlers are hooked after that.
            InitializeCommands();
            txtAddress.MouseDown += TxtAddress_MouseDown;
            txtAddress.KeyDown += TxtAddress_KeyDown;
            txtAddress.EditValueChanged += TxtAddress_EditValueChanged;

            base.OnViewModelAttached();
        }

        private void TxtAddress_EditValueChanged(object sender, EventArgs e)
        {
            AddressChangedEvent?.Invoke(this, e);
        }

        private void TxtAddress_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void TxtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Navigates to the editor's current text. The Url setter ignores it when it
                // matches the current address case-insensitively.
                Url = ((DevExpress.XtraEditors.BaseEdit)sender).Text;
            }
        }

        void InitializeCommands()
        {
            // The view model must also implement IUpdateUI, or this cast throws.
            commands = new CommandManager((IUpdateUI)BrowserViewModel);

            commands.Bind(new SaveBrowserPageCommand(BrowserViewModel), iSave);
            commands.Bind(new EditBrowserPageCommand(BrowserViewModel), iEdit);
            commands.Bind(new BrowserPageBackCommand(BrowserViewModel), iBack);
            commands.Bind(new BrowserPageForwardCommand(BrowserViewModel), iForward);
            commands.Bind(new BrowserPageRefreshCommand(BrowserViewModel), iRefresh);

            commands.Bind(new DeleteBrowserPageCommand(BrowserViewModel), iDelete);
            commands.Bind(new CloseBrowserPageCommand(BrowserViewModel), iClose);

            commands.Bind(new AddBrowserPageLinkCommand(BrowserViewModel), iAddLink);
            commands.Bind(new RemoveBrowserPageLinkCommand(BrowserViewModel), iRemoveLink);
            commands.Bind(new ClearBrowserPageLinksCommand(BrowserViewModel), iClearLinks);

            commands.Bind(new ShowDevToolsCommand(BrowserViewModel), iDeveloperTools);
        }

        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon => ribbonControl1;

        /// <summary>
        /// Exceptions from the view model are caught and dropped, so the caller gets no signal that
        /// the load failed.
        /// </summary>
        public void LoadHtml(string html)
        {
            try
            {
                BrowserViewModel.LoadHtml(html);
            }
            catch (Exception)
            {
            }
        }

        protected override void OnDisposing()
        {
            // Releases commands before base disposal. Only OnViewModelAttached assigns commands.
            commands.Dispose();
            base.OnDisposing();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// browserPanel is added first so it fills the space left after the ribbon docks at the top
        /// and the collapsed navigation pane docks at the right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserModule));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iBack = new DevExpress.XtraBars.BarButtonItem();
            this.iForward = new DevExpress.XtraBars.BarButtonItem();
            this.iAddress = new DevExpress.XtraBars.BarEditItem();
            this.txtAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.iDeveloperTools = new DevExpress.XtraBars.BarButtonItem();
            this.iAddLink = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveLink = new DevExpress.XtraBars.BarButtonItem();
            this.iClearLinks = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.pgHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.notesPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.linksPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.browserPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            this.navigationPane1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.iBack,
            this.iForward,
            this.iAddress,
            this.iRefresh,
            this.iSave,
            this.iClose,
            this.iZoomIn,
            this.iZoomOut,
            this.iDeveloperTools,
            this.iAddLink,
            this.iRemoveLink,
            this.iClearLinks,
            this.iDelete,
            this.iEdit});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 15;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pgHome});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtAddress});
            this.ribbonControl1.Size = new System.Drawing.Size(1031, 150);
            // 
            // iBack
            // 
            this.iBack.Caption = "Back";
            this.iBack.Id = 1;
            this.iBack.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iBack.ImageOptions.SvgImage")));
            this.iBack.Name = "iBack";
            // 
            // iForward
            // 
            this.iForward.Caption = "Forward";
            this.iForward.Id = 2;
            this.iForward.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iForward.ImageOptions.SvgImage")));
            this.iForward.Name = "iForward";
            // 
            // iAddress
            // 
            this.iAddress.Edit = this.txtAddress;
            this.iAddress.EditWidth = 300;
            this.iAddress.Id = 3;
            this.iAddress.Name = "iAddress";
            // 
            // txtAddress
            // 
            this.txtAddress.AutoHeight = false;
            this.txtAddress.Name = "txtAddress";
            // 
            // iRefresh
            // 
            this.iRefresh.Caption = "Refresh";
            this.iRefresh.Id = 4;
            this.iRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iRefresh.ImageOptions.SvgImage")));
            this.iRefresh.Name = "iRefresh";
            // 
            // iSave
            // 
            this.iSave.Caption = "Save";
            this.iSave.Id = 5;
            this.iSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iSave.ImageOptions.SvgImage")));
            this.iSave.Name = "iSave";
            // 
            // iClose
            // 
            this.iClose.Caption = "Close";
            this.iClose.Id = 6;
            this.iClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iClose.ImageOptions.SvgImage")));
            this.iClose.Name = "iClose";
            // 
            // iZoomIn
            // 
            this.iZoomIn.Caption = "ZoomIn";
            this.iZoomIn.Id = 7;
            this.iZoomIn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iZoomIn.ImageOptions.SvgImage")));
            this.iZoomIn.Name = "iZoomIn";
            // 
            // iZoomOut
            // 
            this.iZoomOut.Caption = "ZoomOut";
            this.iZoomOut.Id = 8;
            this.iZoomOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iZoomOut.ImageOptions.SvgImage")));
            this.iZoomOut.Name = "iZoomOut";
            // 
            // iDeveloperTools
            // 
            this.iDeveloperTools.Caption = "Developer Tools";
            this.iDeveloperTools.Id = 9;
            this.iDeveloperTools.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iDeveloperTools.ImageOptions.SvgImage")));
            this.iDeveloperTools.Name = "iDeveloperTools";
            // 
            // iAddLink
            // 
            this.iAddLink.Caption = "Add";
            this.iAddLink.Id = 10;
            this.iAddLink.Name = "iAddLink";
            // 
            // iRemoveLink
            // 
            this.iRemoveLink.Caption = "Remove";
            this.iRemoveLink.Id = 11;
            this.iRemoveLink.Name = "iRemoveLink";
            // 
            // iClearLinks
            // 
            this.iClearLinks.Caption = "Clear";
            this.iClearLinks.Id = 12;
            this.iClearLinks.Name = "iClearLinks";
            // 
            // iDelete
            // 
            this.iDelete.Caption = "Delete";
            this.iDelete.Id = 13;
            this.iDelete.Name = "iDelete";
            // 
            // iEdit
            // 
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 14;
            this.iEdit.Name = "iEdit";
            // 
            // pgHome
            // 
            this.pgHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.pgHome.MergeOrder = 1;
            this.pgHome.Name = "pgHome";
            this.pgHome.Text = "Home";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.iSave);
            this.ribbonPageGroup2.ItemLinks.Add(this.iEdit);
            this.ribbonPageGroup2.ItemLinks.Add(this.iDelete);
            this.ribbonPageGroup2.ItemLinks.Add(this.iClose);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Common";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.iBack);
            this.ribbonPageGroup1.ItemLinks.Add(this.iForward);
            this.ribbonPageGroup1.ItemLinks.Add(this.iRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.iAddress, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Navigation";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.iZoomIn);
            this.ribbonPageGroup3.ItemLinks.Add(this.iZoomOut);
            this.ribbonPageGroup3.ItemLinks.Add(this.iDeveloperTools);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Tools";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.iAddLink);
            this.ribbonPageGroup4.ItemLinks.Add(this.iRemoveLink);
            this.ribbonPageGroup4.ItemLinks.Add(this.iClearLinks);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Links";
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.notesPage);
            this.navigationPane1.Controls.Add(this.linksPage);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationPane1.Location = new System.Drawing.Point(977, 150);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.notesPage,
            this.linksPage});
            this.navigationPane1.RegularSize = new System.Drawing.Size(392, 584);
            this.navigationPane1.SelectedPage = this.notesPage;
            this.navigationPane1.Size = new System.Drawing.Size(54, 584);
            this.navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.navigationPane1.TabIndex = 1;
            this.navigationPane1.Text = "navigationPane1";
            // 
            // notesPage
            // 
            this.notesPage.Caption = "Notes";
            this.notesPage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("notesPage.ImageOptions.SvgImage")));
            this.notesPage.Name = "notesPage";
            this.notesPage.Size = new System.Drawing.Size(304, 511);
            // 
            // linksPage
            // 
            this.linksPage.Caption = "Links";
            this.linksPage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("linksPage.ImageOptions.SvgImage")));
            this.linksPage.Name = "linksPage";
            this.linksPage.Size = new System.Drawing.Size(304, 511);
            // 
            // browserPanel
            // 
            this.browserPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserPanel.Location = new System.Drawing.Point(0, 150);
            this.browserPanel.Name = "browserPanel";
            this.browserPanel.Size = new System.Drawing.Size(977, 584);
            this.browserPanel.TabIndex = 3;
            // 
            // BrowserModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.browserPanel);
            this.Controls.Add(this.navigationPane1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "BrowserModule";
            this.Size = new System.Drawing.Size(1031, 734);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage pgHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem iBack;
        private DevExpress.XtraBars.BarButtonItem iForward;
        /// <summary>
        /// The ribbon item that shows the address. Its editor, txtAddress, raises the key and
        /// value-change events handled above.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem iAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtAddress;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem iZoomIn;
        private DevExpress.XtraBars.BarButtonItem iZoomOut;
        private DevExpress.XtraBars.BarButtonItem iDeveloperTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        /// <summary>
        /// notesPage and linksPage receive the view model's note and link controls when the view
        /// model is attached.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationPage notesPage;
        private DevExpress.XtraBars.Navigation.NavigationPage linksPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem iAddLink;
        private DevExpress.XtraBars.BarButtonItem iRemoveLink;
        private DevExpress.XtraBars.BarButtonItem iClearLinks;
        /// <summary>
        /// Hosts the view model's web view, which OnViewModelAttached adds.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl browserPanel;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iEdit;
    }
}
