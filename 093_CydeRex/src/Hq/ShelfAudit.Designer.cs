namespace CydeRex.Hq
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using WELVANIX.Framework;
    using WELVANIX.UI;

    using DevExpress.XtraGrid.Columns;

    using CydeRex.Hq.Args;
    using CydeRex.Shared;
    using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.HelperClasses;

    using SD.LLBLGen.Pro.ORMSupportClasses;

    [SmallImage("certificate")]
    [LargeImage("certificate_32x32")]
    [Caption("Shelf Audit")]
    [SecurityRole("PublicReports")]
    [StartArgsType(typeof(ShelfAuditStartArgs))]
	public class ShelfAudit : PluginModule
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private System.Windows.Forms.Panel panel1;
        private CydeRex.Shared.DwPeriodChooser dwPeriodChooser1;
        private DevExpress.XtraGrid.GridControl auditGrid;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView auditGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colstore_key;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colshort_name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colperiod_scan_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colperiod_wrong_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colperiod_wrong_percent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colperiod_nof_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colperiod_nof_percent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colquarter_scan_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colquarter_wrong_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colquarter_wrong_percent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colquarter_nof_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colquarter_nof_percent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colyear_scan_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colyear_wrong_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colyear_wrong_percent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colyear_nof_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colyear_nof_percent;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem exportButton;
        private WELVANIX.UI.Controls.XtraGridHelper auditGridHelper;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colperiod_no_loc_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colperiod_no_loc_percent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colperiod_wrong_loc_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colperiod_wrong_loc_percent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colquarter_no_loc_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colquarter_no_loc_percent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colquarter_wrong_loc_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colquarter_wrong_loc_percent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colyear_no_loc_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colyear_no_loc_percent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colyear_wrong_loc_count;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colyear_wrong_loc_percent;
        private System.ComponentModel.IContainer components;

        public ShelfAudit(ShelfAuditStartArgs args)
            : base()
        {
            this.Args = args;
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.auditGrid = new DevExpress.XtraGrid.GridControl();
            this.auditGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colstore_key = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colshort_name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colperiod_scan_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colperiod_wrong_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colperiod_wrong_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colperiod_nof_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colperiod_nof_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colperiod_no_loc_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colperiod_no_loc_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colperiod_wrong_loc_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colperiod_wrong_loc_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colquarter_scan_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colquarter_wrong_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colquarter_wrong_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colquarter_nof_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colquarter_nof_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colquarter_no_loc_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colquarter_no_loc_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colquarter_wrong_loc_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colquarter_wrong_loc_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colyear_scan_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colyear_wrong_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colyear_wrong_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colyear_nof_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colyear_nof_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colyear_no_loc_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colyear_no_loc_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colyear_wrong_loc_count = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colyear_wrong_loc_percent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dwPeriodChooser1 = new CydeRex.Shared.DwPeriodChooser();
            this.auditGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.auditGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // auditGrid
            // 
            this.auditGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auditGrid.Location = new System.Drawing.Point(0, 58);
            this.auditGrid.MainView = this.auditGridView;
            this.auditGrid.Name = "auditGrid";
            this.auditGrid.Size = new System.Drawing.Size(894, 548);
            this.auditGrid.TabIndex = 0;
            this.auditGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.auditGridView});
            // 
            // auditGridView
            // 
            this.auditGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.auditGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.auditGridView.ColumnPanelRowHeight = 40;
            this.auditGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colstore_key,
            this.colshort_name,
            this.colperiod_scan_count,
            this.colperiod_wrong_count,
            this.colperiod_wrong_percent,
            this.colperiod_nof_count,
            this.colperiod_nof_percent,
            this.colquarter_scan_count,
            this.colquarter_wrong_count,
            this.colquarter_wrong_percent,
            this.colquarter_nof_count,
            this.colquarter_nof_percent,
            this.colyear_scan_count,
            this.colyear_wrong_count,
            this.colyear_wrong_percent,
            this.colyear_nof_count,
            this.colyear_nof_percent,
            this.colperiod_no_loc_count,
            this.colperiod_no_loc_percent,
            this.colperiod_wrong_loc_count,
            this.colperiod_wrong_loc_percent,
            this.colquarter_no_loc_count,
            this.colquarter_no_loc_percent,
            this.colquarter_wrong_loc_count,
            this.colquarter_wrong_loc_percent,
            this.colyear_no_loc_count,
            this.colyear_no_loc_percent,
            this.colyear_wrong_loc_count,
            this.colyear_wrong_loc_percent});
            this.auditGridView.CustomizationFormBounds = new System.Drawing.Rectangle(908, 248, 224, 220);
            this.auditGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.auditGridView.GridControl = this.auditGrid;
            this.auditGridView.Name = "auditGridView";
            this.auditGridView.OptionsBehavior.Editable = false;
            this.auditGridView.OptionsCustomization.AllowFilter = false;
            this.auditGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.auditGridView.OptionsView.ColumnAutoWidth = false;
            this.auditGridView.OptionsView.ShowFooter = true;
            this.auditGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colstore_key, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colshort_name, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.auditGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.auditGridView_CustomColumnSort);
            this.auditGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.auditGridView_CustomSummaryCalculate);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Week to Date";
            this.gridBand1.Columns.Add(this.colstore_key);
            this.gridBand1.Columns.Add(this.colshort_name);
            this.gridBand1.Columns.Add(this.colperiod_scan_count);
            this.gridBand1.Columns.Add(this.colperiod_wrong_count);
            this.gridBand1.Columns.Add(this.colperiod_wrong_percent);
            this.gridBand1.Columns.Add(this.colperiod_nof_count);
            this.gridBand1.Columns.Add(this.colperiod_nof_percent);
            this.gridBand1.Columns.Add(this.colperiod_no_loc_count);
            this.gridBand1.Columns.Add(this.colperiod_no_loc_percent);
            this.gridBand1.Columns.Add(this.colperiod_wrong_loc_count);
            this.gridBand1.Columns.Add(this.colperiod_wrong_loc_percent);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 685;
            // 
            // colstore_key
            // 
            this.colstore_key.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colstore_key.AppearanceHeader.Options.UseFont = true;
            this.colstore_key.AppearanceHeader.Options.UseTextOptions = true;
            this.colstore_key.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colstore_key.Caption = "Store #";
            this.colstore_key.FieldName = "store_key";
            this.colstore_key.Name = "colstore_key";
            this.colstore_key.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colstore_key.Visible = true;
            this.colstore_key.Width = 63;
            // 
            // colshort_name
            // 
            this.colshort_name.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colshort_name.AppearanceHeader.Options.UseFont = true;
            this.colshort_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colshort_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colshort_name.Caption = "Store Name";
            this.colshort_name.FieldName = "short_name";
            this.colshort_name.Name = "colshort_name";
            this.colshort_name.OptionsColumn.FixedWidth = true;
            this.colshort_name.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colshort_name.Visible = true;
            this.colshort_name.Width = 70;
            // 
            // colperiod_scan_count
            // 
            this.colperiod_scan_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colperiod_scan_count.AppearanceHeader.Options.UseFont = true;
            this.colperiod_scan_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colperiod_scan_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colperiod_scan_count.Caption = "Scanned";
            this.colperiod_scan_count.DisplayFormat.FormatString = "n0";
            this.colperiod_scan_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperiod_scan_count.FieldName = "period_scan_count";
            this.colperiod_scan_count.Name = "colperiod_scan_count";
            this.colperiod_scan_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colperiod_scan_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colperiod_scan_count.Visible = true;
            this.colperiod_scan_count.Width = 54;
            // 
            // colperiod_wrong_count
            // 
            this.colperiod_wrong_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colperiod_wrong_count.AppearanceHeader.Options.UseFont = true;
            this.colperiod_wrong_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colperiod_wrong_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colperiod_wrong_count.Caption = "Wrong";
            this.colperiod_wrong_count.DisplayFormat.FormatString = "n0";
            this.colperiod_wrong_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperiod_wrong_count.FieldName = "period_wrong_count";
            this.colperiod_wrong_count.Name = "colperiod_wrong_count";
            this.colperiod_wrong_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colperiod_wrong_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colperiod_wrong_count.Visible = true;
            this.colperiod_wrong_count.Width = 54;
            // 
            // colperiod_wrong_percent
            // 
            this.colperiod_wrong_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colperiod_wrong_percent.AppearanceHeader.Options.UseFont = true;
            this.colperiod_wrong_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colperiod_wrong_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colperiod_wrong_percent.Caption = "(Wrong %)";
            this.colperiod_wrong_percent.DisplayFormat.FormatString = "n2";
            this.colperiod_wrong_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperiod_wrong_percent.FieldName = "period_wrong_percent";
            this.colperiod_wrong_percent.Name = "colperiod_wrong_percent";
            this.colperiod_wrong_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colperiod_wrong_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colperiod_wrong_percent.Visible = true;
            this.colperiod_wrong_percent.Width = 66;
            // 
            // colperiod_nof_count
            // 
            this.colperiod_nof_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colperiod_nof_count.AppearanceHeader.Options.UseFont = true;
            this.colperiod_nof_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colperiod_nof_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colperiod_nof_count.Caption = "Nof";
            this.colperiod_nof_count.DisplayFormat.FormatString = "n0";
            this.colperiod_nof_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperiod_nof_count.FieldName = "period_nof_count";
            this.colperiod_nof_count.Name = "colperiod_nof_count";
            this.colperiod_nof_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colperiod_nof_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colperiod_nof_count.Visible = true;
            this.colperiod_nof_count.Width = 54;
            // 
            // colperiod_nof_percent
            // 
            this.colperiod_nof_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colperiod_nof_percent.AppearanceHeader.Options.UseFont = true;
            this.colperiod_nof_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colperiod_nof_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colperiod_nof_percent.Caption = "(Nof%)";
            this.colperiod_nof_percent.DisplayFormat.FormatString = "n2";
            this.colperiod_nof_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperiod_nof_percent.FieldName = "period_nof_percent";
            this.colperiod_nof_percent.Name = "colperiod_nof_percent";
            this.colperiod_nof_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colperiod_nof_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colperiod_nof_percent.Visible = true;
            this.colperiod_nof_percent.Width = 51;
            // 
            // colperiod_no_loc_count
            // 
            this.colperiod_no_loc_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colperiod_no_loc_count.AppearanceHeader.Options.UseFont = true;
            this.colperiod_no_loc_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colperiod_no_loc_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colperiod_no_loc_count.Caption = "No Loc";
            this.colperiod_no_loc_count.CustomizationCaption = "Period No Loc";
            this.colperiod_no_loc_count.DisplayFormat.FormatString = "n0";
            this.colperiod_no_loc_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperiod_no_loc_count.FieldName = "period_no_loc_count";
            this.colperiod_no_loc_count.Name = "colperiod_no_loc_count";
            this.colperiod_no_loc_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colperiod_no_loc_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colperiod_no_loc_count.Visible = true;
            this.colperiod_no_loc_count.Width = 58;
            // 
            // colperiod_no_loc_percent
            // 
            this.colperiod_no_loc_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colperiod_no_loc_percent.AppearanceHeader.Options.UseFont = true;
            this.colperiod_no_loc_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colperiod_no_loc_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colperiod_no_loc_percent.Caption = "(No Loc %)";
            this.colperiod_no_loc_percent.CustomizationCaption = "Period No Loc %";
            this.colperiod_no_loc_percent.DisplayFormat.FormatString = "n2";
            this.colperiod_no_loc_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperiod_no_loc_percent.FieldName = "period_no_loc_percent";
            this.colperiod_no_loc_percent.Name = "colperiod_no_loc_percent";
            this.colperiod_no_loc_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colperiod_no_loc_percent.SummaryItem.FieldName = "period_no_loc_percent";
            this.colperiod_no_loc_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colperiod_no_loc_percent.Visible = true;
            this.colperiod_no_loc_percent.Width = 67;
            // 
            // colperiod_wrong_loc_count
            // 
            this.colperiod_wrong_loc_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colperiod_wrong_loc_count.AppearanceHeader.Options.UseFont = true;
            this.colperiod_wrong_loc_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colperiod_wrong_loc_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colperiod_wrong_loc_count.Caption = "Wrong Loc";
            this.colperiod_wrong_loc_count.CustomizationCaption = "Period Wrong Loc Count";
            this.colperiod_wrong_loc_count.DisplayFormat.FormatString = "n0";
            this.colperiod_wrong_loc_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperiod_wrong_loc_count.FieldName = "period_wrong_loc_count";
            this.colperiod_wrong_loc_count.Name = "colperiod_wrong_loc_count";
            this.colperiod_wrong_loc_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colperiod_wrong_loc_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colperiod_wrong_loc_count.Visible = true;
            this.colperiod_wrong_loc_count.Width = 67;
            // 
            // colperiod_wrong_loc_percent
            // 
            this.colperiod_wrong_loc_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colperiod_wrong_loc_percent.AppearanceHeader.Options.UseFont = true;
            this.colperiod_wrong_loc_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colperiod_wrong_loc_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colperiod_wrong_loc_percent.Caption = "(Wrong Loc%)";
            this.colperiod_wrong_loc_percent.CustomizationCaption = "Period Wrong Loc %";
            this.colperiod_wrong_loc_percent.DisplayFormat.FormatString = "n2";
            this.colperiod_wrong_loc_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colperiod_wrong_loc_percent.FieldName = "period_wrong_loc_percent";
            this.colperiod_wrong_loc_percent.Name = "colperiod_wrong_loc_percent";
            this.colperiod_wrong_loc_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colperiod_wrong_loc_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colperiod_wrong_loc_percent.Visible = true;
            this.colperiod_wrong_loc_percent.Width = 81;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Quarter To Date";
            this.gridBand2.Columns.Add(this.colquarter_scan_count);
            this.gridBand2.Columns.Add(this.colquarter_wrong_count);
            this.gridBand2.Columns.Add(this.colquarter_wrong_percent);
            this.gridBand2.Columns.Add(this.colquarter_nof_count);
            this.gridBand2.Columns.Add(this.colquarter_nof_percent);
            this.gridBand2.Columns.Add(this.colquarter_no_loc_count);
            this.gridBand2.Columns.Add(this.colquarter_no_loc_percent);
            this.gridBand2.Columns.Add(this.colquarter_wrong_loc_count);
            this.gridBand2.Columns.Add(this.colquarter_wrong_loc_percent);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 563;
            // 
            // colquarter_scan_count
            // 
            this.colquarter_scan_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquarter_scan_count.AppearanceHeader.Options.UseFont = true;
            this.colquarter_scan_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colquarter_scan_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colquarter_scan_count.Caption = "Scanned";
            this.colquarter_scan_count.DisplayFormat.FormatString = "n0";
            this.colquarter_scan_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colquarter_scan_count.FieldName = "quarter_scan_count";
            this.colquarter_scan_count.Name = "colquarter_scan_count";
            this.colquarter_scan_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colquarter_scan_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colquarter_scan_count.Visible = true;
            this.colquarter_scan_count.Width = 63;
            // 
            // colquarter_wrong_count
            // 
            this.colquarter_wrong_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquarter_wrong_count.AppearanceHeader.Options.UseFont = true;
            this.colquarter_wrong_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colquarter_wrong_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colquarter_wrong_count.Caption = "Wrong";
            this.colquarter_wrong_count.DisplayFormat.FormatString = "n0";
            this.colquarter_wrong_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colquarter_wrong_count.FieldName = "quarter_wrong_count";
            this.colquarter_wrong_count.Name = "colquarter_wrong_count";
            this.colquarter_wrong_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colquarter_wrong_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colquarter_wrong_count.Visible = true;
            this.colquarter_wrong_count.Width = 44;
            // 
            // colquarter_wrong_percent
            // 
            this.colquarter_wrong_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquarter_wrong_percent.AppearanceHeader.Options.UseFont = true;
            this.colquarter_wrong_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colquarter_wrong_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colquarter_wrong_percent.Caption = "(Wrong %)";
            this.colquarter_wrong_percent.DisplayFormat.FormatString = "n2";
            this.colquarter_wrong_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colquarter_wrong_percent.FieldName = "quarter_wrong_percent";
            this.colquarter_wrong_percent.Name = "colquarter_wrong_percent";
            this.colquarter_wrong_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colquarter_wrong_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colquarter_wrong_percent.Visible = true;
            this.colquarter_wrong_percent.Width = 69;
            // 
            // colquarter_nof_count
            // 
            this.colquarter_nof_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquarter_nof_count.AppearanceHeader.Options.UseFont = true;
            this.colquarter_nof_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colquarter_nof_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colquarter_nof_count.Caption = "Nof";
            this.colquarter_nof_count.DisplayFormat.FormatString = "n0";
            this.colquarter_nof_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colquarter_nof_count.FieldName = "quarter_nof_count";
            this.colquarter_nof_count.Name = "colquarter_nof_count";
            this.colquarter_nof_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colquarter_nof_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colquarter_nof_count.Visible = true;
            this.colquarter_nof_count.Width = 44;
            // 
            // colquarter_nof_percent
            // 
            this.colquarter_nof_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquarter_nof_percent.AppearanceHeader.Options.UseFont = true;
            this.colquarter_nof_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colquarter_nof_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colquarter_nof_percent.Caption = "(Nof%)";
            this.colquarter_nof_percent.DisplayFormat.FormatString = "n2";
            this.colquarter_nof_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colquarter_nof_percent.FieldName = "quarter_nof_percent";
            this.colquarter_nof_percent.Name = "colquarter_nof_percent";
            this.colquarter_nof_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colquarter_nof_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colquarter_nof_percent.Visible = true;
            this.colquarter_nof_percent.Width = 61;
            // 
            // colquarter_no_loc_count
            // 
            this.colquarter_no_loc_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquarter_no_loc_count.AppearanceHeader.Options.UseFont = true;
            this.colquarter_no_loc_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colquarter_no_loc_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colquarter_no_loc_count.Caption = "No Loc";
            this.colquarter_no_loc_count.CustomizationCaption = "Qtr No Loc Count";
            this.colquarter_no_loc_count.FieldName = "quarter_no_loc_count";
            this.colquarter_no_loc_count.Name = "colquarter_no_loc_count";
            this.colquarter_no_loc_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colquarter_no_loc_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colquarter_no_loc_count.Visible = true;
            this.colquarter_no_loc_count.Width = 57;
            // 
            // colquarter_no_loc_percent
            // 
            this.colquarter_no_loc_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquarter_no_loc_percent.AppearanceHeader.Options.UseFont = true;
            this.colquarter_no_loc_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colquarter_no_loc_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colquarter_no_loc_percent.Caption = "(No Loc %)";
            this.colquarter_no_loc_percent.CustomizationCaption = "Qty No Loc %";
            this.colquarter_no_loc_percent.DisplayFormat.FormatString = "n2";
            this.colquarter_no_loc_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colquarter_no_loc_percent.FieldName = "quarter_no_loc_percent";
            this.colquarter_no_loc_percent.Name = "colquarter_no_loc_percent";
            this.colquarter_no_loc_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colquarter_no_loc_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colquarter_no_loc_percent.Visible = true;
            this.colquarter_no_loc_percent.Width = 69;
            // 
            // colquarter_wrong_loc_count
            // 
            this.colquarter_wrong_loc_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquarter_wrong_loc_count.AppearanceHeader.Options.UseFont = true;
            this.colquarter_wrong_loc_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colquarter_wrong_loc_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colquarter_wrong_loc_count.Caption = "Wrong Loc";
            this.colquarter_wrong_loc_count.CustomizationCaption = "Qtr Wrong Loc Count";
            this.colquarter_wrong_loc_count.DisplayFormat.FormatString = "n0";
            this.colquarter_wrong_loc_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colquarter_wrong_loc_count.FieldName = "quarter_wrong_loc_count";
            this.colquarter_wrong_loc_count.Name = "colquarter_wrong_loc_count";
            this.colquarter_wrong_loc_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colquarter_wrong_loc_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colquarter_wrong_loc_count.Visible = true;
            // 
            // colquarter_wrong_loc_percent
            // 
            this.colquarter_wrong_loc_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquarter_wrong_loc_percent.AppearanceHeader.Options.UseFont = true;
            this.colquarter_wrong_loc_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colquarter_wrong_loc_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colquarter_wrong_loc_percent.Caption = "(Wrong Loc %)";
            this.colquarter_wrong_loc_percent.CustomizationCaption = "Qtr Wrong Loc %";
            this.colquarter_wrong_loc_percent.DisplayFormat.FormatString = "n2";
            this.colquarter_wrong_loc_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colquarter_wrong_loc_percent.FieldName = "quarter_wrong_loc_percent";
            this.colquarter_wrong_loc_percent.Name = "colquarter_wrong_loc_percent";
            this.colquarter_wrong_loc_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colquarter_wrong_loc_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colquarter_wrong_loc_percent.Visible = true;
            this.colquarter_wrong_loc_percent.Width = 81;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Year To Date";
            this.gridBand3.Columns.Add(this.colyear_scan_count);
            this.gridBand3.Columns.Add(this.colyear_wrong_count);
            this.gridBand3.Columns.Add(this.colyear_wrong_percent);
            this.gridBand3.Columns.Add(this.colyear_nof_count);
            this.gridBand3.Columns.Add(this.colyear_nof_percent);
            this.gridBand3.Columns.Add(this.colyear_no_loc_count);
            this.gridBand3.Columns.Add(this.colyear_no_loc_percent);
            this.gridBand3.Columns.Add(this.colyear_wrong_loc_count);
            this.gridBand3.Columns.Add(this.colyear_wrong_loc_percent);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 517;
            // 
            // colyear_scan_count
            // 
            this.colyear_scan_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colyear_scan_count.AppearanceHeader.Options.UseFont = true;
            this.colyear_scan_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colyear_scan_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colyear_scan_count.Caption = "Scanned";
            this.colyear_scan_count.DisplayFormat.FormatString = "n0";
            this.colyear_scan_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colyear_scan_count.FieldName = "year_scan_count";
            this.colyear_scan_count.Name = "colyear_scan_count";
            this.colyear_scan_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colyear_scan_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colyear_scan_count.Visible = true;
            this.colyear_scan_count.Width = 49;
            // 
            // colyear_wrong_count
            // 
            this.colyear_wrong_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colyear_wrong_count.AppearanceHeader.Options.UseFont = true;
            this.colyear_wrong_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colyear_wrong_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colyear_wrong_count.Caption = "Wrong";
            this.colyear_wrong_count.DisplayFormat.FormatString = "n0";
            this.colyear_wrong_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colyear_wrong_count.FieldName = "year_wrong_count";
            this.colyear_wrong_count.Name = "colyear_wrong_count";
            this.colyear_wrong_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colyear_wrong_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colyear_wrong_count.Visible = true;
            this.colyear_wrong_count.Width = 40;
            // 
            // colyear_wrong_percent
            // 
            this.colyear_wrong_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colyear_wrong_percent.AppearanceHeader.Options.UseFont = true;
            this.colyear_wrong_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colyear_wrong_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colyear_wrong_percent.Caption = "(Wrong %)";
            this.colyear_wrong_percent.DisplayFormat.FormatString = "n2";
            this.colyear_wrong_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colyear_wrong_percent.FieldName = "year_wrong_percent";
            this.colyear_wrong_percent.Name = "colyear_wrong_percent";
            this.colyear_wrong_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colyear_wrong_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colyear_wrong_percent.Visible = true;
            this.colyear_wrong_percent.Width = 66;
            // 
            // colyear_nof_count
            // 
            this.colyear_nof_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colyear_nof_count.AppearanceHeader.Options.UseFont = true;
            this.colyear_nof_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colyear_nof_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colyear_nof_count.Caption = "Nof";
            this.colyear_nof_count.DisplayFormat.FormatString = "n0";
            this.colyear_nof_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colyear_nof_count.FieldName = "year_nof_count";
            this.colyear_nof_count.Name = "colyear_nof_count";
            this.colyear_nof_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colyear_nof_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colyear_nof_count.Visible = true;
            this.colyear_nof_count.Width = 37;
            // 
            // colyear_nof_percent
            // 
            this.colyear_nof_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colyear_nof_percent.AppearanceHeader.Options.UseFont = true;
            this.colyear_nof_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colyear_nof_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colyear_nof_percent.Caption = "(Nof%)";
            this.colyear_nof_percent.DisplayFormat.FormatString = "n2";
            this.colyear_nof_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colyear_nof_percent.FieldName = "year_nof_percent";
            this.colyear_nof_percent.Name = "colyear_nof_percent";
            this.colyear_nof_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colyear_nof_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colyear_nof_percent.Visible = true;
            this.colyear_nof_percent.Width = 54;
            // 
            // colyear_no_loc_count
            // 
            this.colyear_no_loc_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colyear_no_loc_count.AppearanceHeader.Options.UseFont = true;
            this.colyear_no_loc_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colyear_no_loc_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colyear_no_loc_count.Caption = "No Loc";
            this.colyear_no_loc_count.CustomizationCaption = "Year No Loc Count";
            this.colyear_no_loc_count.DisplayFormat.FormatString = "n0";
            this.colyear_no_loc_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colyear_no_loc_count.FieldName = "year_no_loc_count";
            this.colyear_no_loc_count.Name = "colyear_no_loc_count";
            this.colyear_no_loc_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colyear_no_loc_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colyear_no_loc_count.Visible = true;
            this.colyear_no_loc_count.Width = 49;
            // 
            // colyear_no_loc_percent
            // 
            this.colyear_no_loc_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colyear_no_loc_percent.AppearanceHeader.Options.UseFont = true;
            this.colyear_no_loc_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colyear_no_loc_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colyear_no_loc_percent.Caption = "(No Loc %)";
            this.colyear_no_loc_percent.CustomizationCaption = "Year No Loc %";
            this.colyear_no_loc_percent.DisplayFormat.FormatString = "n2";
            this.colyear_no_loc_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colyear_no_loc_percent.FieldName = "year_no_loc_percent";
            this.colyear_no_loc_percent.Name = "colyear_no_loc_percent";
            this.colyear_no_loc_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colyear_no_loc_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colyear_no_loc_percent.Visible = true;
            this.colyear_no_loc_percent.Width = 71;
            // 
            // colyear_wrong_loc_count
            // 
            this.colyear_wrong_loc_count.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colyear_wrong_loc_count.AppearanceHeader.Options.UseFont = true;
            this.colyear_wrong_loc_count.AppearanceHeader.Options.UseTextOptions = true;
            this.colyear_wrong_loc_count.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colyear_wrong_loc_count.Caption = "Wrong Loc";
            this.colyear_wrong_loc_count.CustomizationCaption = "Year Wrong Loc Count";
            this.colyear_wrong_loc_count.DisplayFormat.FormatString = "n0";
            this.colyear_wrong_loc_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colyear_wrong_loc_count.FieldName = "year_wrong_loc_count";
            this.colyear_wrong_loc_count.Name = "colyear_wrong_loc_count";
            this.colyear_wrong_loc_count.SummaryItem.DisplayFormat = "{0:n0}";
            this.colyear_wrong_loc_count.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colyear_wrong_loc_count.Visible = true;
            this.colyear_wrong_loc_count.Width = 67;
            // 
            // colyear_wrong_loc_percent
            // 
            this.colyear_wrong_loc_percent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colyear_wrong_loc_percent.AppearanceHeader.Options.UseFont = true;
            this.colyear_wrong_loc_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.colyear_wrong_loc_percent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colyear_wrong_loc_percent.Caption = "(Wrong Loc %)";
            this.colyear_wrong_loc_percent.CustomizationCaption = "Year Wrong Loc %";
            this.colyear_wrong_loc_percent.DisplayFormat.FormatString = "n2";
            this.colyear_wrong_loc_percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colyear_wrong_loc_percent.FieldName = "year_wrong_loc_percent";
            this.colyear_wrong_loc_percent.Name = "colyear_wrong_loc_percent";
            this.colyear_wrong_loc_percent.SummaryItem.DisplayFormat = "({0:n2})";
            this.colyear_wrong_loc_percent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colyear_wrong_loc_percent.Visible = true;
            this.colyear_wrong_loc_percent.Width = 84;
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
            this.refreshButton,
            this.printButton,
            this.exportButton});
            this.barManager1.MaxItemId = 4;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 1";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.exportButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.ImageIndex = 1;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Id = 1;
            this.refreshButton.ImageIndex = 0;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Glyph = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.Id = 2;
            this.printButton.ImageIndex = 2;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // exportButton
            // 
            this.exportButton.Caption = "Export";
            this.exportButton.Glyph = global::CydeRex.UI.Properties.Resources.excel;
            this.exportButton.Id = 3;
            this.exportButton.ImageIndex = 3;
            this.exportButton.Name = "exportButton";
            this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportButton_ItemClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dwPeriodChooser1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(894, 32);
            this.panel1.TabIndex = 5;
            // 
            // dwPeriodChooser1
            // 
            this.dwPeriodChooser1.EndDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.Location = new System.Drawing.Point(6, 6);
            this.dwPeriodChooser1.Name = "dwPeriodChooser1";
            this.dwPeriodChooser1.SelectedDateRangeText = null;
            this.dwPeriodChooser1.SelectedPeriod = 0;
            this.dwPeriodChooser1.SelectedWeek = 0;
            this.dwPeriodChooser1.SelectedYear = 0;
            this.dwPeriodChooser1.Size = new System.Drawing.Size(360, 24);
            this.dwPeriodChooser1.StartDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.TabIndex = 0;
            this.dwPeriodChooser1.DateChanged += new CydeRex.Shared.DateChangedEventHandler(this.dwPeriodChooser1_DateChanged);
            // 
            // auditGridHelper
            // 
            this.auditGridHelper.CurrentLayoutName = null;
            this.auditGridHelper.EmptyGridText = "No data to display";
            this.auditGridHelper.GridControl = this.auditGrid;
            this.auditGridHelper.NamedLayouts = null;
            this.auditGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.auditGridHelper.UserConfig = null;
            // 
            // ShelfAudit
            // 
            this.Controls.Add(this.auditGrid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ShelfAudit";
            this.Size = new System.Drawing.Size(894, 606);
            this.Load += new System.EventHandler(this.PriceAuditRecapReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.auditGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.auditGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.auditGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RefreshData();
        }
        
        private void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.PrintGrid();
        }

        public void RefreshData()
        {
            using (new CursorChanger())
            {
                SqlParameter[] parameters = new SqlParameter[]
                {
                    new SqlParameter("@week", dwPeriodChooser1.SelectedWeek),
                    new SqlParameter("@year", dwPeriodChooser1.SelectedYear),
                };

                DataTable table = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "GetPriceAuditSummaryByWeekYear", parameters);

                auditGrid.DataSource = table;
            }
        }
        
        private void PriceAuditRecapReport_Load(object sender, System.EventArgs e)
        {
            this.RefreshData();
        }

        public void PrintGrid()
        {
            auditGridHelper.PrintHeaderCRight = String.Format("{0} Week {1} {2}, Period {3}", dwPeriodChooser1.SelectedYear, dwPeriodChooser1.SelectedWeek, dwPeriodChooser1.SelectedDateRangeText, dwPeriodChooser1.SelectedPeriod);
            auditGridHelper.PrintGrid();
        }

        private void dwPeriodChooser1_DateChanged(object sender)
        {
            this.RefreshData();
        }

        private void auditGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            //Get the summary ID for the custom column
            if (e.SummaryProcess != DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                return;
            }

            DevExpress.XtraGrid.GridColumnSummaryItem gridSummaryItem = e.Item as DevExpress.XtraGrid.GridColumnSummaryItem;
            var fieldName = gridSummaryItem.FieldName;

            try
            {
                if (fieldName == "period_wrong_percent") e.TotalValue = Convert.ToDecimal(colperiod_wrong_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colperiod_scan_count.SummaryItem.SummaryValue)) * 100;
                if (fieldName == "quarter_wrong_percent") e.TotalValue = Convert.ToDecimal(colquarter_wrong_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colquarter_scan_count.SummaryItem.SummaryValue)) * 100;
                if (fieldName == "year_wrong_percent") e.TotalValue = Convert.ToDecimal(colyear_wrong_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colyear_scan_count.SummaryItem.SummaryValue)) * 100;
                if (fieldName == "period_nof_percent") e.TotalValue = Convert.ToDecimal(colperiod_nof_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colperiod_scan_count.SummaryItem.SummaryValue)) * 100;
                if (fieldName == "quarter_nof_percent") e.TotalValue = Convert.ToDecimal(colquarter_nof_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colquarter_scan_count.SummaryItem.SummaryValue)) * 100;
                if (fieldName == "year_nof_percent") e.TotalValue = Convert.ToDecimal(colyear_nof_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colyear_scan_count.SummaryItem.SummaryValue)) * 100;

                if (fieldName == "period_no_loc_percent") e.TotalValue = Convert.ToDecimal(colperiod_no_loc_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colperiod_scan_count.SummaryItem.SummaryValue)) * 100;
                if (fieldName == "quarter_no_loc_percent") e.TotalValue = Convert.ToDecimal(colquarter_no_loc_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colquarter_scan_count.SummaryItem.SummaryValue)) * 100;
                if (fieldName == "year_no_loc_percent") e.TotalValue = Convert.ToDecimal(colyear_no_loc_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colyear_scan_count.SummaryItem.SummaryValue)) * 100;

                if (fieldName == "period_wrong_loc_percent") e.TotalValue = Convert.ToDecimal(colperiod_wrong_loc_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colperiod_scan_count.SummaryItem.SummaryValue)) * 100;
                if (fieldName == "quarter_wrong_loc_percent") e.TotalValue = Convert.ToDecimal(colquarter_wrong_loc_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colquarter_scan_count.SummaryItem.SummaryValue)) * 100;
                if (fieldName == "year_wrong_loc_percent") e.TotalValue = Convert.ToDecimal(colyear_wrong_loc_count.SummaryItem.SummaryValue) / (Convert.ToDecimal(colyear_scan_count.SummaryItem.SummaryValue)) * 100;


            }
            catch(DivideByZeroException)
            {
                e.TotalValue = 0;
            }
           
        }

        private void auditGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            //Sort the store's by thier number increasing
            if (e.Column == colshort_name)
            {
                if (e.ListSourceRowIndex1 < 0)
                    return;
                if (e.ListSourceRowIndex2 < 0)
                    return;

                var nameString1 = e.Value1.ToString();
                string[] v1Num = nameString1.Split(new char[] { '-' });
                var int1 = short.Parse(v1Num[0]);

                var nameString2 = e.Value2.ToString();
                string[] v2Num = nameString2.Split(new char[] { '-' });
                var int2 = short.Parse(v2Num[0]);

                e.Result = int1.CompareTo(int2);
                e.Handled = true;
            }
        }

        private void exportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var filename = string.Format("{3} Year: {0} Week: {1} ({2})", dwPeriodChooser1.SelectedYear, dwPeriodChooser1.SelectedWeek, dwPeriodChooser1.SelectedDateRangeText, this.Name);
            auditGridHelper.ExportGridToExcel(filename);
        }
    }
}
