namespace CydeRex.Custom.TellaNex
{
    using System;
    using System.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraPrinting;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Report of items that appear in more than one price batch for a store and date range.
    /// </summary>
    [WELVANIX.UI.SmallImage("index_square_yellow_view_16")]
    [WELVANIX.UI.LargeImage("index_square_yellow_view_32")]
    [WELVANIX.UI.Caption("Items in Multiple Batches Report")]
    [WELVANIX.UI.SecurityRole("Item Review")]
    [WELVANIX.UI.StartArgsType(typeof(CydeRex.Custom.TellaNex.Args.ItemsInMultipleBatchesReportStartArgs))]
    public class ItemsInMultipleBatchesReport : WELVANIX.UI.PluginModule
    {
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
		#region Component Designer generated code
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar bar2;
        private BarButtonItem printButton;
        private BarButtonItem closeButton;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridControl duplicateUpcGrid;
        private GridView duplicateUpcGridView;
        private GridColumn colUpc;
        private GridColumn colItemDescription;
        private GridColumn colPrice;
        private GridColumn colCoupon;
        private GridColumn colBatchDescription;
        private WELVANIX.UI.Controls.XtraGridHelper duplicateUpcGridHelper;
        private RepositoryItemComboBox storesRepositoryItem;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private BarButtonItem runReportButton;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private GridColumn colBatchId;
        private BarEditItem storeBarEditItem;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarEditItem startDateBarEditItem;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        private BarEditItem endDateBarEditItem;
        private RepositoryItemDateEdit repositoryItemDateEdit4;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private GridColumn colDealQty;
        private GridColumn colSpecialPrice;
        private GridColumn colStartDate;
        private GridColumn colEndDate;
        private GridColumn colCount;
        private GridColumn colProductSize;
        private GridColumn colUom;
        private GridColumn colBatchType;
        private RepositoryItemHyperLinkEdit riBatchIdHyperlink;
        private RepositoryItemHyperLinkEdit riUpcHyperlink;
        private GridColumn colBrandName;
        private GridColumn colDepartmentId;
        private GridColumn colDepartmentName;

