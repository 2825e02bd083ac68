using WELVANIX.UI;

namespace CydeRex.Custom.TellaNex
{
    partial class ScanbackAdList : PluginModule
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        private WELVANIX.UI.Controls.XtraGridHelper resultsGridHelper;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gvDates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDatesStartDate = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.gcDatesEndDate = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.gcDatesSnScanCount = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.gcDatesVenScanCount = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGrpCouponRefNumber = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.gcGrpGroupDescription = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.gcGrpItemCount = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.gcGrpPaStartDate = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.gcGrpPaEndDate = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.gcGrpAdRetail = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdId = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.colAdName = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.riAdName = ((DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit)(new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit()));
            this.colImportFileName = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.colAdDate = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.riDateEdit = ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)(new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit()));
            this.colStartDate = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.colEndDate = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.colScanbackItemCount = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.colBillbackCount = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.colAdItemCount = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.colMstoreBatchId = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.riMstoreBatchId = ((DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit)(new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit()));
            this.colMstoreBatchCreateDate = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.colScanbackCompletedDate = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.gcVenScanCount = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.gcVenBbCount = ((DevExpress.XtraGrid.Columns.GridColumn)(new DevExpress.XtraGrid.Columns.GridColumn()));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.importButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.adjustDatesButton = new DevExpress.XtraBars.BarButtonItem();
            this.createPriceBatch = new DevExpress.XtraBars.BarButtonItem();
            this.setCompletedButton = new DevExpress.XtraBars.BarButtonItem();
            this.reopenButton = new DevExpress.XtraBars.BarButtonItem();
            this.runReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterAndView = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.showOpenButton = new DevExpress.XtraBars.BarCheckItem();
            this.showClosedButton = new DevExpress.XtraBars.BarCheckItem();
            this.beOfferFilter = new DevExpress.XtraBars.BarEditItem();
            this.riOfferFilter = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.biExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.biCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.resultsGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gvDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMstoreBatchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riOfferFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gvDates
            // 
            this.gvDates.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gvDates.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDatesStartDate,
            this.gcDatesEndDate,
            this.gcDatesSnScanCount,
            this.gcDatesVenScanCount});
            this.gvDates.GridControl = this.grid;
            this.gvDates.Name = "gvDates";
            this.gvDates.OptionsBehavior.Editable = false;
            this.gvDates.OptionsView.ColumnAutoWidth = false;
            this.gvDates.OptionsView.ShowGroupPanel = false;
            this.gvDates.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcDatesStartDate, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcDatesEndDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcDatesStartDate
            // 
            this.gcDatesStartDate.Caption = "Start Date";
            this.gcDatesStartDate.DisplayFormat.FormatString = "ddd M/d/y";
            this.gcDatesStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDatesStartDate.FieldName = "StartDate";
            this.gcDatesStartDate.Name = "gcDatesStartDate";
            this.gcDatesStartDate.Visible = true;
            this.gcDatesStartDate.VisibleIndex = 0;
            this.gcDatesStartDate.Width = 100;
            // 
            // gcDatesEndDate
            // 
            this.gcDatesEndDate.Caption = "End Date";
            this.gcDatesEndDate.DisplayFormat.FormatString = "ddd M/d/y";
            this.gcDatesEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDatesEndDate.FieldName = "EndDate";
            this.gcDatesEndDate.Name = "gcDatesEndDate";
            this.gcDatesEndDate.Visible = true;
            this.gcDatesEndDate.VisibleIndex = 1;
            this.gcDatesEndDate.Width = 100;
            // 
            // gcDatesSnScanCount
            // 
            this.gcDatesSnScanCount.AppearanceCell.Options.UseTextOptions = true;
            this.gcDatesSnScanCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDatesSnScanCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDatesSnScanCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDatesSnScanCount.Caption = "SN Scan Count";
            this.gcDatesSnScanCount.DisplayFormat.FormatString = "n0";
            this.gcDatesSnScanCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDatesSnScanCount.FieldName = "SnScanCount";
            this.gcDatesSnScanCount.Name = "gcDatesSnScanCount";
            this.gcDatesSnScanCount.Visible = true;
            this.gcDatesSnScanCount.VisibleIndex = 2;
            this.gcDatesSnScanCount.Width = 90;
            // 
            // gcDatesVenScanCount
            // 
            this.gcDatesVenScanCount.AppearanceCell.Options.UseTextOptions = true;
            this.gcDatesVenScanCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDatesVenScanCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDatesVenScanCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDatesVenScanCount.Caption = "Vendor Scan Count";
            this.gcDatesVenScanCount.DisplayFormat.FormatString = "n0";
            this.gcDatesVenScanCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDatesVenScanCount.FieldName = "VenScanCount";
            this.gcDatesVenScanCount.Name = "gcDatesVenScanCount";
            this.gcDatesVenScanCount.Visible = true;
            this.gcDatesVenScanCount.VisibleIndex = 3;
            this.gcDatesVenScanCount.Width = 90;
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvDates;
            gridLevelNode1.RelationName = "Dates";
            gridLevelNode2.LevelTemplate = this.gvGroups;
            gridLevelNode2.RelationName = "Offers";
            this.grid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.grid.Location = new System.Drawing.Point(0, 49);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riAdName,
            this.riMstoreBatchId,
            this.riDateEdit});
            this.grid.Size = new System.Drawing.Size(1133, 460);
            this.grid.TabIndex = 4;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGroups,
            this.gridView,
            this.gvDates});
            // 
            // gvGroups
            // 
            this.gvGroups.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gvGroups.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcGrpCouponRefNumber,
            this.gcGrpGroupDescription,
            this.gcGrpItemCount,
            this.gcGrpPaStartDate,
            this.gcGrpPaEndDate,
            this.gcGrpAdRetail});
            this.gvGroups.GridControl = this.grid;
            this.gvGroups.Name = "gvGroups";
            this.gvGroups.OptionsBehavior.Editable = false;
            this.gvGroups.OptionsView.ColumnAutoWidth = false;
            this.gvGroups.OptionsView.ShowGroupPanel = false;
            this.gvGroups.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcGrpCouponRefNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcGrpCouponRefNumber
            // 
            this.gcGrpCouponRefNumber.Caption = "Group #";
            this.gcGrpCouponRefNumber.FieldName = "CouponRefNumber";
            this.gcGrpCouponRefNumber.Name = "gcGrpCouponRefNumber";
            this.gcGrpCouponRefNumber.Visible = true;
            this.gcGrpCouponRefNumber.VisibleIndex = 0;
            this.gcGrpCouponRefNumber.Width = 64;
            // 
            // gcGrpGroupDescription
            // 
            this.gcGrpGroupDescription.Caption = "Group Description";
            this.gcGrpGroupDescription.FieldName = "GroupDescription";
            this.gcGrpGroupDescription.Name = "gcGrpGroupDescription";
            this.gcGrpGroupDescription.Visible = true;
            this.gcGrpGroupDescription.VisibleIndex = 4;
            this.gcGrpGroupDescription.Width = 300;
            // 
            // gcGrpItemCount
            // 
            this.gcGrpItemCount.Caption = "Items";
            this.gcGrpItemCount.FieldName = "ItemCount";
            this.gcGrpItemCount.Name = "gcGrpItemCount";
            this.gcGrpItemCount.Visible = true;
            this.gcGrpItemCount.VisibleIndex = 5;
            this.gcGrpItemCount.Width = 60;
            // 
            // gcGrpPaStartDate
            // 
            this.gcGrpPaStartDate.Caption = "Start Date";
            this.gcGrpPaStartDate.DisplayFormat.FormatString = "ddd M/d/y";
            this.gcGrpPaStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcGrpPaStartDate.FieldName = "StartDate";
            this.gcGrpPaStartDate.Name = "gcGrpPaStartDate";
            this.gcGrpPaStartDate.Visible = true;
            this.gcGrpPaStartDate.VisibleIndex = 1;
            this.gcGrpPaStartDate.Width = 80;
            // 
            // gcGrpPaEndDate
            // 
            this.gcGrpPaEndDate.Caption = "End Date";
            this.gcGrpPaEndDate.DisplayFormat.FormatString = "ddd M/d/y";
            this.gcGrpPaEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcGrpPaEndDate.FieldName = "EndDate";
            this.gcGrpPaEndDate.Name = "gcGrpPaEndDate";
            this.gcGrpPaEndDate.Visible = true;
            this.gcGrpPaEndDate.VisibleIndex = 2;
            this.gcGrpPaEndDate.Width = 80;
            // 
            // gcGrpAdRetail
            // 
            this.gcGrpAdRetail.Caption = "AdRetail";
            this.gcGrpAdRetail.FieldName = "AdRetail";
            this.gcGrpAdRetail.Name = "gcGrpAdRetail";
            this.gcGrpAdRetail.Visible = true;
            this.gcGrpAdRetail.VisibleIndex = 3;
            this.gcGrpAdRetail.Width = 100;
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView.ColumnPanelRowHeight = 36;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdId,
            this.colAdName,
            this.colImportFileName,
            this.colAdDate,
            this.colStartDate,
            this.colEndDate,
            this.colScanbackItemCount,
            this.colBillbackCount,
            this.colAdItemCount,
            this.colMstoreBatchId,
            this.colMstoreBatchCreateDate,
            this.colScanbackCompletedDate,
            this.gcVenScanCount,
            this.gcVenBbCount});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.gridView_MasterRowEmpty);
            this.gridView.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gridView_MasterRowGetChildList);
            this.gridView.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridView_MasterRowGetRelationCount);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // colAdId
            // 
            this.colAdId.Caption = "Ad Id";
            this.colAdId.DisplayFormat.FormatString = "n0";
            this.colAdId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAdId.FieldName = "AdId";
            this.colAdId.Name = "colAdId";
            this.colAdId.OptionsColumn.AllowEdit = false;
            this.colAdId.Visible = true;
            this.colAdId.VisibleIndex = 0;
            this.colAdId.Width = 46;
            // 
            // colAdName
            // 
            this.colAdName.Caption = "Ad Name";
            this.colAdName.ColumnEdit = this.riAdName;
            this.colAdName.FieldName = "AdName";
            this.colAdName.Name = "colAdName";
            this.colAdName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "adname", "{0} entries")});
            this.colAdName.Visible = true;
            this.colAdName.VisibleIndex = 1;
            this.colAdName.Width = 125;
            // 
            // riAdName
            // 
            this.riAdName.AutoHeight = false;
            this.riAdName.Name = "riAdName";
            this.riAdName.SingleClick = true;
            this.riAdName.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riAdName_OpenLink);
            // 
            // colImportFileName
            // 
            this.colImportFileName.Caption = "Filename";
            this.colImportFileName.FieldName = "ImportFilename";
            this.colImportFileName.Name = "colImportFileName";
            this.colImportFileName.OptionsColumn.AllowEdit = false;
            this.colImportFileName.Visible = true;
            this.colImportFileName.VisibleIndex = 2;
            this.colImportFileName.Width = 150;
            // 
            // colAdDate
            // 
            this.colAdDate.Caption = "Ad Date";
            this.colAdDate.ColumnEdit = this.riDateEdit;
            this.colAdDate.FieldName = "AdDate";
            this.colAdDate.Name = "colAdDate";
            this.colAdDate.OptionsColumn.AllowEdit = false;
            this.colAdDate.Visible = true;
            this.colAdDate.VisibleIndex = 3;
            this.colAdDate.Width = 89;
            // 
            // riDateEdit
            // 
            this.riDateEdit.AutoHeight = false;
            this.riDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riDateEdit.Name = "riDateEdit";
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Start Date";
            this.colStartDate.ColumnEdit = this.riDateEdit;
            this.colStartDate.DisplayFormat.FormatString = "d";
            this.colStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 4;
            this.colStartDate.Width = 83;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "End Date";
            this.colEndDate.ColumnEdit = this.riDateEdit;
            this.colEndDate.DisplayFormat.FormatString = "d";
            this.colEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 5;
            this.colEndDate.Width = 89;
            // 
            // colScanbackItemCount
            // 
            this.colScanbackItemCount.AppearanceCell.Options.UseTextOptions = true;
            this.colScanbackItemCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colScanbackItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colScanbackItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colScanbackItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colScanbackItemCount.Caption = "SN Scan Count";
            this.colScanbackItemCount.DisplayFormat.FormatString = "n0";
            this.colScanbackItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colScanbackItemCount.FieldName = "SnScanCount";
            this.colScanbackItemCount.Name = "colScanbackItemCount";
            this.colScanbackItemCount.OptionsColumn.AllowEdit = false;
            this.colScanbackItemCount.Visible = true;
            this.colScanbackItemCount.VisibleIndex = 6;
            this.colScanbackItemCount.Width = 56;
            // 
            // colBillbackCount
            // 
            this.colBillbackCount.AppearanceCell.Options.UseTextOptions = true;
            this.colBillbackCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBillbackCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colBillbackCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBillbackCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBillbackCount.Caption = "SN Bb Count";
            this.colBillbackCount.DisplayFormat.FormatString = "n0";
            this.colBillbackCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBillbackCount.FieldName = "SnBbCount";
            this.colBillbackCount.Name = "colBillbackCount";
            this.colBillbackCount.OptionsColumn.AllowEdit = false;
            this.colBillbackCount.Visible = true;
            this.colBillbackCount.VisibleIndex = 7;
            this.colBillbackCount.Width = 55;
            // 
            // colAdItemCount
            // 
            this.colAdItemCount.AppearanceCell.Options.UseTextOptions = true;
            this.colAdItemCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAdItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAdItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdItemCount.Caption = "Total Item Count";
            this.colAdItemCount.DisplayFormat.FormatString = "n0";
            this.colAdItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAdItemCount.FieldName = "AdItemCount";
            this.colAdItemCount.Name = "colAdItemCount";
            this.colAdItemCount.OptionsColumn.AllowEdit = false;
            this.colAdItemCount.Visible = true;
            this.colAdItemCount.VisibleIndex = 10;
            this.colAdItemCount.Width = 58;
            // 
            // colMstoreBatchId
            // 
            this.colMstoreBatchId.Caption = "Price Batch  Id";
            this.colMstoreBatchId.ColumnEdit = this.riMstoreBatchId;
            this.colMstoreBatchId.DisplayFormat.FormatString = "n0";
            this.colMstoreBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMstoreBatchId.FieldName = "MstoreBatchid";
            this.colMstoreBatchId.Name = "colMstoreBatchId";
            this.colMstoreBatchId.Visible = true;
            this.colMstoreBatchId.VisibleIndex = 11;
            this.colMstoreBatchId.Width = 49;
            // 
            // riMstoreBatchId
            // 
            this.riMstoreBatchId.AutoHeight = false;
            this.riMstoreBatchId.Name = "riMstoreBatchId";
            this.riMstoreBatchId.SingleClick = true;
            this.riMstoreBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riMstoreBatchId_OpenLink);
            // 
            // colMstoreBatchCreateDate
            // 
            this.colMstoreBatchCreateDate.Caption = "Price Batch Create Date";
            this.colMstoreBatchCreateDate.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.colMstoreBatchCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colMstoreBatchCreateDate.FieldName = "MstoreBatchCreateDate";
            this.colMstoreBatchCreateDate.Name = "colMstoreBatchCreateDate";
            this.colMstoreBatchCreateDate.OptionsColumn.AllowEdit = false;
            this.colMstoreBatchCreateDate.Width = 74;
            // 
            // colScanbackCompletedDate
            // 
            this.colScanbackCompletedDate.Caption = "Completed Date";
            this.colScanbackCompletedDate.DisplayFormat.FormatString = "ddd M/d/y hh:mm:ss tt";
            this.colScanbackCompletedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colScanbackCompletedDate.FieldName = "ScanbackCompletedDate";
            this.colScanbackCompletedDate.Name = "colScanbackCompletedDate";
            this.colScanbackCompletedDate.OptionsColumn.AllowEdit = false;
            this.colScanbackCompletedDate.Visible = true;
            this.colScanbackCompletedDate.VisibleIndex = 12;
            this.colScanbackCompletedDate.Width = 201;
            // 
            // gcVenScanCount
            // 
            this.gcVenScanCount.AppearanceCell.Options.UseTextOptions = true;
            this.gcVenScanCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcVenScanCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcVenScanCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcVenScanCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcVenScanCount.Caption = "Vendor Scan Count";
            this.gcVenScanCount.DisplayFormat.FormatString = "n0";
            this.gcVenScanCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcVenScanCount.FieldName = "VenScanCount";
            this.gcVenScanCount.Name = "gcVenScanCount";
            this.gcVenScanCount.Visible = true;
            this.gcVenScanCount.VisibleIndex = 8;
            this.gcVenScanCount.Width = 54;
            // 
            // gcVenBbCount
            // 
            this.gcVenBbCount.AppearanceCell.Options.UseTextOptions = true;
            this.gcVenBbCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcVenBbCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcVenBbCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcVenBbCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcVenBbCount.Caption = "Vendor Bb Count";
            this.gcVenBbCount.DisplayFormat.FormatString = "n0";
            this.gcVenBbCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcVenBbCount.FieldName = "VenBbCount";
            this.gcVenBbCount.Name = "gcVenBbCount";
            this.gcVenBbCount.Visible = true;
            this.gcVenBbCount.VisibleIndex = 9;
            this.gcVenBbCount.Width = 53;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar,
            this.barFilterAndView});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.refreshButton,
            this.barButtonItem1,
            this.createPriceBatch,
            this.deleteButton,
            this.importButton,
            this.showClosedButton,
            this.showOpenButton,
            this.barStaticItem1,
            this.setCompletedButton,
            this.reopenButton,
            this.adjustDatesButton,
            this.runReportButton,
            this.beOfferFilter,
            this.biExpandAll,
            this.biCollapseAll,
            this.barStaticItem2,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 24;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riOfferFilter});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 1";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.importButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.adjustDatesButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.createPriceBatch, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.setCompletedButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.reopenButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.runReportButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 1";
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
            // importButton
            // 
            this.importButton.Caption = "Import";
            this.importButton.Id = 10;
            this.importButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.import2;
            this.importButton.Name = "importButton";
            this.importButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 1;
            this.refreshButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.ImageOptions.ImageIndex = 1;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // adjustDatesButton
            // 
            this.adjustDatesButton.Caption = "Adjust Dates";
            this.adjustDatesButton.Id = 16;
            this.adjustDatesButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.date_time;
            this.adjustDatesButton.Name = "adjustDatesButton";
            this.adjustDatesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.adjustDatesButton_ItemClick);
            // 
            // createPriceBatch
            // 
            this.createPriceBatch.Caption = "Create Price Batch\\Cost Adjs";
            this.createPriceBatch.Id = 6;
            this.createPriceBatch.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cube_yellow_new;
            this.createPriceBatch.Name = "createPriceBatch";
            this.createPriceBatch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createPriceBatch_ItemClick);
            // 
            // setCompletedButton
            // 
            this.setCompletedButton.Caption = "Completed";
            this.setCompletedButton.Id = 14;
            this.setCompletedButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.rubberstamp;
            this.setCompletedButton.Name = "setCompletedButton";
            this.setCompletedButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setCompletedButton_ItemClick);
            // 
            // reopenButton
            // 
            this.reopenButton.Caption = "Re-Open";
            this.reopenButton.Id = 15;
            this.reopenButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.undo;
            this.reopenButton.Name = "reopenButton";
            this.reopenButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reopenButton_ItemClick);
            // 
            // runReportButton
            // 
            this.runReportButton.Caption = "Run Report";
            this.runReportButton.Id = 17;
            this.runReportButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.media_play_green;
            this.runReportButton.Name = "runReportButton";
            this.runReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.runReportButton_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteButton.Caption = "Delete";
            this.deleteButton.Id = 7;
            this.deleteButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // barFilterAndView
            // 
            this.barFilterAndView.BarName = "FilterAndView";
            this.barFilterAndView.DockCol = 0;
            this.barFilterAndView.DockRow = 1;
            this.barFilterAndView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barFilterAndView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.showOpenButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.showClosedButton, "Closed"),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.beOfferFilter, "", false, true, true, 86, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.biExpandAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.biCollapseAll)});
            this.barFilterAndView.OptionsBar.AllowQuickCustomization = false;
            this.barFilterAndView.OptionsBar.DisableClose = true;
            this.barFilterAndView.OptionsBar.DisableCustomization = true;
            this.barFilterAndView.OptionsBar.DrawDragBorder = false;
            this.barFilterAndView.OptionsBar.UseWholeRow = true;
            this.barFilterAndView.Text = "FilterAndView";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "Filter";
            this.barStaticItem1.Id = 13;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // showOpenButton
            // 
            this.showOpenButton.BindableChecked = true;
            this.showOpenButton.Caption = "Open";
            this.showOpenButton.Checked = true;
            this.showOpenButton.GroupIndex = 1;
            this.showOpenButton.Id = 12;
            this.showOpenButton.Name = "showOpenButton";
            this.showOpenButton.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showOpenButton_CheckedChanged);
            // 
            // showClosedButton
            // 
            this.showClosedButton.Caption = "Completed";
            this.showClosedButton.GroupIndex = 1;
            this.showClosedButton.Id = 11;
            this.showClosedButton.Name = "showClosedButton";
            this.showClosedButton.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showClosedButton_CheckedChanged);
            // 
            // beOfferFilter
            // 
            this.beOfferFilter.Caption = "Offers";
            this.beOfferFilter.Edit = this.riOfferFilter;
            this.beOfferFilter.Id = 18;
            this.beOfferFilter.Name = "beOfferFilter";
            // 
            // riOfferFilter
            // 
            this.riOfferFilter.AutoHeight = false;
            this.riOfferFilter.EditValueChangedDelay = 50;
            this.riOfferFilter.Name = "riOfferFilter";
            this.riOfferFilter.EditValueChanged += new System.EventHandler(this.riOfferFilter_EditValueChanged);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "View";
            this.barStaticItem2.Id = 22;
            this.barStaticItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // biExpandAll
            // 
            this.biExpandAll.Caption = "Expand";
            this.biExpandAll.Id = 19;
            this.biExpandAll.Name = "biExpandAll";
            this.biExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biExpandAll_ItemClick);
            // 
            // biCollapseAll
            // 
            this.biCollapseAll.Caption = "Collapse";
            this.biCollapseAll.Id = 20;
            this.biCollapseAll.Name = "biCollapseAll";
            this.biCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biCollapseAll_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1133, 49);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 509);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1133, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 49);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 460);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1133, 49);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 460);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Fairhaven Scanback Report";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "X";
            this.barButtonItem2.Id = 23;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // resultsGridHelper
            // 
            this.resultsGridHelper.CurrentLayoutName = null;
            this.resultsGridHelper.EmptyGridText = "No data to display";
            this.resultsGridHelper.FindPanelVisible = false;
            this.resultsGridHelper.GridControl = this.grid;
            this.resultsGridHelper.NamedLayouts = null;
            this.resultsGridHelper.PrintHeaderALeft = "Ad List Report";
            this.resultsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.resultsGridHelper.UserConfig = null;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml";
            this.openFileDialog1.FileName = "*.xml";
            this.openFileDialog1.Filter = "XML Files|*.xml|All Files|*.*";
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.Title = "Import";
            // 
            // ScanbackAdList
            // 
            this.Controls.Add(this.grid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ScanbackAdList";
            this.Size = new System.Drawing.Size(1133, 509);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.ScanbackAdList_RestoreUISettings);
            this.Load += new System.EventHandler(this.ScanbackAdList_Load);
            this.Enter += new System.EventHandler(this.ScanbackAdList_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.gvDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMstoreBatchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riOfferFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
