using System.Windows.Forms;

namespace CydeRex.Store
{
    partial class PosMonitor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.pauseButton = new DevExpress.XtraBars.BarButtonItem();
            this.clearLogButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.posMonitorGrid = new DevExpress.XtraGrid.GridControl();
            this.posMonitorGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMessageTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessageText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.posQueueHeaderDataSet1 = new CydeRex.Store.Biz.Schema.PosQueueHeaderDataSet();
            this.posQueueItemDataSet1 = new CydeRex.Store.Biz.Schema.PosQueueItemDataSet();
            this.timer = new System.Timers.Timer();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.skipButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.autoRefreshCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.batchesGrid = new DevExpress.XtraGrid.GridControl();
            this.batchesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colheader_key = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubmit_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collogin_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprocess_start_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprocess_stop_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitem_count = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.itemsGrid = new DevExpress.XtraGrid.GridControl();
            this.itemsGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colupc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colbrandname = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colbranditemdescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colproductsize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colproductuom = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colposvalid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colprocess_start_time1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colprocess_stop_time1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colprocess_status = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colbatchid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lastMessageTimeLabel = new System.Windows.Forms.Label();
            this.lastMessageTextLabel = new System.Windows.Forms.Label();
            this.posMonitorGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            this.batchesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            this.bqPosQueue = new WELVANIX.UI.BackgroundQuery();
            this.multicastListenWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posMonitorGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posMonitorGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posQueueHeaderDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posQueueItemDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoRefreshCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posMonitorGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqPosQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.barButtonItem1,
            this.clearLogButton,
            this.pauseButton,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 8;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Toolbar";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.pauseButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.clearLogButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Toolbar";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.ImageOptions.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // pauseButton
            // 
            this.pauseButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.pauseButton.Caption = "Pause Log";
            this.pauseButton.Id = 6;
            this.pauseButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.clock_pause;
            this.pauseButton.ImageOptions.ImageIndex = 5;
            this.pauseButton.Name = "pauseButton";
            // 
            // clearLogButton
            // 
            this.clearLogButton.Caption = "Clear Log";
            this.clearLogButton.Id = 5;
            this.clearLogButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.eraser;
            this.clearLogButton.ImageOptions.ImageIndex = 6;
            this.clearLogButton.Name = "clearLogButton";
            this.clearLogButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearLogButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1014, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 594);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1014, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 566);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1014, 28);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 566);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Test";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Close";
            this.barButtonItem2.Id = 7;
            this.barButtonItem2.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // posMonitorGrid
            // 
            this.posMonitorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posMonitorGrid.Location = new System.Drawing.Point(2, 23);
            this.posMonitorGrid.MainView = this.posMonitorGridView;
            this.posMonitorGrid.Name = "posMonitorGrid";
            this.posMonitorGrid.Size = new System.Drawing.Size(1010, 256);
            this.posMonitorGrid.TabIndex = 0;
            this.posMonitorGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.posMonitorGridView});
            // 
            // posMonitorGridView
            // 
            this.posMonitorGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.posMonitorGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMessageTime,
            this.colMessageText});
            this.posMonitorGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.posMonitorGridView.GridControl = this.posMonitorGrid;
            this.posMonitorGridView.Name = "posMonitorGridView";
            this.posMonitorGridView.OptionsBehavior.Editable = false;
            this.posMonitorGridView.OptionsCustomization.AllowFilter = false;
            this.posMonitorGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.posMonitorGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.posMonitorGridView.OptionsView.ShowGroupPanel = false;
            this.posMonitorGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.posMonitorGridView_RowStyle);
            // 
            // colMessageTime
            // 
            this.colMessageTime.Caption = "Time";
            this.colMessageTime.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.colMessageTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colMessageTime.FieldName = "MessageTime";
            this.colMessageTime.Name = "colMessageTime";
            this.colMessageTime.Visible = true;
            this.colMessageTime.VisibleIndex = 0;
            this.colMessageTime.Width = 120;
            // 
            // colMessageText
            // 
            this.colMessageText.Caption = "Message";
            this.colMessageText.FieldName = "MessageText";
            this.colMessageText.Name = "colMessageText";
            this.colMessageText.Visible = true;
            this.colMessageText.VisibleIndex = 1;
            this.colMessageText.Width = 879;
            // 
            // posQueueHeaderDataSet1
            // 
            this.posQueueHeaderDataSet1.DataSetName = "PosQueueHeaderDataSet";
            this.posQueueHeaderDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.posQueueHeaderDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // posQueueItemDataSet1
            // 
            this.posQueueItemDataSet1.DataSetName = "PosQueueItemDataSet";
            this.posQueueItemDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.posQueueItemDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 10000;
            this.timer.SynchronizingObject = this;
            this.timer.Elapsed += new System.Timers.ElapsedEventHandler(this.timer_Elapsed);
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.groupControl1.Controls.Add(this.posMonitorGrid);
            this.groupControl1.Controls.Add(this.splitterControl2);
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 81);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1014, 513);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Error Log";
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(2, 279);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.splitterControl2.Size = new System.Drawing.Size(1010, 10);
            this.splitterControl2.TabIndex = 11;
            this.splitterControl2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.skipButton);
            this.panel1.Controls.Add(this.refreshButton);
            this.panel1.Controls.Add(this.autoRefreshCheckEdit);
            this.panel1.Controls.Add(this.xtraTabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 289);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1010, 222);
            this.panel1.TabIndex = 10;
            // 
            // skipButton
            // 
            this.skipButton.ImageOptions.ImageIndex = 1;
            this.skipButton.Location = new System.Drawing.Point(12, 78);
            this.skipButton.Name = "skipButton";
            this.skipButton.Size = new System.Drawing.Size(96, 23);
            this.skipButton.TabIndex = 11;
            this.skipButton.Text = "Skip Batch";
            this.skipButton.Click += new System.EventHandler(this.skipButton_Click);
            // 
            // refreshButton
            // 
            this.refreshButton.ImageOptions.ImageIndex = 2;
            this.refreshButton.Location = new System.Drawing.Point(12, 48);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(96, 23);
            this.refreshButton.TabIndex = 10;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // autoRefreshCheckEdit
            // 
            this.autoRefreshCheckEdit.Location = new System.Drawing.Point(12, 114);
            this.autoRefreshCheckEdit.Name = "autoRefreshCheckEdit";
            this.autoRefreshCheckEdit.Properties.Caption = "Auto-Refresh";
            this.autoRefreshCheckEdit.Size = new System.Drawing.Size(96, 18);
            this.autoRefreshCheckEdit.TabIndex = 9;
            this.autoRefreshCheckEdit.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Gray;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1010, 222);
            this.xtraTabControl1.TabIndex = 12;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.batchesGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(888, 220);
            this.xtraTabPage1.Text = "POS Maint. Batches";
            // 
            // batchesGrid
            // 
            this.batchesGrid.DataSource = this.posQueueHeaderDataSet1.PosQueueHeader;
            this.batchesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchesGrid.Location = new System.Drawing.Point(0, 0);
            this.batchesGrid.MainView = this.batchesGridView;
            this.batchesGrid.Name = "batchesGrid";
            this.batchesGrid.Size = new System.Drawing.Size(888, 220);
            this.batchesGrid.TabIndex = 0;
            this.batchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.batchesGridView});
            // 
            // batchesGridView
            // 
            this.batchesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.batchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colheader_key,
            this.colpriority,
            this.colsubmit_time,
            this.collogin_name,
            this.colsource,
            this.colcomments,
            this.colprocess_start_time,
            this.colprocess_stop_time,
            this.colitem_count});
            this.batchesGridView.GridControl = this.batchesGrid;
            this.batchesGridView.Name = "batchesGridView";
            this.batchesGridView.OptionsBehavior.Editable = false;
            this.batchesGridView.OptionsCustomization.AllowFilter = false;
            this.batchesGridView.OptionsCustomization.AllowGroup = false;
            this.batchesGridView.OptionsCustomization.AllowSort = false;
            this.batchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.batchesGridView.OptionsView.ShowFooter = true;
            this.batchesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colheader_key
            // 
            this.colheader_key.Caption = "POS Batch Id";
            this.colheader_key.FieldName = "header_key";
            this.colheader_key.Name = "colheader_key";
            this.colheader_key.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "header_key", "{0:n0} batches")});
            this.colheader_key.Visible = true;
            this.colheader_key.VisibleIndex = 1;
            this.colheader_key.Width = 87;
            // 
            // colpriority
            // 
            this.colpriority.AppearanceCell.Options.UseTextOptions = true;
            this.colpriority.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpriority.Caption = "Priority";
            this.colpriority.FieldName = "priority";
            this.colpriority.Name = "colpriority";
            this.colpriority.OptionsColumn.FixedWidth = true;
            this.colpriority.Visible = true;
            this.colpriority.VisibleIndex = 0;
            this.colpriority.Width = 54;
            // 
            // colsubmit_time
            // 
            this.colsubmit_time.Caption = "Submit Time";
            this.colsubmit_time.DisplayFormat.FormatString = "hh:mm:ss tt ddd";
            this.colsubmit_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colsubmit_time.FieldName = "submit_time";
            this.colsubmit_time.Name = "colsubmit_time";
            this.colsubmit_time.OptionsColumn.FixedWidth = true;
            this.colsubmit_time.Visible = true;
            this.colsubmit_time.VisibleIndex = 3;
            this.colsubmit_time.Width = 107;
            // 
            // collogin_name
            // 
            this.collogin_name.Caption = "Submit User";
            this.collogin_name.FieldName = "login_name";
            this.collogin_name.Name = "collogin_name";
            this.collogin_name.Visible = true;
            this.collogin_name.VisibleIndex = 4;
            this.collogin_name.Width = 69;
            // 
            // colsource
            // 
            this.colsource.Caption = "Source";
            this.colsource.FieldName = "source";
            this.colsource.Name = "colsource";
            this.colsource.Visible = true;
            this.colsource.VisibleIndex = 5;
            this.colsource.Width = 97;
            // 
            // colcomments
            // 
            this.colcomments.Caption = "Comments";
            this.colcomments.FieldName = "comments";
            this.colcomments.Name = "colcomments";
            this.colcomments.Visible = true;
            this.colcomments.VisibleIndex = 6;
            this.colcomments.Width = 177;
            // 
            // colprocess_start_time
            // 
            this.colprocess_start_time.Caption = "Start Process Time";
            this.colprocess_start_time.DisplayFormat.FormatString = "hh:mm:ss tt ddd";
            this.colprocess_start_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprocess_start_time.FieldName = "process_start_time";
            this.colprocess_start_time.Name = "colprocess_start_time";
            this.colprocess_start_time.OptionsColumn.FixedWidth = true;
            this.colprocess_start_time.Visible = true;
            this.colprocess_start_time.VisibleIndex = 7;
            this.colprocess_start_time.Width = 102;
            // 
            // colprocess_stop_time
            // 
            this.colprocess_stop_time.Caption = "Stop Process Time";
            this.colprocess_stop_time.DisplayFormat.FormatString = "hh:mm:ss tt ddd";
            this.colprocess_stop_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprocess_stop_time.FieldName = "process_stop_time";
            this.colprocess_stop_time.Name = "colprocess_stop_time";
            this.colprocess_stop_time.OptionsColumn.FixedWidth = true;
            this.colprocess_stop_time.Visible = true;
            this.colprocess_stop_time.VisibleIndex = 8;
            this.colprocess_stop_time.Width = 103;
            // 
            // colitem_count
            // 
            this.colitem_count.Caption = "# of Items";
            this.colitem_count.DisplayFormat.FormatString = "n0";
            this.colitem_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colitem_count.FieldName = "item_count";
            this.colitem_count.Name = "colitem_count";
            this.colitem_count.OptionsColumn.FixedWidth = true;
            this.colitem_count.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "item_count", "{0:n0} items")});
            this.colitem_count.Visible = true;
            this.colitem_count.VisibleIndex = 2;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.itemsGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(888, 220);
            this.xtraTabPage2.Text = "Items";
            // 
            // itemsGrid
            // 
            this.itemsGrid.DataSource = this.posQueueItemDataSet1.PosQueueItem;
            this.itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsGrid.Location = new System.Drawing.Point(0, 0);
            this.itemsGrid.MainView = this.itemsGridView;
            this.itemsGrid.Name = "itemsGrid";
            this.itemsGrid.Size = new System.Drawing.Size(888, 220);
            this.itemsGrid.TabIndex = 1;
            this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsGridView});
            // 
            // itemsGridView
            // 
            this.itemsGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.itemsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.itemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colupc,
            this.colbrandname,
            this.colbranditemdescription,
            this.colproductsize,
            this.colproductuom,
            this.colposvalid,
            this.colprocess_start_time1,
            this.colprocess_stop_time1,
            this.colprocess_status,
            this.colbatchid,
            this.coldescription});
            this.itemsGridView.GridControl = this.itemsGrid;
            this.itemsGridView.Name = "itemsGridView";
            this.itemsGridView.OptionsBehavior.Editable = false;
            this.itemsGridView.OptionsCustomization.AllowFilter = false;
            this.itemsGridView.OptionsCustomization.AllowGroup = false;
            this.itemsGridView.OptionsCustomization.AllowSort = false;
            this.itemsGridView.OptionsMenu.EnableColumnMenu = false;
            this.itemsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemsGridView.OptionsView.ShowFooter = true;
            this.itemsGridView.OptionsView.ShowGroupPanel = false;
            this.itemsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemsGridView_CustomColumnDisplayText);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Item";
            this.gridBand1.Columns.Add(this.colupc);
            this.gridBand1.Columns.Add(this.colbrandname);
            this.gridBand1.Columns.Add(this.colbranditemdescription);
            this.gridBand1.Columns.Add(this.colproductsize);
            this.gridBand1.Columns.Add(this.colproductuom);
            this.gridBand1.Columns.Add(this.colposvalid);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 452;
            // 
            // colupc
            // 
            this.colupc.Caption = "Upc";
            this.colupc.FieldName = "upc";
            this.colupc.Name = "colupc";
            this.colupc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "upc", "{0:n0} items")});
            this.colupc.Visible = true;
            this.colupc.Width = 101;
            // 
            // colbrandname
            // 
            this.colbrandname.Caption = "Brand";
            this.colbrandname.FieldName = "brandname";
            this.colbrandname.Name = "colbrandname";
            this.colbrandname.Visible = true;
            this.colbrandname.Width = 120;
            // 
            // colbranditemdescription
            // 
            this.colbranditemdescription.Caption = "Description";
            this.colbranditemdescription.FieldName = "branditemdescription";
            this.colbranditemdescription.Name = "colbranditemdescription";
            this.colbranditemdescription.Visible = true;
            this.colbranditemdescription.Width = 123;
            // 
            // colproductsize
            // 
            this.colproductsize.Caption = "Size";
            this.colproductsize.DisplayFormat.FormatString = "#0.###";
            this.colproductsize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colproductsize.FieldName = "productsize";
            this.colproductsize.Name = "colproductsize";
            this.colproductsize.Visible = true;
            this.colproductsize.Width = 52;
            // 
            // colproductuom
            // 
            this.colproductuom.Caption = "UM";
            this.colproductuom.FieldName = "productuom";
            this.colproductuom.Name = "colproductuom";
            this.colproductuom.Visible = true;
            this.colproductuom.Width = 30;
            // 
            // colposvalid
            // 
            this.colposvalid.AppearanceHeader.Options.UseTextOptions = true;
            this.colposvalid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colposvalid.Caption = "PV";
            this.colposvalid.FieldName = "posvalid";
            this.colposvalid.Name = "colposvalid";
            this.colposvalid.Visible = true;
            this.colposvalid.Width = 26;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Status";
            this.gridBand2.Columns.Add(this.colprocess_start_time1);
            this.gridBand2.Columns.Add(this.colprocess_stop_time1);
            this.gridBand2.Columns.Add(this.colprocess_status);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 360;
            // 
            // colprocess_start_time1
            // 
            this.colprocess_start_time1.Caption = "Start Time";
            this.colprocess_start_time1.DisplayFormat.FormatString = "hh:mm:ss tt ddd";
            this.colprocess_start_time1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprocess_start_time1.FieldName = "process_start_time";
            this.colprocess_start_time1.Name = "colprocess_start_time1";
            this.colprocess_start_time1.Visible = true;
            this.colprocess_start_time1.Width = 94;
            // 
            // colprocess_stop_time1
            // 
            this.colprocess_stop_time1.Caption = "Stop Time";
            this.colprocess_stop_time1.DisplayFormat.FormatString = "hh:mm:ss tt ddd";
            this.colprocess_stop_time1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprocess_stop_time1.FieldName = "process_stop_time";
            this.colprocess_stop_time1.Name = "colprocess_stop_time1";
            this.colprocess_stop_time1.Visible = true;
            this.colprocess_stop_time1.Width = 94;
            // 
            // colprocess_status
            // 
            this.colprocess_status.Caption = "Status";
            this.colprocess_status.FieldName = "process_status";
            this.colprocess_status.Name = "colprocess_status";
            this.colprocess_status.Visible = true;
            this.colprocess_status.Width = 172;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Batch";
            this.gridBand3.Columns.Add(this.colbatchid);
            this.gridBand3.Columns.Add(this.coldescription);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 193;
            // 
            // colbatchid
            // 
            this.colbatchid.Caption = "Id";
            this.colbatchid.FieldName = "batchid";
            this.colbatchid.Name = "colbatchid";
            this.colbatchid.Visible = true;
            this.colbatchid.Width = 42;
            // 
            // coldescription
            // 
            this.coldescription.Caption = "Description";
            this.coldescription.FieldName = "description";
            this.coldescription.Name = "coldescription";
            this.coldescription.Visible = true;
            this.coldescription.Width = 151;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lastMessageTimeLabel);
            this.groupControl2.Controls.Add(this.lastMessageTextLabel);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 28);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1014, 53);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "Last Message";
            // 
            // lastMessageTimeLabel
            // 
            this.lastMessageTimeLabel.Location = new System.Drawing.Point(6, 24);
            this.lastMessageTimeLabel.Name = "lastMessageTimeLabel";
            this.lastMessageTimeLabel.Size = new System.Drawing.Size(72, 23);
            this.lastMessageTimeLabel.TabIndex = 1;
            this.lastMessageTimeLabel.Text = "(time)";
            this.lastMessageTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lastMessageTextLabel
            // 
            this.lastMessageTextLabel.Location = new System.Drawing.Point(78, 24);
            this.lastMessageTextLabel.Name = "lastMessageTextLabel";
            this.lastMessageTextLabel.Size = new System.Drawing.Size(930, 23);
            this.lastMessageTextLabel.TabIndex = 0;
            this.lastMessageTextLabel.Text = "(message)";
            this.lastMessageTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posMonitorGridHelper
            // 
            this.posMonitorGridHelper.CurrentLayoutName = null;
            this.posMonitorGridHelper.EmptyGridText = "No data to display";
            this.posMonitorGridHelper.GridControl = this.posMonitorGrid;
            this.posMonitorGridHelper.NamedLayouts = null;
            this.posMonitorGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.posMonitorGridHelper.UserConfig = null;
            // 
            // batchesGridHelper
            // 
            this.batchesGridHelper.CurrentLayoutName = null;
            this.batchesGridHelper.EmptyGridText = "No data to display";
            this.batchesGridHelper.GridControl = this.batchesGrid;
            this.batchesGridHelper.NamedLayouts = null;
            this.batchesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchesGridHelper.UserConfig = null;
            // 
            // bqPosQueue
            // 
            this.bqPosQueue.ConnectionProfileName = null;
            this.bqPosQueue.ConnectionStringBuilder = null;
            this.bqPosQueue.ErrorsOccurred = false;
            this.bqPosQueue.ParentControl = null;
            this.bqPosQueue.RowCount = 0;
            this.bqPosQueue.SelectCommand = null;
            this.bqPosQueue.Sql = null;
            this.bqPosQueue.ThreadName = "PosMonitor(bqPosQueue)";
            this.bqPosQueue.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqPosQueue_QueryCompleted);
            this.bqPosQueue.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqPosQueue_QueryFailed);
            // 
            // multicastListenWorker
            // 
            this.multicastListenWorker.WorkerReportsProgress = true;
            this.multicastListenWorker.WorkerSupportsCancellation = true;
            this.multicastListenWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.multicastListenWorker_DoWork);
            this.multicastListenWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.multicastListenWorker_ProgressChanged);
            // 
            // PosMonitor
            // 
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PosMonitor";
            this.Size = new System.Drawing.Size(1014, 594);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.PosMonitor_Closing);
            this.Load += new System.EventHandler(this.PosMonitor_Load);
            this.Enter += new System.EventHandler(this.PosMonitor_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posMonitorGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posMonitorGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posQueueHeaderDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posQueueItemDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.autoRefreshCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.posMonitorGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqPosQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Timers.Timer timer;
        private CydeRex.Store.Biz.Schema.PosQueueHeaderDataSet posQueueHeaderDataSet1;
        private CydeRex.Store.Biz.Schema.PosQueueItemDataSet posQueueItemDataSet1;
        private WELVANIX.UI.Controls.XtraGridHelper posMonitorGridHelper;
        private WELVANIX.UI.Controls.XtraGridHelper batchesGridHelper;
		private WELVANIX.UI.BackgroundQuery bqPosQueue;



		private System.ComponentModel.BackgroundWorker multicastListenWorker;
		private CydeRex.Store.Biz.PosMonitorMessage _lastMessage;


        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraGrid.GridControl posMonitorGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView posMonitorGridView;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarButtonItem clearLogButton;
        private DevExpress.XtraBars.BarButtonItem pauseButton;
        private DevExpress.XtraEditors.CheckEdit autoRefreshCheckEdit;
        private Panel panel1;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl batchesGrid;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl itemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView batchesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colheader_key;
        private DevExpress.XtraGrid.Columns.GridColumn colpriority;
        private DevExpress.XtraGrid.Columns.GridColumn colsubmit_time;
        private DevExpress.XtraGrid.Columns.GridColumn collogin_name;
        private DevExpress.XtraGrid.Columns.GridColumn colsource;
        private DevExpress.XtraGrid.Columns.GridColumn colcomments;
        private DevExpress.XtraGrid.Columns.GridColumn colprocess_start_time;
        private DevExpress.XtraGrid.Columns.GridColumn colprocess_stop_time;
        private DevExpress.XtraGrid.Columns.GridColumn colitem_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView itemsGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colupc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colbrandname;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colbranditemdescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colproductsize;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colproductuom;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colposvalid;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colprocess_start_time1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colprocess_stop_time1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colprocess_status;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colbatchid;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldescription;
        private DevExpress.XtraEditors.SimpleButton refreshButton;
        private DevExpress.XtraEditors.SimpleButton skipButton;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageTime;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageText;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Label lastMessageTextLabel;
        private Label lastMessageTimeLabel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    }
}