		/// <summary>
		/// Master designer method to initialize the components and their properties.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemsInMultipleBatchesReport));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.storeBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.startDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.endDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.runReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.storesRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.duplicateUpcGrid = new DevExpress.XtraGrid.GridControl();
            this.duplicateUpcGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUpcHyperlink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoupon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBatchIdHyperlink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colBatchDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.duplicateUpcGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplicateUpcGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplicateUpcGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperlink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchIdHyperlink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplicateUpcGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printButton,
            this.closeButton,
            this.runReportButton,
            this.storeBarEditItem,
            this.startDateBarEditItem,
            this.endDateBarEditItem});
            this.barManager1.MaxItemId = 13;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemLookUpEdit1,
            this.storesRepositoryItem,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox1,
            this.repositoryItemDateEdit3,
            this.repositoryItemDateEdit4,
            this.repositoryItemLookUpEdit2});
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 1";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(23, 159);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.storeBarEditItem, "", true, true, true, 150, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.startDateBarEditItem, "", false, true, true, 92, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.endDateBarEditItem, "", false, true, true, 88, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.runReportButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 1;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // storeBarEditItem
            // 
            this.storeBarEditItem.Caption = "Store";
            this.storeBarEditItem.Edit = this.repositoryItemComboBox1;
            this.storeBarEditItem.Id = 9;
            this.storeBarEditItem.Name = "storeBarEditItem";
            this.storeBarEditItem.Width = 77;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.NullText = "(Choose Store)";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // startDateBarEditItem
            // 
            this.startDateBarEditItem.Caption = "Start Date";
            this.startDateBarEditItem.Edit = this.repositoryItemDateEdit3;
            this.startDateBarEditItem.Id = 10;
            this.startDateBarEditItem.Name = "startDateBarEditItem";
            this.startDateBarEditItem.Width = 96;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit3.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.repositoryItemDateEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // endDateBarEditItem
            // 
            this.endDateBarEditItem.Caption = "End Date";
            this.endDateBarEditItem.Edit = this.repositoryItemDateEdit4;
            this.endDateBarEditItem.Id = 11;
            this.endDateBarEditItem.Name = "endDateBarEditItem";
            this.endDateBarEditItem.Width = 101;
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit4.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.repositoryItemDateEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // runReportButton
            // 
            this.runReportButton.Caption = "Refresh";
            this.runReportButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
            this.runReportButton.Id = 8;
            this.runReportButton.Name = "runReportButton";
            this.runReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.runReportButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Glyph = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.Id = 0;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1191, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 719);
            this.barDockControlBottom.Size = new System.Drawing.Size(1191, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 688);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1191, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 688);
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // storesRepositoryItem
            // 
            this.storesRepositoryItem.AutoHeight = false;
            this.storesRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.storesRepositoryItem.Name = "storesRepositoryItem";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // duplicateUpcGrid
            // 
            this.duplicateUpcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duplicateUpcGrid.Location = new System.Drawing.Point(0, 31);
            this.duplicateUpcGrid.MainView = this.duplicateUpcGridView;
            this.duplicateUpcGrid.MenuManager = this.barManager1;
            this.duplicateUpcGrid.Name = "duplicateUpcGrid";
            this.duplicateUpcGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riBatchIdHyperlink,
            this.riUpcHyperlink});
            this.duplicateUpcGrid.Size = new System.Drawing.Size(1191, 688);
            this.duplicateUpcGrid.TabIndex = 5;
            this.duplicateUpcGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.duplicateUpcGridView});
            // 
            // duplicateUpcGridView
            // 
            this.duplicateUpcGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUpc,
            this.colBrandName,
            this.colItemDescription,
            this.colCount,
            this.colProductSize,
            this.colUom,
            this.colDealQty,
            this.colSpecialPrice,
            this.colPrice,
            this.colCoupon,
            this.colBatchId,
            this.colBatchDescription,
            this.colBatchType,
            this.colStartDate,
            this.colEndDate,
            this.colDepartmentId,
            this.colDepartmentName});
            this.duplicateUpcGridView.GridControl = this.duplicateUpcGrid;
            this.duplicateUpcGridView.Name = "duplicateUpcGridView";
            this.duplicateUpcGridView.OptionsLayout.LayoutVersion = "1";
            this.duplicateUpcGridView.OptionsPrint.AutoWidth = false;
            this.duplicateUpcGridView.OptionsView.AllowCellMerge = true;
            this.duplicateUpcGridView.OptionsView.ColumnAutoWidth = false;
            this.duplicateUpcGridView.OptionsView.ShowGroupPanel = false;
            this.duplicateUpcGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUpc, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.duplicateUpcGridView.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.duplicateUpcGridView_CellMerge);
            this.duplicateUpcGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.duplicateUpcGridView_CustomColumnDisplayText);
            this.duplicateUpcGridView.LayoutUpgrade += new DevExpress.Utils.LayoutUpgradeEventHandler(this.duplicateUpcGridView_LayoutUpgrade);
            this.duplicateUpcGridView.Click += new System.EventHandler(this.duplicateUpcGridView_Click);
            // 
            // colUpc
            // 
            this.colUpc.AppearanceCell.Options.UseTextOptions = true;
            this.colUpc.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colUpc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colUpc.AppearanceHeader.Options.UseFont = true;
            this.colUpc.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colUpc.Caption = "UPC";
            this.colUpc.ColumnEdit = this.riUpcHyperlink;
            this.colUpc.FieldName = "UPC";
            this.colUpc.Name = "colUpc";
            this.colUpc.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colUpc.Visible = true;
            this.colUpc.VisibleIndex = 0;
            this.colUpc.Width = 105;
            // 
            // riUpcHyperlink
            // 
            this.riUpcHyperlink.AutoHeight = false;
            this.riUpcHyperlink.Name = "riUpcHyperlink";
            this.riUpcHyperlink.SingleClick = true;
            // 
            // colBrandName
            // 
            this.colBrandName.AppearanceCell.Options.UseTextOptions = true;
            this.colBrandName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colBrandName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBrandName.AppearanceHeader.Options.UseFont = true;
            this.colBrandName.Caption = "Brand";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.AllowEdit = false;
            this.colBrandName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 1;
            // 
            // colItemDescription
            // 
            this.colItemDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colItemDescription.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colItemDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colItemDescription.AppearanceHeader.Options.UseFont = true;
            this.colItemDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colItemDescription.Caption = "Item Description";
            this.colItemDescription.FieldName = "BrandItemDescription";
            this.colItemDescription.Name = "colItemDescription";
            this.colItemDescription.OptionsColumn.AllowEdit = false;
            this.colItemDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colItemDescription.Visible = true;
            this.colItemDescription.VisibleIndex = 2;
            this.colItemDescription.Width = 175;
            // 
            // colCount
            // 
            this.colCount.AppearanceCell.Options.UseTextOptions = true;
            this.colCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colCount.AppearanceHeader.Options.UseFont = true;
            this.colCount.Caption = "Count";
            this.colCount.DisplayFormat.FormatString = "n0";
            this.colCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCount.FieldName = "CountUpc";
            this.colCount.Name = "colCount";
            this.colCount.OptionsColumn.AllowEdit = false;
            this.colCount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 7;
            this.colCount.Width = 50;
            // 
            // colProductSize
            // 
            this.colProductSize.AppearanceCell.Options.UseTextOptions = true;
            this.colProductSize.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colProductSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colProductSize.AppearanceHeader.Options.UseFont = true;
            this.colProductSize.Caption = "Size";
            this.colProductSize.DisplayFormat.FormatString = "#0.###";
            this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductSize.FieldName = "ProductSize";
            this.colProductSize.Name = "colProductSize";
            this.colProductSize.OptionsColumn.AllowEdit = false;
            this.colProductSize.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colProductSize.Visible = true;
            this.colProductSize.VisibleIndex = 3;
            this.colProductSize.Width = 60;
            // 
            // colUom
            // 
            this.colUom.AppearanceCell.Options.UseTextOptions = true;
            this.colUom.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colUom.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colUom.AppearanceHeader.Options.UseFont = true;
            this.colUom.Caption = "Um";
            this.colUom.FieldName = "ProductUom";
            this.colUom.Name = "colUom";
            this.colUom.OptionsColumn.AllowEdit = false;
            this.colUom.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colUom.Visible = true;
            this.colUom.VisibleIndex = 4;
            this.colUom.Width = 45;
            // 
            // colDealQty
            // 
            this.colDealQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDealQty.AppearanceHeader.Options.UseFont = true;
            this.colDealQty.Caption = "Deal Qty";
            this.colDealQty.FieldName = "BatchDealQty";
            this.colDealQty.Name = "colDealQty";
            this.colDealQty.OptionsColumn.AllowEdit = false;
            this.colDealQty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSpecialPrice
            // 
            this.colSpecialPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSpecialPrice.AppearanceHeader.Options.UseFont = true;
            this.colSpecialPrice.Caption = "Special Price";
            this.colSpecialPrice.FieldName = "BatchSpecialPrice";
            this.colSpecialPrice.Name = "colSpecialPrice";
            this.colSpecialPrice.OptionsColumn.AllowEdit = false;
            this.colSpecialPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPrice
            // 
            this.colPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colPrice.AppearanceHeader.Options.UseFont = true;
            this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPrice.Caption = "Price";
            this.colPrice.DisplayFormat.FormatString = "n2";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            this.colPrice.Width = 76;
            // 
            // colCoupon
            // 
            this.colCoupon.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colCoupon.AppearanceHeader.Options.UseFont = true;
            this.colCoupon.AppearanceHeader.Options.UseTextOptions = true;
            this.colCoupon.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colCoupon.Caption = "Coupon";
            this.colCoupon.FieldName = "CouponUPC";
            this.colCoupon.Name = "colCoupon";
            this.colCoupon.OptionsColumn.AllowEdit = false;
            this.colCoupon.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCoupon.Visible = true;
            this.colCoupon.VisibleIndex = 9;
            this.colCoupon.Width = 60;
            // 
            // colBatchId
            // 
            this.colBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchId.AppearanceHeader.Options.UseFont = true;
            this.colBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colBatchId.Caption = "Batch Id";
            this.colBatchId.ColumnEdit = this.riBatchIdHyperlink;
            this.colBatchId.DisplayFormat.FormatString = "n0";
            this.colBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchId.FieldName = "BatchId";
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 10;
            // 
            // riBatchIdHyperlink
            // 
            this.riBatchIdHyperlink.AutoHeight = false;
            this.riBatchIdHyperlink.Name = "riBatchIdHyperlink";
            this.riBatchIdHyperlink.SingleClick = true;
            this.riBatchIdHyperlink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riBatchIdHyperlink_OpenLink);
            // 
            // colBatchDescription
            // 
            this.colBatchDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchDescription.AppearanceHeader.Options.UseFont = true;
            this.colBatchDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colBatchDescription.Caption = "Batch Description";
            this.colBatchDescription.FieldName = "Description";
            this.colBatchDescription.Name = "colBatchDescription";
            this.colBatchDescription.OptionsColumn.AllowEdit = false;
            this.colBatchDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBatchDescription.Visible = true;
            this.colBatchDescription.VisibleIndex = 11;
            this.colBatchDescription.Width = 150;
            // 
            // colBatchType
            // 
            this.colBatchType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchType.AppearanceHeader.Options.UseFont = true;
            this.colBatchType.Caption = "Batch Type";
            this.colBatchType.FieldName = "BatchType";
            this.colBatchType.Name = "colBatchType";
            this.colBatchType.OptionsColumn.AllowEdit = false;
            this.colBatchType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBatchType.Visible = true;
            this.colBatchType.VisibleIndex = 12;
            this.colBatchType.Width = 94;
            // 
            // colStartDate
            // 
            this.colStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStartDate.AppearanceHeader.Options.UseFont = true;
            this.colStartDate.Caption = "Start Date";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 13;
            // 
            // colEndDate
            // 
            this.colEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colEndDate.AppearanceHeader.Options.UseFont = true;
            this.colEndDate.Caption = "End Date";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 14;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.AppearanceCell.Options.UseTextOptions = true;
            this.colDepartmentId.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDepartmentId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDepartmentId.AppearanceHeader.Options.UseFont = true;
            this.colDepartmentId.Caption = "Dept #";
            this.colDepartmentId.DisplayFormat.FormatString = "g0";
            this.colDepartmentId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDepartmentId.FieldName = "DepartmentId";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsColumn.AllowEdit = false;
            this.colDepartmentId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDepartmentId.Visible = true;
            this.colDepartmentId.VisibleIndex = 5;
            this.colDepartmentId.Width = 43;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.AppearanceCell.Options.UseTextOptions = true;
            this.colDepartmentName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDepartmentName.AppearanceHeader.Options.UseFont = true;
            this.colDepartmentName.Caption = "Dept Name";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.AllowEdit = false;
            this.colDepartmentName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 6;
            this.colDepartmentName.Width = 142;
            // 
            // duplicateUpcGridHelper
            // 
            this.duplicateUpcGridHelper.CurrentLayoutName = null;
            this.duplicateUpcGridHelper.EmptyGridText = "No data to display";
            this.duplicateUpcGridHelper.GridControl = this.duplicateUpcGrid;
            this.duplicateUpcGridHelper.NamedLayouts = null;
            this.duplicateUpcGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.duplicateUpcGridHelper.UserConfig = null;
            this.duplicateUpcGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.duplicateUpcGridHelper_CustomHeaderFooter);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.duplicateUpcGrid;
            // 
            // printableComponentLink1.ImageCollection
            // 
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 100, 50);
            this.printableComponentLink1.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Center), null);
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // ItemsInMultipleBatchesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.duplicateUpcGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ItemsInMultipleBatchesReport";
            this.Size = new System.Drawing.Size(1191, 719);
            this.Load += new System.EventHandler(this.SpecialPricingReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplicateUpcGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplicateUpcGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperlink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchIdHyperlink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplicateUpcGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
		
		#endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemsInMultipleBatchesReport"/> class.
        /// </summary>
        /// <param name="args">Specifies the <see cref="CydeRex.Custom.TellaNex.Args.ItemsInMultipleBatchesReportStartArgs"/>.</param>
        public ItemsInMultipleBatchesReport(CydeRex.Custom.TellaNex.Args.ItemsInMultipleBatchesReportStartArgs args)
        {
            this.Args = args;
            this.InitializeComponent();
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Always returns true.
        /// </summary>
        /// <param name="args">Not used.</param>
        /// <returns>True.</returns>
        public override bool IsAlreadyHandling(WELVANIX.Framework.StartArgs args)
        {
            return true;
        }
        #endregion

        #region Event Handling
        /// <summary>
        /// Handles the Click event of the closeButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs">EventArgs</see> instance containing the event data.</param>
        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the printButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs">EventArgs</see> instance containing the event data.</param>
        private void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           this.duplicateUpcGridHelper.PrintGrid();
        }

        /// <summary>
        /// Handles the Load event of the SpecialPricingReport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs">EventArgs</see> instance containing the event data.</param>
        private void SpecialPricingReport_Load(object sender, EventArgs e)
        {
            this.startDateBarEditItem.EditValue = DateTime.Now.AddDays(-7).Date;
            this.endDateBarEditItem.EditValue = DateTime.Now.Date;
            this.LoadLookups();
        }

        private void GetReportData()
        {
            if (this.storeBarEditItem.EditValue == null)
            {
                WELVANIX.UI.Messenger.Warn("Select a store before running this report.", this.ParentForm);
                return;
            }

            WELVANIX.UI.KeyValuePair storeKVP = (WELVANIX.UI.KeyValuePair)this.storeBarEditItem.EditValue;
            Int16 storeId = (Int16)storeKVP.Key;

            using (this.CreateProgressReporter("Generating Report...", ""))
            {
                string sqlCommand =
                @";with cte as (
	SELECT 
		UPC,  
		COUNT(upc) AS CountUpc
	FROM
		ProductBatchDetail pbd1
	INNER JOIN ProductBatchHeader pbh1 ON 
		pbh1.BatchId = pbd1.BatchId
	INNER JOIN ProductBatchStore pbs1 ON 
		pbs1.BatchId = pbd1.BatchId
		AND pbs1.StoreId = @storeId
	WHERE
        pbh1.StartDate BETWEEN @startDate AND @endDate
	GROUP BY 
		UPC 
	HAVING 
		COUNT(UPC) > 1
)
SELECT
	cte.CountUpc
	,pbd.UPC
	,b.BrandName
	,p.BrandItemDescription
	,p.ProductSize
	,p.ProductUom
	,p.DepartmentId
	,d.DepartmentName
	,pbd.BatchDealQty
	,pbd.BatchSpecialPrice
	,ISNULL(pbd.CouponUPC,'') AS CouponUPC
	,pbh.BatchId
	,pbh.Description
	,pbt.TypeName AS BatchType
	,pbh.StartDate
	,pbh.EndDate
FROM
    ProductBatchDetail pbd
INNER JOIN ProductBatchHeader pbh ON 
	pbd.BatchId = pbh.BatchId
INNER JOIN ProductBatchStore pbs ON 
	pbs.BatchId = pbd.BatchId
	AND pbs.StoreId = @storeId
INNER JOIN Product p ON 
	p.Upc = pbd.UPC
INNER JOIN Brand b ON 
	b.BrandId = p.BrandId
INNER JOIN Department d ON
	d.DepartmentId = p.DepartmentId
INNER JOIN cte on
	cte.UPC = pbd.UPC
INNER JOIN ProductBatchType pbt
	ON pbt.ProductBatchTypeId = pbh.ProductBatchTypeId	
WHERE
	pbh.StartDate BETWEEN @startDate AND @endDate
ORDER BY 
	pbd.UPC
	,pbh.BatchId";

                this.duplicateUpcGrid.DataSource = this.ExecuteDataTable(CommandType.Text, sqlCommand, new System.Data.SqlClient.SqlParameter[] {
                    new System.Data.SqlClient.SqlParameter("@storeId", storeId),
                    new System.Data.SqlClient.SqlParameter("@startDate",this.startDateBarEditItem.EditValue),
                    new System.Data.SqlClient.SqlParameter("@endDate", this.endDateBarEditItem.EditValue)});
            }
        }

        private void LoadLookups()
        {
            using (new CydeRex.CursorChanger())
            {
                var ss = new CydeRex.Shared.Biz.StoreService();
                var storesSortedById = ss.GetStoreEntities();
                storesSortedById.Sort(0, System.ComponentModel.ListSortDirection.Ascending);

                foreach (CydeRex.Shared.Dal.EntityClasses.StoreConfigEntity storeEntity in storesSortedById)
                {
                    WELVANIX.UI.KeyValuePair store = new WELVANIX.UI.KeyValuePair(storeEntity.StoreId, string.Format("{0:g0}-{1}", storeEntity.StoreId, storeEntity.StoreName));
                    this.repositoryItemComboBox1.Items.Add(store);
                }

                if (CydeRex.Settings.Licensing.StoreType != CydeRex.StoreType.PosManagerStore)
                    this.storeBarEditItem.EditValue = this.repositoryItemComboBox1.Items[0];
            }
        }

        private void runReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.GetReportData();
        }

        private void duplicateUpcGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            int rowHandle = WELVANIX.UI.DXUtil.GetRowHandle(sender, e.ListSourceRowIndex);
            if (!this.duplicateUpcGridView.IsDataRow(rowHandle))
                return;

            if (e.Column == this.colUpc)
            {
                if (WELVANIX.UI.DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    e.DisplayText = WELVANIX.Common.StringUtils.FormatUpc(string.Format("{0}", e.Value));
            }
            
            if (e.Column == this.colCoupon)
            {
                if (WELVANIX.UI.DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    string couponUpc = (string)e.Value;
                    if(couponUpc.Length > 5)
                        couponUpc = WELVANIX.Common.StringUtils.Right(couponUpc, 5);

                    e.DisplayText = couponUpc;
                }
            }

            if (e.Column == this.colPrice)
            {
                if (WELVANIX.UI.DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    if((Int16)this.duplicateUpcGridView.GetRowCellValue(WELVANIX.UI.DXUtil.GetRowHandle(sender, e.ListSourceRowIndex), this.colDealQty) == 1)
                        e.DisplayText = string.Format("{0:n2}", this.duplicateUpcGridView.GetRowCellValue(WELVANIX.UI.DXUtil.GetRowHandle(sender, e.ListSourceRowIndex), this.colSpecialPrice));
                    else
                        e.DisplayText = string.Format("{0}/{1:n2}"
                        , this.duplicateUpcGridView.GetRowCellValue(WELVANIX.UI.DXUtil.GetRowHandle(sender, e.ListSourceRowIndex), this.colDealQty)
                        , this.duplicateUpcGridView.GetRowCellValue(WELVANIX.UI.DXUtil.GetRowHandle(sender, e.ListSourceRowIndex), this.colSpecialPrice));
                }
            }
        }

        private void riBatchIdHyperlink_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (e.EditValue == null || e.EditValue == System.DBNull.Value)
                return;
            
            using (new CydeRex.CursorChanger())
            {
                CydeRex.Shared.Args.PriceBatchStartArgs args = new CydeRex.Shared.Args.PriceBatchStartArgs((int)e.EditValue);
                string upc = (string)this.duplicateUpcGridView.GetFocusedRowCellValue(this.colUpc);
                args.Upc = upc;
                WELVANIX.UI.UIController.CreatePlugin(args, false);
            }
        }

        private void duplicateUpcGridView_CellMerge(object sender, CellMergeEventArgs e)
        {
            if(e.Column.FieldName == "CountUpc")
            {
                GridView view = sender as GridView;
                string cellValue1 = (string)this.duplicateUpcGridView.GetRowCellValue(e.RowHandle1, this.colUpc);
                string cellValue2 = (string)this.duplicateUpcGridView.GetRowCellValue(e.RowHandle2, this.colUpc);
                if (cellValue1 != cellValue2)
                    e.Handled = true;
            }

            if (e.Column.FieldName == "ProductSize")
            {
                GridView view = sender as GridView;
                string cellValue1 = (string)this.duplicateUpcGridView.GetRowCellValue(e.RowHandle1, this.colUpc);
                string cellValue2 = (string)this.duplicateUpcGridView.GetRowCellValue(e.RowHandle2, this.colUpc);
                if (cellValue1 != cellValue2)
                    e.Handled = true;
            }

            if (e.Column.FieldName == "ProductUom")
            {
                GridView view = sender as GridView;
                string cellValue1 = (string)this.duplicateUpcGridView.GetRowCellValue(e.RowHandle1, this.colUpc);
                string cellValue2 = (string)this.duplicateUpcGridView.GetRowCellValue(e.RowHandle2, this.colUpc);
                if (cellValue1 != cellValue2)
                    e.Handled = true;
            }

            if (e.Column.FieldName == "BrandName")
            {
                GridView view = sender as GridView;
                string cellValue1 = (string)this.duplicateUpcGridView.GetRowCellValue(e.RowHandle1, this.colUpc);
                string cellValue2 = (string)this.duplicateUpcGridView.GetRowCellValue(e.RowHandle2, this.colUpc);
                if (cellValue1 != cellValue2)
                    e.Handled = true;
            }
        }

        private void duplicateUpcGridView_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo hi = view.CalcHitInfo(me.X, me.Y);

            if (hi.InRowCell && hi.Column.ColumnEdit == this.riUpcHyperlink)
            {
                object val = view.GetRowCellValue(hi.RowHandle, hi.Column) ;
                CydeRex.Shared.SharedUtils.HandleOpenUpc((string)val);
            }
        }

        private void duplicateUpcGridHelper_CustomHeaderFooter(object sender, WELVANIX.UI.CustomHeaderFooterEventArgs e)
        {
            e.HeaderALeftText = base.Caption;
            e.HeaderBMiddleText = string.Format("{0}", this.storeBarEditItem.EditValue);
            e.HeaderCRightText = string.Format("{0:MM/dd/yyyy} to {1:MM/dd/yyyy}", this.startDateBarEditItem.EditValue, this.endDateBarEditItem.EditValue);
        }

        private void duplicateUpcGridView_LayoutUpgrade(object sender, LayoutUpgradeEventArgs e)
        {
            if (e.PreviousVersion == "" && this.duplicateUpcGridView.OptionsLayout.LayoutVersion == "1")
            {
                colDepartmentId.VisibleIndex = colUom.VisibleIndex + 1;
                colDepartmentName.VisibleIndex = colDepartmentId.VisibleIndex + 1;
            }
        }
        #endregion
    }
}
