namespace CydeRex.Custom.TellaNex
{
    partial class LaborAnalysisReport
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaborAnalysisReport));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.curButton = new DevExpress.XtraBars.BarCheckItem();
            this.ptdButton = new DevExpress.XtraBars.BarCheckItem();
            this.qtdButton = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layout = new DevExpress.XtraLayout.LayoutControl();
            this.serviceDetailGrid = new DevExpress.XtraGrid.GridControl();
            this.serviceDetailGridView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalVar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMonPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMonActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMonVar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTuePlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTueActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTueVar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWedPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWedActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWedVar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colThuPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colThuActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colThuVar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFriPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFriActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFriVar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSatPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSatActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSatVar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSunPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSunActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSunVar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.weeklyTotalGrid = new DevExpress.XtraGrid.GridControl();
            this.weeklyTotalGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.wkTotDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkTotDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkTotSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkTotDist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkTotLaborHrs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkTotSPLH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkTotOTHrs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkTotOTPctHrs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkTotNonOTMins = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkTotOTMins = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkTotSalaryHrs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbDeptsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.storesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.dwPeriodChooser1 = new CydeRex.Shared.DwPeriodChooser();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wkTotalsLayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbDeptDetailBreakdownLayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.weeklyTotalGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.weeklyGridFocusedRowTimer = new System.Windows.Forms.Timer(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout)).BeginInit();
            this.layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDetailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDetailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyTotalGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyTotalGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbDeptsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkTotalsLayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbDeptDetailBreakdownLayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyTotalGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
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
            this.refreshButton,
            this.printButton,
            this.curButton,
            this.ptdButton,
            this.qtdButton});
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.curButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(this.ptdButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.qtdButton)});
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
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Id = 1;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Glyph = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.Id = 2;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // curButton
            // 
            this.curButton.Caption = "Current";
            this.curButton.Checked = true;
            this.curButton.GroupIndex = 1;
            this.curButton.Id = 3;
            this.curButton.Name = "curButton";
            this.curButton.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleTypeButton_CheckedChanged);
            // 
            // ptdButton
            // 
            this.ptdButton.Caption = "PTD";
            this.ptdButton.GroupIndex = 1;
            this.ptdButton.Id = 5;
            this.ptdButton.Name = "ptdButton";
            this.ptdButton.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleTypeButton_CheckedChanged);
            // 
            // qtdButton
            // 
            this.qtdButton.Caption = "QTD";
            this.qtdButton.GroupIndex = 1;
            this.qtdButton.Id = 6;
            this.qtdButton.Name = "qtdButton";
            this.qtdButton.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleTypeButton_CheckedChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(843, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 719);
            this.barDockControlBottom.Size = new System.Drawing.Size(843, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(843, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 688);
            // 
            // layout
            // 
            this.layout.AllowCustomizationMenu = false;
            this.layout.Controls.Add(this.serviceDetailGrid);
            this.layout.Controls.Add(this.weeklyTotalGrid);
            this.layout.Controls.Add(this.lbDeptsLookUpEdit);
            this.layout.Controls.Add(this.storesLookUpEdit);
            this.layout.Controls.Add(this.dwPeriodChooser1);
            this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout.Location = new System.Drawing.Point(0, 31);
            this.layout.Name = "layout";
            this.layout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(181, 281, 250, 350);
            this.layout.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layout.Root = this.layoutControlGroup1;
            this.layout.Size = new System.Drawing.Size(843, 688);
            this.layout.TabIndex = 4;
            this.layout.Text = "layoutControl1";
            // 
            // serviceDetailGrid
            // 
            this.serviceDetailGrid.Location = new System.Drawing.Point(12, 459);
            this.serviceDetailGrid.MainView = this.serviceDetailGridView;
            this.serviceDetailGrid.MenuManager = this.barManager1;
            this.serviceDetailGrid.Name = "serviceDetailGrid";
            this.serviceDetailGrid.Size = new System.Drawing.Size(819, 217);
            this.serviceDetailGrid.TabIndex = 8;
            this.serviceDetailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.serviceDetailGridView});
            // 
            // serviceDetailGridView
            // 
            this.serviceDetailGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand9,
            this.gridBand8,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7});
            this.serviceDetailGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colType,
            this.colMonPlan,
            this.colMonActual,
            this.colMonVar,
            this.colTuePlan,
            this.colTueActual,
            this.colTueVar,
            this.colWedPlan,
            this.colWedActual,
            this.colWedVar,
            this.colThuPlan,
            this.colThuActual,
            this.colThuVar,
            this.colFriPlan,
            this.colFriActual,
            this.colFriVar,
            this.colSatPlan,
            this.colSatActual,
            this.colSatVar,
            this.colSunPlan,
            this.colSunActual,
            this.colSunVar,
            this.colTotalPlan,
            this.colTotalActual,
            this.colTotalVar});
            this.serviceDetailGridView.GridControl = this.serviceDetailGrid;
            this.serviceDetailGridView.Name = "serviceDetailGridView";
            this.serviceDetailGridView.OptionsCustomization.AllowFilter = false;
            this.serviceDetailGridView.OptionsCustomization.AllowGroup = false;
            this.serviceDetailGridView.OptionsCustomization.AllowSort = false;
            this.serviceDetailGridView.OptionsView.ShowGroupPanel = false;
            this.serviceDetailGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.serviceDetailGridView_CustomUnboundColumnData);
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.colType);
            this.gridBand9.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand9.MinWidth = 20;
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 75;
            // 
            // colType
            // 
            this.colType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colType.AppearanceHeader.Options.UseFont = true;
            this.colType.AppearanceHeader.Options.UseTextOptions = true;
            this.colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colType.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.AllowShowHide = false;
            this.colType.OptionsColumn.AllowSize = false;
            this.colType.Visible = true;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "Total";
            this.gridBand8.Columns.Add(this.colTotalPlan);
            this.gridBand8.Columns.Add(this.colTotalActual);
            this.gridBand8.Columns.Add(this.colTotalVar);
            this.gridBand8.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand8.MinWidth = 20;
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 200;
            // 
            // colTotalPlan
            // 
            this.colTotalPlan.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colTotalPlan.AppearanceHeader.Options.UseFont = true;
            this.colTotalPlan.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalPlan.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colTotalPlan.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalPlan.Caption = "Plan";
            this.colTotalPlan.DisplayFormat.FormatString = "n2";
            this.colTotalPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPlan.FieldName = "TotPlan";
            this.colTotalPlan.Name = "colTotalPlan";
            this.colTotalPlan.OptionsColumn.AllowEdit = false;
            this.colTotalPlan.OptionsColumn.AllowShowHide = false;
            this.colTotalPlan.OptionsColumn.AllowSize = false;
            this.colTotalPlan.Visible = true;
            this.colTotalPlan.Width = 66;
            // 
            // colTotalActual
            // 
            this.colTotalActual.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colTotalActual.AppearanceHeader.Options.UseFont = true;
            this.colTotalActual.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalActual.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colTotalActual.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalActual.Caption = "Actual";
            this.colTotalActual.DisplayFormat.FormatString = "n2";
            this.colTotalActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalActual.FieldName = "TotActual";
            this.colTotalActual.Name = "colTotalActual";
            this.colTotalActual.OptionsColumn.AllowEdit = false;
            this.colTotalActual.OptionsColumn.AllowShowHide = false;
            this.colTotalActual.OptionsColumn.AllowSize = false;
            this.colTotalActual.Visible = true;
            this.colTotalActual.Width = 66;
            // 
            // colTotalVar
            // 
            this.colTotalVar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colTotalVar.AppearanceHeader.Options.UseFont = true;
            this.colTotalVar.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalVar.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colTotalVar.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalVar.Caption = "Var";
            this.colTotalVar.DisplayFormat.FormatString = "n2";
            this.colTotalVar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalVar.FieldName = "colTotalVar";
            this.colTotalVar.Name = "colTotalVar";
            this.colTotalVar.OptionsColumn.AllowEdit = false;
            this.colTotalVar.OptionsColumn.AllowShowHide = false;
            this.colTotalVar.OptionsColumn.AllowSize = false;
            this.colTotalVar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colTotalVar.Visible = true;
            this.colTotalVar.Width = 68;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "Monday";
            this.gridBand1.Columns.Add(this.colMonPlan);
            this.gridBand1.Columns.Add(this.colMonActual);
            this.gridBand1.Columns.Add(this.colMonVar);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 200;
            // 
            // colMonPlan
            // 
            this.colMonPlan.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colMonPlan.AppearanceHeader.Options.UseFont = true;
            this.colMonPlan.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonPlan.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colMonPlan.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMonPlan.Caption = "Plan";
            this.colMonPlan.DisplayFormat.FormatString = "n2";
            this.colMonPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonPlan.FieldName = "MonPlan";
            this.colMonPlan.Name = "colMonPlan";
            this.colMonPlan.OptionsColumn.AllowEdit = false;
            this.colMonPlan.OptionsColumn.AllowSize = false;
            this.colMonPlan.Visible = true;
            this.colMonPlan.Width = 66;
            // 
            // colMonActual
            // 
            this.colMonActual.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colMonActual.AppearanceHeader.Options.UseFont = true;
            this.colMonActual.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonActual.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colMonActual.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMonActual.Caption = "Actual";
            this.colMonActual.DisplayFormat.FormatString = "n2";
            this.colMonActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonActual.FieldName = "MonActual";
            this.colMonActual.Name = "colMonActual";
            this.colMonActual.OptionsColumn.AllowEdit = false;
            this.colMonActual.OptionsColumn.AllowSize = false;
            this.colMonActual.Visible = true;
            this.colMonActual.Width = 66;
            // 
            // colMonVar
            // 
            this.colMonVar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colMonVar.AppearanceHeader.Options.UseFont = true;
            this.colMonVar.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonVar.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colMonVar.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMonVar.Caption = "Var";
            this.colMonVar.DisplayFormat.FormatString = "n2";
            this.colMonVar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonVar.FieldName = "colMonVar";
            this.colMonVar.Name = "colMonVar";
            this.colMonVar.OptionsColumn.AllowEdit = false;
            this.colMonVar.OptionsColumn.AllowSize = false;
            this.colMonVar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colMonVar.Visible = true;
            this.colMonVar.Width = 68;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "Tuesday";
            this.gridBand2.Columns.Add(this.colTuePlan);
            this.gridBand2.Columns.Add(this.colTueActual);
            this.gridBand2.Columns.Add(this.colTueVar);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 200;
            // 
            // colTuePlan
            // 
            this.colTuePlan.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colTuePlan.AppearanceHeader.Options.UseFont = true;
            this.colTuePlan.AppearanceHeader.Options.UseTextOptions = true;
            this.colTuePlan.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colTuePlan.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTuePlan.Caption = "Plan";
            this.colTuePlan.DisplayFormat.FormatString = "n2";
            this.colTuePlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTuePlan.FieldName = "TuePlan";
            this.colTuePlan.Name = "colTuePlan";
            this.colTuePlan.OptionsColumn.AllowEdit = false;
            this.colTuePlan.OptionsColumn.AllowSize = false;
            this.colTuePlan.Visible = true;
            this.colTuePlan.Width = 66;
            // 
            // colTueActual
            // 
            this.colTueActual.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colTueActual.AppearanceHeader.Options.UseFont = true;
            this.colTueActual.AppearanceHeader.Options.UseTextOptions = true;
            this.colTueActual.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colTueActual.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTueActual.Caption = "Actual";
            this.colTueActual.DisplayFormat.FormatString = "n2";
            this.colTueActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTueActual.FieldName = "TueActual";
            this.colTueActual.Name = "colTueActual";
            this.colTueActual.OptionsColumn.AllowEdit = false;
            this.colTueActual.OptionsColumn.AllowSize = false;
            this.colTueActual.Visible = true;
            this.colTueActual.Width = 66;
            // 
            // colTueVar
            // 
            this.colTueVar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colTueVar.AppearanceHeader.Options.UseFont = true;
            this.colTueVar.AppearanceHeader.Options.UseTextOptions = true;
            this.colTueVar.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colTueVar.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTueVar.Caption = "Var";
            this.colTueVar.DisplayFormat.FormatString = "n2";
            this.colTueVar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTueVar.FieldName = "colTueVar";
            this.colTueVar.Name = "colTueVar";
            this.colTueVar.OptionsColumn.AllowEdit = false;
            this.colTueVar.OptionsColumn.AllowSize = false;
            this.colTueVar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colTueVar.Visible = true;
            this.colTueVar.Width = 68;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "Wednesday";
            this.gridBand3.Columns.Add(this.colWedPlan);
            this.gridBand3.Columns.Add(this.colWedActual);
            this.gridBand3.Columns.Add(this.colWedVar);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 200;
            // 
            // colWedPlan
            // 
            this.colWedPlan.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colWedPlan.AppearanceHeader.Options.UseFont = true;
            this.colWedPlan.AppearanceHeader.Options.UseTextOptions = true;
            this.colWedPlan.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colWedPlan.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWedPlan.Caption = "Plan";
            this.colWedPlan.DisplayFormat.FormatString = "n2";
            this.colWedPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWedPlan.FieldName = "WedPlan";
            this.colWedPlan.Name = "colWedPlan";
            this.colWedPlan.OptionsColumn.AllowEdit = false;
            this.colWedPlan.OptionsColumn.AllowSize = false;
            this.colWedPlan.Visible = true;
            this.colWedPlan.Width = 66;
            // 
            // colWedActual
            // 
            this.colWedActual.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colWedActual.AppearanceHeader.Options.UseFont = true;
            this.colWedActual.AppearanceHeader.Options.UseTextOptions = true;
            this.colWedActual.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colWedActual.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWedActual.Caption = "Actual";
            this.colWedActual.DisplayFormat.FormatString = "n2";
            this.colWedActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWedActual.FieldName = "WedActual";
            this.colWedActual.Name = "colWedActual";
            this.colWedActual.OptionsColumn.AllowEdit = false;
            this.colWedActual.OptionsColumn.AllowSize = false;
            this.colWedActual.Visible = true;
            this.colWedActual.Width = 66;
            // 
            // colWedVar
            // 
            this.colWedVar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colWedVar.AppearanceHeader.Options.UseFont = true;
            this.colWedVar.AppearanceHeader.Options.UseTextOptions = true;
            this.colWedVar.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colWedVar.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWedVar.Caption = "Var";
            this.colWedVar.DisplayFormat.FormatString = "n2";
            this.colWedVar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWedVar.FieldName = "colWedVar";
            this.colWedVar.Name = "colWedVar";
            this.colWedVar.OptionsColumn.AllowEdit = false;
            this.colWedVar.OptionsColumn.AllowSize = false;
            this.colWedVar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colWedVar.Visible = true;
            this.colWedVar.Width = 68;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "Thursday";
            this.gridBand4.Columns.Add(this.colThuPlan);
            this.gridBand4.Columns.Add(this.colThuActual);
            this.gridBand4.Columns.Add(this.colThuVar);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 200;
            // 
            // colThuPlan
            // 
            this.colThuPlan.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colThuPlan.AppearanceHeader.Options.UseFont = true;
            this.colThuPlan.AppearanceHeader.Options.UseTextOptions = true;
            this.colThuPlan.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colThuPlan.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colThuPlan.Caption = "Plan";
            this.colThuPlan.DisplayFormat.FormatString = "n2";
            this.colThuPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colThuPlan.FieldName = "ThuPlan";
            this.colThuPlan.Name = "colThuPlan";
            this.colThuPlan.OptionsColumn.AllowEdit = false;
            this.colThuPlan.OptionsColumn.AllowSize = false;
            this.colThuPlan.Visible = true;
            this.colThuPlan.Width = 66;
            // 
            // colThuActual
            // 
            this.colThuActual.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colThuActual.AppearanceHeader.Options.UseFont = true;
            this.colThuActual.AppearanceHeader.Options.UseTextOptions = true;
            this.colThuActual.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colThuActual.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colThuActual.Caption = "Actual";
            this.colThuActual.DisplayFormat.FormatString = "n2";
            this.colThuActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colThuActual.FieldName = "ThuActual";
            this.colThuActual.Name = "colThuActual";
            this.colThuActual.OptionsColumn.AllowEdit = false;
            this.colThuActual.OptionsColumn.AllowSize = false;
            this.colThuActual.Visible = true;
            this.colThuActual.Width = 66;
            // 
            // colThuVar
            // 
            this.colThuVar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colThuVar.AppearanceHeader.Options.UseFont = true;
            this.colThuVar.AppearanceHeader.Options.UseTextOptions = true;
            this.colThuVar.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colThuVar.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colThuVar.Caption = "Var";
            this.colThuVar.DisplayFormat.FormatString = "n2";
            this.colThuVar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colThuVar.FieldName = "colThuVar";
            this.colThuVar.Name = "colThuVar";
            this.colThuVar.OptionsColumn.AllowEdit = false;
            this.colThuVar.OptionsColumn.AllowSize = false;
            this.colThuVar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colThuVar.Visible = true;
            this.colThuVar.Width = 68;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "Friday";
            this.gridBand5.Columns.Add(this.colFriPlan);
            this.gridBand5.Columns.Add(this.colFriActual);
            this.gridBand5.Columns.Add(this.colFriVar);
            this.gridBand5.MinWidth = 20;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 200;
            // 
            // colFriPlan
            // 
            this.colFriPlan.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colFriPlan.AppearanceHeader.Options.UseFont = true;
            this.colFriPlan.AppearanceHeader.Options.UseTextOptions = true;
            this.colFriPlan.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colFriPlan.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFriPlan.Caption = "Plan";
            this.colFriPlan.DisplayFormat.FormatString = "n2";
            this.colFriPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFriPlan.FieldName = "FriPlan";
            this.colFriPlan.Name = "colFriPlan";
            this.colFriPlan.OptionsColumn.AllowEdit = false;
            this.colFriPlan.OptionsColumn.AllowSize = false;
            this.colFriPlan.Visible = true;
            this.colFriPlan.Width = 66;
            // 
            // colFriActual
            // 
            this.colFriActual.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colFriActual.AppearanceHeader.Options.UseFont = true;
            this.colFriActual.AppearanceHeader.Options.UseTextOptions = true;
            this.colFriActual.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colFriActual.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFriActual.Caption = "Actual";
            this.colFriActual.DisplayFormat.FormatString = "n2";
            this.colFriActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFriActual.FieldName = "FriActual";
            this.colFriActual.Name = "colFriActual";
            this.colFriActual.OptionsColumn.AllowEdit = false;
            this.colFriActual.OptionsColumn.AllowSize = false;
            this.colFriActual.Visible = true;
            this.colFriActual.Width = 66;
            // 
            // colFriVar
            // 
            this.colFriVar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colFriVar.AppearanceHeader.Options.UseFont = true;
            this.colFriVar.AppearanceHeader.Options.UseTextOptions = true;
            this.colFriVar.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colFriVar.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFriVar.Caption = "Var";
            this.colFriVar.DisplayFormat.FormatString = "n2";
            this.colFriVar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFriVar.FieldName = "colFriVar";
            this.colFriVar.Name = "colFriVar";
            this.colFriVar.OptionsColumn.AllowEdit = false;
            this.colFriVar.OptionsColumn.AllowSize = false;
            this.colFriVar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colFriVar.Visible = true;
            this.colFriVar.Width = 68;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "Saturday";
            this.gridBand6.Columns.Add(this.colSatPlan);
            this.gridBand6.Columns.Add(this.colSatActual);
            this.gridBand6.Columns.Add(this.colSatVar);
            this.gridBand6.MinWidth = 20;
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 200;
            // 
            // colSatPlan
            // 
            this.colSatPlan.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSatPlan.AppearanceHeader.Options.UseFont = true;
            this.colSatPlan.AppearanceHeader.Options.UseTextOptions = true;
            this.colSatPlan.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSatPlan.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSatPlan.Caption = "Plan";
            this.colSatPlan.DisplayFormat.FormatString = "n2";
            this.colSatPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatPlan.FieldName = "SatPlan";
            this.colSatPlan.Name = "colSatPlan";
            this.colSatPlan.OptionsColumn.AllowEdit = false;
            this.colSatPlan.OptionsColumn.AllowSize = false;
            this.colSatPlan.Visible = true;
            this.colSatPlan.Width = 66;
            // 
            // colSatActual
            // 
            this.colSatActual.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSatActual.AppearanceHeader.Options.UseFont = true;
            this.colSatActual.AppearanceHeader.Options.UseTextOptions = true;
            this.colSatActual.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSatActual.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSatActual.Caption = "Actual";
            this.colSatActual.DisplayFormat.FormatString = "n2";
            this.colSatActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatActual.FieldName = "SatActual";
            this.colSatActual.Name = "colSatActual";
            this.colSatActual.OptionsColumn.AllowEdit = false;
            this.colSatActual.OptionsColumn.AllowSize = false;
            this.colSatActual.Visible = true;
            this.colSatActual.Width = 66;
            // 
            // colSatVar
            // 
            this.colSatVar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSatVar.AppearanceHeader.Options.UseFont = true;
            this.colSatVar.AppearanceHeader.Options.UseTextOptions = true;
            this.colSatVar.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSatVar.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSatVar.Caption = "Var";
            this.colSatVar.DisplayFormat.FormatString = "n2";
            this.colSatVar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatVar.FieldName = "colSatVar";
            this.colSatVar.Name = "colSatVar";
            this.colSatVar.OptionsColumn.AllowEdit = false;
            this.colSatVar.OptionsColumn.AllowSize = false;
            this.colSatVar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSatVar.Visible = true;
            this.colSatVar.Width = 68;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "Sunday";
            this.gridBand7.Columns.Add(this.colSunPlan);
            this.gridBand7.Columns.Add(this.colSunActual);
            this.gridBand7.Columns.Add(this.colSunVar);
            this.gridBand7.MinWidth = 20;
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 200;
            // 
            // colSunPlan
            // 
            this.colSunPlan.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSunPlan.AppearanceHeader.Options.UseFont = true;
            this.colSunPlan.AppearanceHeader.Options.UseTextOptions = true;
            this.colSunPlan.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSunPlan.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSunPlan.Caption = "Plan";
            this.colSunPlan.DisplayFormat.FormatString = "n2";
            this.colSunPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSunPlan.FieldName = "SunPlan";
            this.colSunPlan.Name = "colSunPlan";
            this.colSunPlan.OptionsColumn.AllowEdit = false;
            this.colSunPlan.OptionsColumn.AllowSize = false;
            this.colSunPlan.Visible = true;
            this.colSunPlan.Width = 66;
            // 
            // colSunActual
            // 
            this.colSunActual.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSunActual.AppearanceHeader.Options.UseFont = true;
            this.colSunActual.AppearanceHeader.Options.UseTextOptions = true;
            this.colSunActual.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSunActual.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSunActual.Caption = "Actual";
            this.colSunActual.DisplayFormat.FormatString = "n2";
            this.colSunActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSunActual.FieldName = "SunActual";
            this.colSunActual.Name = "colSunActual";
            this.colSunActual.OptionsColumn.AllowEdit = false;
            this.colSunActual.OptionsColumn.AllowSize = false;
            this.colSunActual.Visible = true;
            this.colSunActual.Width = 66;
            // 
            // colSunVar
            // 
            this.colSunVar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSunVar.AppearanceHeader.Options.UseFont = true;
            this.colSunVar.AppearanceHeader.Options.UseTextOptions = true;
            this.colSunVar.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSunVar.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSunVar.Caption = "Var";
            this.colSunVar.DisplayFormat.FormatString = "n2";
            this.colSunVar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSunVar.FieldName = "colSunVar";
            this.colSunVar.Name = "colSunVar";
            this.colSunVar.OptionsColumn.AllowEdit = false;
            this.colSunVar.OptionsColumn.AllowSize = false;
            this.colSunVar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSunVar.Visible = true;
            this.colSunVar.Width = 68;
            // 
            // weeklyTotalGrid
            // 
            this.weeklyTotalGrid.Location = new System.Drawing.Point(12, 68);
            this.weeklyTotalGrid.MainView = this.weeklyTotalGridView;
            this.weeklyTotalGrid.MenuManager = this.barManager1;
            this.weeklyTotalGrid.Name = "weeklyTotalGrid";
            this.weeklyTotalGrid.Size = new System.Drawing.Size(819, 366);
            this.weeklyTotalGrid.TabIndex = 7;
            this.weeklyTotalGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.weeklyTotalGridView});
            // 
            // weeklyTotalGridView
            // 
            this.weeklyTotalGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.wkTotDepartmentId,
            this.wkTotDepartmentName,
            this.wkTotSales,
            this.wkTotDist,
            this.wkTotLaborHrs,
            this.wkTotSPLH,
            this.wkTotOTHrs,
            this.wkTotOTPctHrs,
            this.wkTotNonOTMins,
            this.wkTotOTMins,
            this.wkTotSalaryHrs});
            this.weeklyTotalGridView.GridControl = this.weeklyTotalGrid;
            this.weeklyTotalGridView.Name = "weeklyTotalGridView";
            this.weeklyTotalGridView.OptionsView.ShowGroupPanel = false;
            this.weeklyTotalGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.weeklyTotalGridView_FocusedRowChanged);
            this.weeklyTotalGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.weeklyTotalGridView_CustomUnboundColumnData);
            // 
            // wkTotDepartmentId
            // 
            this.wkTotDepartmentId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkTotDepartmentId.AppearanceHeader.Options.UseFont = true;
            this.wkTotDepartmentId.AppearanceHeader.Options.UseTextOptions = true;
            this.wkTotDepartmentId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.wkTotDepartmentId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.wkTotDepartmentId.Caption = "Dept Id";
            this.wkTotDepartmentId.FieldName = "LaborDepartmentId";
            this.wkTotDepartmentId.Name = "wkTotDepartmentId";
            this.wkTotDepartmentId.OptionsColumn.AllowEdit = false;
            this.wkTotDepartmentId.OptionsColumn.ReadOnly = true;
            this.wkTotDepartmentId.Visible = true;
            this.wkTotDepartmentId.VisibleIndex = 0;
            // 
            // wkTotDepartmentName
            // 
            this.wkTotDepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkTotDepartmentName.AppearanceHeader.Options.UseFont = true;
            this.wkTotDepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.wkTotDepartmentName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.wkTotDepartmentName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.wkTotDepartmentName.Caption = "Department";
            this.wkTotDepartmentName.FieldName = "LaborDepartmentName";
            this.wkTotDepartmentName.Name = "wkTotDepartmentName";
            this.wkTotDepartmentName.OptionsColumn.AllowEdit = false;
            this.wkTotDepartmentName.OptionsColumn.ReadOnly = true;
            this.wkTotDepartmentName.Visible = true;
            this.wkTotDepartmentName.VisibleIndex = 1;
            // 
            // wkTotSales
            // 
            this.wkTotSales.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkTotSales.AppearanceHeader.Options.UseFont = true;
            this.wkTotSales.AppearanceHeader.Options.UseTextOptions = true;
            this.wkTotSales.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.wkTotSales.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.wkTotSales.Caption = "Sales";
            this.wkTotSales.DisplayFormat.FormatString = "n2";
            this.wkTotSales.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkTotSales.FieldName = "sales_dollar_amount";
            this.wkTotSales.Name = "wkTotSales";
            this.wkTotSales.OptionsColumn.AllowEdit = false;
            this.wkTotSales.OptionsColumn.ReadOnly = true;
            this.wkTotSales.Visible = true;
            this.wkTotSales.VisibleIndex = 2;
            // 
            // wkTotDist
            // 
            this.wkTotDist.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkTotDist.AppearanceHeader.Options.UseFont = true;
            this.wkTotDist.AppearanceHeader.Options.UseTextOptions = true;
            this.wkTotDist.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.wkTotDist.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.wkTotDist.Caption = "Dist %";
            this.wkTotDist.DisplayFormat.FormatString = "n2";
            this.wkTotDist.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkTotDist.FieldName = "wkTotDist";
            this.wkTotDist.Name = "wkTotDist";
            this.wkTotDist.OptionsColumn.AllowEdit = false;
            this.wkTotDist.OptionsColumn.ReadOnly = true;
            this.wkTotDist.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.wkTotDist.Visible = true;
            this.wkTotDist.VisibleIndex = 3;
            // 
            // wkTotLaborHrs
            // 
            this.wkTotLaborHrs.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkTotLaborHrs.AppearanceHeader.Options.UseFont = true;
            this.wkTotLaborHrs.AppearanceHeader.Options.UseTextOptions = true;
            this.wkTotLaborHrs.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.wkTotLaborHrs.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.wkTotLaborHrs.Caption = "Labor Hrs";
            this.wkTotLaborHrs.DisplayFormat.FormatString = "n2";
            this.wkTotLaborHrs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkTotLaborHrs.FieldName = "wkTotLaborHrs";
            this.wkTotLaborHrs.Name = "wkTotLaborHrs";
            this.wkTotLaborHrs.OptionsColumn.AllowEdit = false;
            this.wkTotLaborHrs.OptionsColumn.ReadOnly = true;
            this.wkTotLaborHrs.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.wkTotLaborHrs.Visible = true;
            this.wkTotLaborHrs.VisibleIndex = 4;
            // 
            // wkTotSPLH
            // 
            this.wkTotSPLH.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkTotSPLH.AppearanceHeader.Options.UseFont = true;
            this.wkTotSPLH.AppearanceHeader.Options.UseTextOptions = true;
            this.wkTotSPLH.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.wkTotSPLH.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.wkTotSPLH.Caption = "SPLH";
            this.wkTotSPLH.DisplayFormat.FormatString = "n2";
            this.wkTotSPLH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkTotSPLH.FieldName = "wkTotSPLH";
            this.wkTotSPLH.Name = "wkTotSPLH";
            this.wkTotSPLH.OptionsColumn.AllowEdit = false;
            this.wkTotSPLH.OptionsColumn.ReadOnly = true;
            this.wkTotSPLH.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.wkTotSPLH.Visible = true;
            this.wkTotSPLH.VisibleIndex = 5;
            // 
            // wkTotOTHrs
            // 
            this.wkTotOTHrs.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkTotOTHrs.AppearanceHeader.Options.UseFont = true;
            this.wkTotOTHrs.AppearanceHeader.Options.UseTextOptions = true;
            this.wkTotOTHrs.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.wkTotOTHrs.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.wkTotOTHrs.Caption = "OT Hrs";
            this.wkTotOTHrs.DisplayFormat.FormatString = "n2";
            this.wkTotOTHrs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkTotOTHrs.FieldName = "wkTotOTHrs";
            this.wkTotOTHrs.Name = "wkTotOTHrs";
            this.wkTotOTHrs.OptionsColumn.AllowEdit = false;
            this.wkTotOTHrs.OptionsColumn.ReadOnly = true;
            this.wkTotOTHrs.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.wkTotOTHrs.Visible = true;
            this.wkTotOTHrs.VisibleIndex = 6;
            // 
            // wkTotOTPctHrs
            // 
            this.wkTotOTPctHrs.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkTotOTPctHrs.AppearanceHeader.Options.UseFont = true;
            this.wkTotOTPctHrs.AppearanceHeader.Options.UseTextOptions = true;
            this.wkTotOTPctHrs.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.wkTotOTPctHrs.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.wkTotOTPctHrs.Caption = "OT % Hrs";
            this.wkTotOTPctHrs.DisplayFormat.FormatString = "n2";
            this.wkTotOTPctHrs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkTotOTPctHrs.FieldName = "wkTotOTPctHrs";
            this.wkTotOTPctHrs.Name = "wkTotOTPctHrs";
            this.wkTotOTPctHrs.OptionsColumn.AllowEdit = false;
            this.wkTotOTPctHrs.OptionsColumn.ReadOnly = true;
            this.wkTotOTPctHrs.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.wkTotOTPctHrs.Visible = true;
            this.wkTotOTPctHrs.VisibleIndex = 7;
            // 
            // wkTotNonOTMins
            // 
            this.wkTotNonOTMins.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkTotNonOTMins.AppearanceHeader.Options.UseFont = true;
            this.wkTotNonOTMins.AppearanceHeader.Options.UseTextOptions = true;
            this.wkTotNonOTMins.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.wkTotNonOTMins.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.wkTotNonOTMins.Caption = "Labor (mins)";
            this.wkTotNonOTMins.FieldName = "NonOTMins";
            this.wkTotNonOTMins.Name = "wkTotNonOTMins";
            this.wkTotNonOTMins.OptionsColumn.AllowEdit = false;
            this.wkTotNonOTMins.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // wkTotOTMins
            // 
            this.wkTotOTMins.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkTotOTMins.AppearanceHeader.Options.UseFont = true;
            this.wkTotOTMins.AppearanceHeader.Options.UseTextOptions = true;
            this.wkTotOTMins.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.wkTotOTMins.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.wkTotOTMins.Caption = "OT (Mins)";
            this.wkTotOTMins.FieldName = "OTMins";
            this.wkTotOTMins.Name = "wkTotOTMins";
            this.wkTotOTMins.OptionsColumn.AllowEdit = false;
            this.wkTotOTMins.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // wkTotSalaryHrs
            // 
            this.wkTotSalaryHrs.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkTotSalaryHrs.AppearanceHeader.Options.UseFont = true;
            this.wkTotSalaryHrs.AppearanceHeader.Options.UseTextOptions = true;
            this.wkTotSalaryHrs.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.wkTotSalaryHrs.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.wkTotSalaryHrs.Caption = "Salary Hrs";
            this.wkTotSalaryHrs.FieldName = "SalaryHrs";
            this.wkTotSalaryHrs.Name = "wkTotSalaryHrs";
            this.wkTotSalaryHrs.OptionsColumn.AllowEdit = false;
            this.wkTotSalaryHrs.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // lbDeptsLookUpEdit
            // 
            this.lbDeptsLookUpEdit.Location = new System.Drawing.Point(155, 28);
            this.lbDeptsLookUpEdit.MenuManager = this.barManager1;
            this.lbDeptsLookUpEdit.Name = "lbDeptsLookUpEdit";
            this.lbDeptsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.lbDeptsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LaborDepartmentId", "#", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LaborDepartmentName", "Department")});
            this.lbDeptsLookUpEdit.Properties.DisplayMember = "LaborDepartmentName";
            this.lbDeptsLookUpEdit.Properties.NullText = "(All Labor Departments)";
            this.lbDeptsLookUpEdit.Properties.ValueMember = "LaborDepartmentId";
            this.lbDeptsLookUpEdit.Size = new System.Drawing.Size(139, 20);
            this.lbDeptsLookUpEdit.StyleController = this.layout;
            this.lbDeptsLookUpEdit.TabIndex = 6;
            this.lbDeptsLookUpEdit.EditValueChanged += new System.EventHandler(this.lbDeptsLookUpEdit_EditValueChanged);
            // 
            // storesLookUpEdit
            // 
            this.storesLookUpEdit.Location = new System.Drawing.Point(12, 28);
            this.storesLookUpEdit.MenuManager = this.barManager1;
            this.storesLookUpEdit.Name = "storesLookUpEdit";
            this.storesLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.storesLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("store_key", "#", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("long_name", "Name")});
            this.storesLookUpEdit.Properties.DisplayMember = "long_name";
            this.storesLookUpEdit.Properties.NullText = "(All Stores)";
            this.storesLookUpEdit.Properties.ValueMember = "store_key";
            this.storesLookUpEdit.Size = new System.Drawing.Size(139, 20);
            this.storesLookUpEdit.StyleController = this.layout;
            this.storesLookUpEdit.TabIndex = 5;
            this.storesLookUpEdit.EditValueChanged += new System.EventHandler(this.storesLookUpEdit_EditValueChanged);
            // 
            // dwPeriodChooser1
            // 
            this.dwPeriodChooser1.EndDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.Location = new System.Drawing.Point(298, 28);
            this.dwPeriodChooser1.Name = "dwPeriodChooser1";
            this.dwPeriodChooser1.SelectedDateRangeText = null;
            this.dwPeriodChooser1.SelectedPeriod = 0;
            this.dwPeriodChooser1.SelectedWeek = 0;
            this.dwPeriodChooser1.SelectedYear = 0;
            this.dwPeriodChooser1.Size = new System.Drawing.Size(533, 20);
            this.dwPeriodChooser1.StartDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.TabIndex = 4;
            this.dwPeriodChooser1.DateChanged += new CydeRex.Shared.DateChangedEventHandler(this.dwPeriodChooser1_DateChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.wkTotalsLayoutControl,
            this.lbDeptDetailBreakdownLayoutControl,
            this.splitterItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.ShowInCustomizationForm = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(843, 688);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.storesLookUpEdit;
            this.layoutControlItem2.CustomizationFormText = "Store";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(143, 40);
            this.layoutControlItem2.Text = "Store";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lbDeptsLookUpEdit;
            this.layoutControlItem3.CustomizationFormText = "Labor Department";
            this.layoutControlItem3.Location = new System.Drawing.Point(143, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(143, 40);
            this.layoutControlItem3.Text = "Labor Department";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dwPeriodChooser1;
            this.layoutControlItem1.CustomizationFormText = "Week";
            this.layoutControlItem1.Location = new System.Drawing.Point(286, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(537, 40);
            this.layoutControlItem1.Text = "Week";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(117, 13);
            // 
            // wkTotalsLayoutControl
            // 
            this.wkTotalsLayoutControl.Control = this.weeklyTotalGrid;
            this.wkTotalsLayoutControl.CustomizationFormText = "Weekly Totals";
            this.wkTotalsLayoutControl.Location = new System.Drawing.Point(0, 40);
            this.wkTotalsLayoutControl.Name = "wkTotalsLayoutControl";
            this.wkTotalsLayoutControl.Size = new System.Drawing.Size(823, 386);
            this.wkTotalsLayoutControl.Text = "Weekly Totals";
            this.wkTotalsLayoutControl.TextLocation = DevExpress.Utils.Locations.Top;
            this.wkTotalsLayoutControl.TextSize = new System.Drawing.Size(117, 13);
            // 
            // lbDeptDetailBreakdownLayoutControl
            // 
            this.lbDeptDetailBreakdownLayoutControl.Control = this.serviceDetailGrid;
            this.lbDeptDetailBreakdownLayoutControl.CustomizationFormText = "Labor Department Detail";
            this.lbDeptDetailBreakdownLayoutControl.Location = new System.Drawing.Point(0, 431);
            this.lbDeptDetailBreakdownLayoutControl.Name = "lbDeptDetailBreakdownLayoutControl";
            this.lbDeptDetailBreakdownLayoutControl.Size = new System.Drawing.Size(823, 237);
            this.lbDeptDetailBreakdownLayoutControl.Text = "Labor Department Detail";
            this.lbDeptDetailBreakdownLayoutControl.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbDeptDetailBreakdownLayoutControl.TextSize = new System.Drawing.Size(117, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 426);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(823, 5);
            // 
            // weeklyTotalGridHelper
            // 
            this.weeklyTotalGridHelper.CurrentLayoutName = null;
            this.weeklyTotalGridHelper.EmptyGridText = "No data to display";
            this.weeklyTotalGridHelper.GridControl = this.weeklyTotalGrid;
            this.weeklyTotalGridHelper.NamedLayouts = null;
            this.weeklyTotalGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.weeklyTotalGridHelper.UserConfig = null;
            // 
            // weeklyGridFocusedRowTimer
            // 
            this.weeklyGridFocusedRowTimer.Interval = 200;
            this.weeklyGridFocusedRowTimer.Tick += new System.EventHandler(this.weeklyGridFocusedRowTimer_Tick);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.weeklyTotalGrid;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(25, 25, 75, 25);
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // LaborAnalysisReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layout);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LaborAnalysisReport";
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.LaborAnalysisReport_RestoreUISettings);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout)).EndInit();
            this.layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.serviceDetailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDetailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyTotalGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyTotalGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbDeptsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkTotalsLayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbDeptDetailBreakdownLayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyTotalGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
