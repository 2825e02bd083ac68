namespace CydeRex.Store
{
    partial class UnappliedBatches
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.lastRefreshLabel = new System.Windows.Forms.Label();
            this.autoRefreshCheckbox = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.grdBatches = new DevExpress.XtraGrid.GridControl();
            this.grdBatchesView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcBatchesBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcBatchesDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchesStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchesEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchesTotalItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchesUnappliedItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchesAppliedItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAutoOnTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAutoOffTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnprintedItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabs2 = new DevExpress.XtraTab.XtraTabControl();
            this.activeBatchesTab = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.refreshActiveButton = new DevExpress.XtraEditors.SimpleButton();
            this.autoRefreshMinutesCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateRangeBatches = new DevExpress.XtraTab.XtraTabPage();
            this.batchesByDateRangeGrid = new DevExpress.XtraGrid.GridControl();
            this.batchesByDateRangeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcBatchByDateRangeBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcBatchByDateRangeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchByDateRangeStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchByDateRangeEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateRangeTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.endDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.updatePosButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.startDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.refreshByDateRangeButton = new DevExpress.XtraEditors.SimpleButton();
            this.batchRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.batchesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.batchesByDateRangeGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.autoRefreshCheckbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBatches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBatchesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchId)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabs2)).BeginInit();
            this.tabs2.SuspendLayout();
            this.activeBatchesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoRefreshMinutesCombo.Properties)).BeginInit();
            this.dateRangeBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeTopPanel)).BeginInit();
            this.dateRangeTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lastRefreshLabel
            // 
            this.lastRefreshLabel.Location = new System.Drawing.Point(301, 10);
            this.lastRefreshLabel.Name = "lastRefreshLabel";
            this.lastRefreshLabel.Size = new System.Drawing.Size(279, 17);
            this.lastRefreshLabel.TabIndex = 17;
            this.lastRefreshLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoRefreshCheckbox
            // 
            this.autoRefreshCheckbox.Location = new System.Drawing.Point(102, 8);
            this.autoRefreshCheckbox.Name = "autoRefreshCheckbox";
            this.autoRefreshCheckbox.Properties.AutoHeight = false;
            this.autoRefreshCheckbox.Properties.Caption = "Auto-Refresh";
            this.autoRefreshCheckbox.Size = new System.Drawing.Size(88, 20);
            this.autoRefreshCheckbox.TabIndex = 16;
            this.autoRefreshCheckbox.CheckedChanged += new System.EventHandler(this.autoRefreshCheckbox_CheckedChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AccessibleName = "";
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 37);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(112, 398);
            this.xtraTabControl1.TabIndex = 14;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl1.TabPageWidth = 100;
            this.xtraTabControl1.Tag = "Starting";
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(0, 396);
            this.xtraTabPage1.Tag = "Price Changes";
            this.xtraTabPage1.Text = "Price Changes";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(-1, 396);
            this.xtraTabPage2.Tag = "Starting";
            this.xtraTabPage2.Text = "Starting";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(-1, 396);
            this.xtraTabPage3.Tag = "Ending";
            this.xtraTabPage3.Text = "Ending";
            // 
            // grdBatches
            // 
            this.grdBatches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBatches.Location = new System.Drawing.Point(112, 37);
            this.grdBatches.MainView = this.grdBatchesView1;
            this.grdBatches.Name = "grdBatches";
            this.grdBatches.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riBatchId});
            this.grdBatches.Size = new System.Drawing.Size(856, 398);
            this.grdBatches.TabIndex = 0;
            this.grdBatches.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdBatchesView1});
            // 
            // grdBatchesView1
            // 
            this.grdBatchesView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.grdBatchesView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdBatchesView1.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdBatchesView1.ColumnPanelRowHeight = 35;
            this.grdBatchesView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBatchesBatchId,
            this.gcBatchesDescription,
            this.gcBatchesStartDate,
            this.gcBatchesEndDate,
            this.gcBatchesTotalItemCount,
            this.gcBatchesUnappliedItemCount,
            this.gcBatchesAppliedItemCount,
            this.gcAutoOnTime,
            this.gcAutoOffTime,
            this.gcUnprintedItemCount});
            this.grdBatchesView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdBatchesView1.GridControl = this.grdBatches;
            this.grdBatchesView1.Name = "grdBatchesView1";
            this.grdBatchesView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.grdBatchesView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdBatchesView1.OptionsSelection.MultiSelect = true;
            this.grdBatchesView1.OptionsView.ColumnAutoWidth = false;
            this.grdBatchesView1.OptionsView.ShowGroupPanel = false;
            // 
            // gcBatchesBatchId
            // 
            this.gcBatchesBatchId.Caption = "Batch Id";
            this.gcBatchesBatchId.ColumnEdit = this.riBatchId;
            this.gcBatchesBatchId.FieldName = "BatchId";
            this.gcBatchesBatchId.Name = "gcBatchesBatchId";
            this.gcBatchesBatchId.Visible = true;
            this.gcBatchesBatchId.VisibleIndex = 0;
            this.gcBatchesBatchId.Width = 70;
            // 
            // riBatchId
            // 
            this.riBatchId.Appearance.Options.UseTextOptions = true;
            this.riBatchId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.riBatchId.AutoHeight = false;
            this.riBatchId.Name = "riBatchId";
            this.riBatchId.SingleClick = true;
            this.riBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riBatchId_OpenLink);
            // 
            // gcBatchesDescription
            // 
            this.gcBatchesDescription.Caption = "Description";
            this.gcBatchesDescription.FieldName = "Description";
            this.gcBatchesDescription.Name = "gcBatchesDescription";
            this.gcBatchesDescription.OptionsColumn.AllowEdit = false;
            this.gcBatchesDescription.Visible = true;
            this.gcBatchesDescription.VisibleIndex = 1;
            this.gcBatchesDescription.Width = 294;
            // 
            // gcBatchesStartDate
            // 
            this.gcBatchesStartDate.Caption = "Start Date";
            this.gcBatchesStartDate.FieldName = "StartDate";
            this.gcBatchesStartDate.Name = "gcBatchesStartDate";
            this.gcBatchesStartDate.OptionsColumn.AllowEdit = false;
            this.gcBatchesStartDate.Visible = true;
            this.gcBatchesStartDate.VisibleIndex = 2;
            this.gcBatchesStartDate.Width = 86;
            // 
            // gcBatchesEndDate
            // 
            this.gcBatchesEndDate.Caption = "End Date";
            this.gcBatchesEndDate.FieldName = "EndDate";
            this.gcBatchesEndDate.Name = "gcBatchesEndDate";
            this.gcBatchesEndDate.OptionsColumn.AllowEdit = false;
            this.gcBatchesEndDate.Visible = true;
            this.gcBatchesEndDate.VisibleIndex = 3;
            this.gcBatchesEndDate.Width = 81;
            // 
            // gcBatchesTotalItemCount
            // 
            this.gcBatchesTotalItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchesTotalItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcBatchesTotalItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcBatchesTotalItemCount.Caption = "Items In Batch";
            this.gcBatchesTotalItemCount.DisplayFormat.FormatString = "n0";
            this.gcBatchesTotalItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBatchesTotalItemCount.FieldName = "ItemCount";
            this.gcBatchesTotalItemCount.Name = "gcBatchesTotalItemCount";
            this.gcBatchesTotalItemCount.OptionsColumn.AllowEdit = false;
            this.gcBatchesTotalItemCount.Visible = true;
            this.gcBatchesTotalItemCount.VisibleIndex = 5;
            this.gcBatchesTotalItemCount.Width = 67;
            // 
            // gcBatchesUnappliedItemCount
            // 
            this.gcBatchesUnappliedItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchesUnappliedItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcBatchesUnappliedItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcBatchesUnappliedItemCount.Caption = "Items To Apply";
            this.gcBatchesUnappliedItemCount.DisplayFormat.FormatString = "n0";
            this.gcBatchesUnappliedItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBatchesUnappliedItemCount.FieldName = "UnappliedItemCount";
            this.gcBatchesUnappliedItemCount.Name = "gcBatchesUnappliedItemCount";
            this.gcBatchesUnappliedItemCount.OptionsColumn.AllowEdit = false;
            this.gcBatchesUnappliedItemCount.Visible = true;
            this.gcBatchesUnappliedItemCount.VisibleIndex = 4;
            this.gcBatchesUnappliedItemCount.Width = 69;
            // 
            // gcBatchesAppliedItemCount
            // 
            this.gcBatchesAppliedItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchesAppliedItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcBatchesAppliedItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcBatchesAppliedItemCount.Caption = "Already Applied";
            this.gcBatchesAppliedItemCount.DisplayFormat.FormatString = "n0";
            this.gcBatchesAppliedItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBatchesAppliedItemCount.FieldName = "AppliedItemCount";
            this.gcBatchesAppliedItemCount.Name = "gcBatchesAppliedItemCount";
            this.gcBatchesAppliedItemCount.OptionsColumn.AllowEdit = false;
            this.gcBatchesAppliedItemCount.Visible = true;
            this.gcBatchesAppliedItemCount.VisibleIndex = 6;
            this.gcBatchesAppliedItemCount.Width = 68;
            // 
            // gcAutoOnTime
            // 
            this.gcAutoOnTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAutoOnTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAutoOnTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAutoOnTime.Caption = "Auto On Time";
            this.gcAutoOnTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.gcAutoOnTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAutoOnTime.FieldName = "AutoApplyOnTime";
            this.gcAutoOnTime.Name = "gcAutoOnTime";
            this.gcAutoOnTime.OptionsColumn.AllowEdit = false;
            this.gcAutoOnTime.Visible = true;
            this.gcAutoOnTime.VisibleIndex = 8;
            this.gcAutoOnTime.Width = 141;
            // 
            // gcAutoOffTime
            // 
            this.gcAutoOffTime.Caption = "Auto Off Time";
            this.gcAutoOffTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.gcAutoOffTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAutoOffTime.FieldName = "AutoApplyOffTime";
            this.gcAutoOffTime.Name = "gcAutoOffTime";
            this.gcAutoOffTime.OptionsColumn.AllowEdit = false;
            this.gcAutoOffTime.Width = 105;
            // 
            // gcUnprintedItemCount
            // 
            this.gcUnprintedItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUnprintedItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUnprintedItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUnprintedItemCount.Caption = "Unprinted Items";
            this.gcUnprintedItemCount.DisplayFormat.FormatString = "n0";
            this.gcUnprintedItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcUnprintedItemCount.FieldName = "UnprintedItemCount";
            this.gcUnprintedItemCount.Name = "gcUnprintedItemCount";
            this.gcUnprintedItemCount.OptionsColumn.AllowEdit = false;
            this.gcUnprintedItemCount.Visible = true;
            this.gcUnprintedItemCount.VisibleIndex = 7;
            this.gcUnprintedItemCount.Width = 70;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tabs2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 31);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(968, 455);
            this.panel4.TabIndex = 4;
            // 
            // tabs2
            // 
            this.tabs2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabs2.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabs2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs2.Location = new System.Drawing.Point(0, 0);
            this.tabs2.Name = "tabs2";
            this.tabs2.PaintStyleName = "PropertyView";
            this.tabs2.SelectedTabPage = this.activeBatchesTab;
            this.tabs2.Size = new System.Drawing.Size(968, 455);
            this.tabs2.TabIndex = 18;
            this.tabs2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.activeBatchesTab,
            this.dateRangeBatches});
            // 
            // activeBatchesTab
            // 
            this.activeBatchesTab.Controls.Add(this.grdBatches);
            this.activeBatchesTab.Controls.Add(this.xtraTabControl1);
            this.activeBatchesTab.Controls.Add(this.panelControl1);
            this.activeBatchesTab.Name = "activeBatchesTab";
            this.activeBatchesTab.Size = new System.Drawing.Size(968, 435);
            this.activeBatchesTab.Text = "Active Batches";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.refreshActiveButton);
            this.panelControl1.Controls.Add(this.autoRefreshCheckbox);
            this.panelControl1.Controls.Add(this.lastRefreshLabel);
            this.panelControl1.Controls.Add(this.autoRefreshMinutesCombo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(968, 37);
            this.panelControl1.TabIndex = 18;
            // 
            // refreshActiveButton
            // 
            this.refreshActiveButton.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshActiveButton.Location = new System.Drawing.Point(6, 7);
            this.refreshActiveButton.Name = "refreshActiveButton";
            this.refreshActiveButton.Size = new System.Drawing.Size(92, 23);
            this.refreshActiveButton.TabIndex = 18;
            this.refreshActiveButton.Text = "Refresh Now";
            this.refreshActiveButton.Click += new System.EventHandler(this.refreshActiveButton_Click);
            // 
            // autoRefreshMinutesCombo
            // 
            this.autoRefreshMinutesCombo.EditValue = "";
            this.autoRefreshMinutesCombo.Location = new System.Drawing.Point(207, 9);
            this.autoRefreshMinutesCombo.Name = "autoRefreshMinutesCombo";
            this.autoRefreshMinutesCombo.Properties.AutoHeight = false;
            this.autoRefreshMinutesCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoRefreshMinutesCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.autoRefreshMinutesCombo.Size = new System.Drawing.Size(88, 20);
            this.autoRefreshMinutesCombo.TabIndex = 19;
            // 
            // dateRangeBatches
            // 
            this.dateRangeBatches.Controls.Add(this.batchesByDateRangeGrid);
            this.dateRangeBatches.Controls.Add(this.dateRangeTopPanel);
            this.dateRangeBatches.Name = "dateRangeBatches";
            this.dateRangeBatches.Size = new System.Drawing.Size(968, 435);
            this.dateRangeBatches.Text = "Batches by Date Range";
            // 
            // batchesByDateRangeGrid
            // 
            this.batchesByDateRangeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchesByDateRangeGrid.Location = new System.Drawing.Point(0, 32);
            this.batchesByDateRangeGrid.MainView = this.batchesByDateRangeGridView;
            this.batchesByDateRangeGrid.Name = "batchesByDateRangeGrid";
            this.batchesByDateRangeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.batchesByDateRangeGrid.Size = new System.Drawing.Size(968, 403);
            this.batchesByDateRangeGrid.TabIndex = 1;
            this.batchesByDateRangeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.batchesByDateRangeGridView});
            // 
            // batchesByDateRangeGridView
            // 
            this.batchesByDateRangeGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.batchesByDateRangeGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.batchesByDateRangeGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.batchesByDateRangeGridView.ColumnPanelRowHeight = 35;
            this.batchesByDateRangeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBatchByDateRangeBatchId,
            this.gcBatchByDateRangeDescription,
            this.gcBatchByDateRangeStartDate,
            this.gcBatchByDateRangeEndDate,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.batchesByDateRangeGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.batchesByDateRangeGridView.GridControl = this.batchesByDateRangeGrid;
            this.batchesByDateRangeGridView.Name = "batchesByDateRangeGridView";
            this.batchesByDateRangeGridView.OptionsFilter.UseNewCustomFilterDialog = true;
            this.batchesByDateRangeGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.batchesByDateRangeGridView.OptionsSelection.MultiSelect = true;
            this.batchesByDateRangeGridView.OptionsView.ColumnAutoWidth = false;
            this.batchesByDateRangeGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcBatchByDateRangeBatchId
            // 
            this.gcBatchByDateRangeBatchId.Caption = "Batch Id";
            this.gcBatchByDateRangeBatchId.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gcBatchByDateRangeBatchId.FieldName = "BatchId";
            this.gcBatchByDateRangeBatchId.Name = "gcBatchByDateRangeBatchId";
            this.gcBatchByDateRangeBatchId.Visible = true;
            this.gcBatchByDateRangeBatchId.VisibleIndex = 0;
            this.gcBatchByDateRangeBatchId.Width = 68;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemHyperLinkEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            this.repositoryItemHyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit1_OpenLink);
            // 
            // gcBatchByDateRangeDescription
            // 
            this.gcBatchByDateRangeDescription.Caption = "Description";
            this.gcBatchByDateRangeDescription.FieldName = "Description";
            this.gcBatchByDateRangeDescription.Name = "gcBatchByDateRangeDescription";
            this.gcBatchByDateRangeDescription.OptionsColumn.AllowEdit = false;
            this.gcBatchByDateRangeDescription.Visible = true;
            this.gcBatchByDateRangeDescription.VisibleIndex = 1;
            this.gcBatchByDateRangeDescription.Width = 294;
            // 
            // gcBatchByDateRangeStartDate
            // 
            this.gcBatchByDateRangeStartDate.Caption = "Start Date";
            this.gcBatchByDateRangeStartDate.FieldName = "StartDate";
            this.gcBatchByDateRangeStartDate.Name = "gcBatchByDateRangeStartDate";
            this.gcBatchByDateRangeStartDate.OptionsColumn.AllowEdit = false;
            this.gcBatchByDateRangeStartDate.Visible = true;
            this.gcBatchByDateRangeStartDate.VisibleIndex = 2;
            this.gcBatchByDateRangeStartDate.Width = 86;
            // 
            // gcBatchByDateRangeEndDate
            // 
            this.gcBatchByDateRangeEndDate.Caption = "End Date";
            this.gcBatchByDateRangeEndDate.FieldName = "EndDate";
            this.gcBatchByDateRangeEndDate.Name = "gcBatchByDateRangeEndDate";
            this.gcBatchByDateRangeEndDate.OptionsColumn.AllowEdit = false;
            this.gcBatchByDateRangeEndDate.Visible = true;
            this.gcBatchByDateRangeEndDate.VisibleIndex = 3;
            this.gcBatchByDateRangeEndDate.Width = 81;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn5.Caption = "Items In Batch";
            this.gridColumn5.DisplayFormat.FormatString = "n0";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "ItemCount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn6.Caption = "Items To Apply";
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "UnappliedItemCount";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 67;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn7.Caption = "Already Applied";
            this.gridColumn7.DisplayFormat.FormatString = "n0";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "AppliedItemCount";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 70;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn8.Caption = "Auto On Time";
            this.gridColumn8.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn8.FieldName = "AutoApplyOnTime";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 147;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Auto Off Time";
            this.gridColumn9.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn9.FieldName = "AutoApplyOffTime";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Width = 105;
            // 
            // dateRangeTopPanel
            // 
            this.dateRangeTopPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateRangeTopPanel.Controls.Add(this.endDateDateEdit);
            this.dateRangeTopPanel.Controls.Add(this.labelControl2);
            this.dateRangeTopPanel.Controls.Add(this.startDateDateEdit);
            this.dateRangeTopPanel.Controls.Add(this.labelControl1);
            this.dateRangeTopPanel.Controls.Add(this.refreshByDateRangeButton);
            this.dateRangeTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateRangeTopPanel.Location = new System.Drawing.Point(0, 0);
            this.dateRangeTopPanel.Name = "dateRangeTopPanel";
            this.dateRangeTopPanel.Size = new System.Drawing.Size(968, 32);
            this.dateRangeTopPanel.TabIndex = 0;
            // 
            // endDateDateEdit
            // 
            this.endDateDateEdit.EditValue = null;
            this.endDateDateEdit.Location = new System.Drawing.Point(225, 8);
            this.endDateDateEdit.MenuManager = this.barManager1;
            this.endDateDateEdit.Name = "endDateDateEdit";
            this.endDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateDateEdit.Size = new System.Drawing.Size(100, 20);
            this.endDateDateEdit.TabIndex = 3;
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
            this.updatePosButton,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 7;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.updatePosButton, "", true, true, true, 0, ((System.Drawing.Image)(null)), DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Tools";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // updatePosButton
            // 
            this.updatePosButton.Caption = "Update Pos";
            this.updatePosButton.Glyph = global::CydeRex.UI.Properties.Resources.flash;
            this.updatePosButton.Id = 2;
            this.updatePosButton.Name = "updatePosButton";
            this.updatePosButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.updatePosButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(968, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 486);
            this.barDockControlBottom.Size = new System.Drawing.Size(968, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 455);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(968, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 455);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(171, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "End Date:";
            // 
            // startDateDateEdit
            // 
            this.startDateDateEdit.EditValue = null;
            this.startDateDateEdit.Location = new System.Drawing.Point(64, 8);
            this.startDateDateEdit.MenuManager = this.barManager1;
            this.startDateDateEdit.Name = "startDateDateEdit";
            this.startDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.startDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateDateEdit.Size = new System.Drawing.Size(100, 20);
            this.startDateDateEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Start Date:";
            // 
            // refreshByDateRangeButton
            // 
            this.refreshByDateRangeButton.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshByDateRangeButton.Location = new System.Drawing.Point(331, 5);
            this.refreshByDateRangeButton.Name = "refreshByDateRangeButton";
            this.refreshByDateRangeButton.Size = new System.Drawing.Size(92, 23);
            this.refreshByDateRangeButton.TabIndex = 4;
            this.refreshByDateRangeButton.Text = "Refresh Now";
            this.refreshByDateRangeButton.Click += new System.EventHandler(this.refreshByDateRangeButton_Click);
            // 
            // batchRefreshTimer
            // 
            this.batchRefreshTimer.Interval = 500;
            this.batchRefreshTimer.Tick += new System.EventHandler(this.batchRefreshTimer_Tick);
            // 
            // batchesGridHelper
            // 
            this.batchesGridHelper.CurrentLayoutName = null;
            this.batchesGridHelper.EmptyGridText = "No data to display";
            this.batchesGridHelper.GridControl = this.grdBatches;
            this.batchesGridHelper.NamedLayouts = null;
            this.batchesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchesGridHelper.UserConfig = null;
            this.batchesGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.batchesGridHelper_CustomHeaderFooter);
            // 
            // batchesByDateRangeGridHelper
            // 
            this.batchesByDateRangeGridHelper.CurrentLayoutName = null;
            this.batchesByDateRangeGridHelper.EmptyGridText = "No data to display";
            this.batchesByDateRangeGridHelper.GridControl = this.batchesByDateRangeGrid;
            this.batchesByDateRangeGridHelper.NamedLayouts = null;
            this.batchesByDateRangeGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchesByDateRangeGridHelper.UserConfig = null;
            this.batchesByDateRangeGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.batchesByDateRangeGridHelper_CustomHeaderFooter);
            // 
            // UnappliedBatches
            // 
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UnappliedBatches";
            this.Size = new System.Drawing.Size(968, 486);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.UnappliedBatches_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.UnappliedBatches_RestoreUISettings);
            this.Load += new System.EventHandler(this.UnappliedBatches_Load);
            this.Enter += new System.EventHandler(this.UnappliedBatches_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.autoRefreshCheckbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBatches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBatchesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchId)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabs2)).EndInit();
            this.tabs2.ResumeLayout(false);
            this.activeBatchesTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.autoRefreshMinutesCombo.Properties)).EndInit();
            this.dateRangeBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeTopPanel)).EndInit();
            this.dateRangeTopPanel.ResumeLayout(false);
            this.dateRangeTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl grdBatches;
        private DevExpress.XtraGrid.Views.Grid.GridView grdBatchesView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchesBatchId;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchesDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchesStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchesEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchesTotalItemCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchesUnappliedItemCount;
        private System.Windows.Forms.Timer batchRefreshTimer;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riBatchId;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchesAppliedItemCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcAutoOnTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcAutoOffTime;
        private DevExpress.XtraEditors.CheckEdit autoRefreshCheckbox;
        private System.Windows.Forms.Label lastRefreshLabel;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem updatePosButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private WELVANIX.UI.Controls.XtraGridHelper batchesGridHelper;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraTab.XtraTabControl tabs2;
        private DevExpress.XtraTab.XtraTabPage dateRangeBatches;
        private DevExpress.XtraTab.XtraTabPage activeBatchesTab;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton refreshActiveButton;
        private DevExpress.XtraEditors.PanelControl dateRangeTopPanel;
        private DevExpress.XtraEditors.SimpleButton refreshByDateRangeButton;
        private DevExpress.XtraEditors.DateEdit startDateDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl batchesByDateRangeGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView batchesByDateRangeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchByDateRangeBatchId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchByDateRangeDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchByDateRangeStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchByDateRangeEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.DateEdit endDateDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private WELVANIX.UI.Controls.XtraGridHelper batchesByDateRangeGridHelper;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnprintedItemCount;
        private DevExpress.XtraEditors.ComboBoxEdit autoRefreshMinutesCombo;
    }
}
