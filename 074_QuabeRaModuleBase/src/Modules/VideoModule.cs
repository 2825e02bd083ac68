/*
 * Detail module that plays the view model's Source in an embedded Windows Media Player control,
 * under a ribbon with Open, Save, Edit, Delete and Close. The whole UI is built in
 * OnViewModelAttached, because the base constructor assigns the view model and fires that hook.
 * The buttons are bound to video commands through a CommandManager. A change to Source restarts
 * playback. Read-only and viewer modes hide some buttons, and disposal releases the command
 * manager and designer components.
 */
using DevExpress.Mvvm;
using DevExpress.XtraBars;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.ModuleBase.Documents.Commands;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Modules
{
    public partial class VideoModule : DocumentModuleBase, IVideoModule, IModule, IRibbonControl
    {
        /// <summary>
        /// Created in InitializeCommands and disposed in OnDisposing.
        /// </summary>
        private CommandManager commandManager;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem iOpen;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraEditors.PanelControl mediaPanel;
        private DevExpress.XtraBars.BarButtonItem iEdit;

        /// <summary>
        /// Without an argument, the view model is taken from the TypeRepository.
        /// </summary>
        public VideoModule()
            : this(TypeRepository.GetItem<IVideoModuleViewModel>())
        {
        }

        public VideoModule(IVideoModuleViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// Null when the parent view model is not an IMainViewModel.
        /// </summary>
        IMainViewModel MainViewModel
        {
            get { return ((ISupportParentViewModel)ViewModel).ParentViewModel as IMainViewModel; }
        }

        IVideoModuleViewModel VideoViewModel => (IVideoModuleViewModel)ViewModel;

        protected override void OnViewModelAttached()
        {
            // Controls are created here, not in a constructor body, because this hook already runs
            // inside the base constructor.
            InitializeComponent();
            EventPublisher.RegisterListener(this);
            mediaPlayer.stretchToFit = true;
            mediaPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            InitializeCommands();

            // Only "Source" changes are acted on, and each one restarts playback.
            VideoViewModel.PropertyChanged += VideoViewModel_PropertyChanged;
            RunVideo();

            // Read-only hides Open, Save and Delete. Otherwise a viewer with a non-editable video
            // loses only Open. Edit and Close always stay visible.
            if (VideoViewModel.ReadOnly)
            {
                iOpen.Visibility = BarItemVisibility.Never;
                iSave.Visibility = BarItemVisibility.Never;
                iDelete.Visibility = BarItemVisibility.Never;
            }
            else if (MainViewModel.IsViewer && !VideoViewModel.IsEditable)
            {
                iOpen.Visibility = BarItemVisibility.Never;
            }

            base.OnViewModelAttached();
        }

        void VideoViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Source")
            {
                this.RunVideo();
            }
        }

        void InitializeCommands()
        {
            // The view model must implement IUpdateUI, because the manager receives it in that
            // role. Every command wraps the same video view model.
            commandManager = new CommandManager((IUpdateUI)ViewModel);
            commandManager.Bind(new VideoOpenCommand(VideoViewModel), iOpen);
            commandManager.Bind(new VideoSaveCommand(VideoViewModel), iSave);
            commandManager.Bind(new VideoEditCommand(VideoViewModel), iEdit);
            commandManager.Bind(new VideoDeleteCommand(VideoViewModel), iDelete);
            commandManager.Bind(new VideoCloseCommand(VideoViewModel), iClose);
        }

        void RunVideo()
        {
            // An empty Source leaves the player as it is. Otherwise the player is stopped, the new
            // URL is set and playback starts.
            if (!string.IsNullOrEmpty(VideoViewModel.Source))
            {
                this.mediaPlayer.Ctlcontrols.stop();
                this.mediaPlayer.URL = this.VideoViewModel.Source;
                this.mediaPlayer.Ctlcontrols.play();
            }
        }

        void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Playback stops first, so it ends even when Close leaves the module open.
            mediaPlayer.Ctlcontrols.stop();
            Close();
        }

        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon
        {
            get { return ribbonControl1; }
        }

        protected override void OnDisposing()
        {
            // The command manager is released before the base class unregisters the listener.
            commandManager.Dispose();
            base.OnDisposing();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Ribbon items carry Ids 1 to 5 under a MaxItemId of 6. Only Close gets a
        /// click handler here, and the other buttons act through the CommandManager. The player's
        /// initial state is loaded from the resources.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoModule));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iOpen = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mediaPanel = new DevExpress.XtraEditors.PanelControl();
            this.mediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mediaPanel)).BeginInit();
            this.mediaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mediaPlayer)).BeginInit();
            this.SuspendLayout();
            // ribbonControl1
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(26, 24, 26, 24);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.iOpen,
            this.iSave,
            this.iDelete,
            this.iClose,
            this.ribbonControl1.SearchEditItem,
            this.iEdit});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonControl1.MaxItemId = 6;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsMenuMinWidth = 283;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(735, 150);
            // iOpen
            this.iOpen.Caption = "Open";
            this.iOpen.Id = 1;
            this.iOpen.Name = "iOpen";
            // iSave
            this.iSave.Caption = "Save";
            this.iSave.Id = 2;
            this.iSave.Name = "iSave";
            // iDelete
            this.iDelete.Caption = "Delete";
            this.iDelete.Id = 3;
            this.iDelete.Name = "iDelete";
            // iClose
            this.iClose.Caption = "Close";
            this.iClose.Id = 4;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iClose_ItemClick);
            // ribbonPage1
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.MergeOrder = 1;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "File";
            // ribbonPageGroup1
            this.ribbonPageGroup1.ItemLinks.Add(this.iOpen);
            this.ribbonPageGroup1.ItemLinks.Add(this.iSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.iEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.iDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.iClose);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Common";
            // mediaPanel
            this.mediaPanel.Controls.Add(this.mediaPlayer);
            this.mediaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mediaPanel.Location = new System.Drawing.Point(0, 150);
            this.mediaPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mediaPanel.Name = "mediaPanel";
            this.mediaPanel.Size = new System.Drawing.Size(735, 352);
            this.mediaPanel.TabIndex = 3;
            // mediaPlayer
            this.mediaPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mediaPlayer.Enabled = true;
            this.mediaPlayer.Location = new System.Drawing.Point(5, 15);
            this.mediaPlayer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mediaPlayer.Name = "mediaPlayer";
            this.mediaPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mediaPlayer.OcxState")));
            this.mediaPlayer.Size = new System.Drawing.Size(838, 405);
            this.mediaPlayer.TabIndex = 0;
            // iEdit
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 5;
            this.iEdit.Name = "iEdit";
            // VideoModule
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mediaPanel);
            this.Controls.Add(this.ribbonControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "VideoModule";
            this.Size = new System.Drawing.Size(735, 502);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mediaPanel)).EndInit();
            this.mediaPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mediaPlayer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
