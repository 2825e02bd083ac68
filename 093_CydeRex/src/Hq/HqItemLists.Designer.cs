namespace CydeRex.Hq
{
    partial class HqItemLists
    {
        private System.ComponentModel.IContainer components;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.itemsGrid = new DevExpress.XtraGrid.GridControl();
            this.itemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.riBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.editItemsButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.priceVerifyItemsButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.availListsGrid = new DevExpress.XtraGrid.GridControl();
            this.availListsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.reportTypeGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riReportName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.reportDescriptionGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.listTypePanel = new System.Windows.Forms.Panel();
            this.itemCountLabel = new System.Windows.Forms.Label();
            this.listTypeLabel = new System.Windows.Forms.Label();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpReports = new DevExpress.XtraTab.XtraTabPage();
            this.tpResults = new DevExpress.XtraTab.XtraTabPage();
            this.itemsGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.bbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.availListsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.availListsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riReportName)).BeginInit();
            this.listTypePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpReports.SuspendLayout();
            this.tpResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // itemsGrid
            // 
            this.itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsGrid.Location = new System.Drawing.Point(0, 24);
            this.itemsGrid.MainView = this.itemsGridView;
            this.itemsGrid.Name = "itemsGrid";
            this.itemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpc,
            this.riBatchId});
            this.itemsGrid.Size = new System.Drawing.Size(911, 459);
            this.itemsGrid.TabIndex = 0;
            this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsGridView});
            // 
            // itemsGridView
            // 
            this.itemsGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(232, 244, 247);
            this.itemsGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.itemsGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.itemsGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.itemsGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.itemsGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.itemsGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.itemsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.itemsGridView.ColumnPanelRowHeight = 35;
            this.itemsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.itemsGridView.GridControl = this.itemsGrid;
            this.itemsGridView.Name = "itemsGridView";
            this.itemsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemsGridView.OptionsView.ColumnAutoWidth = false;
            // 
            // riUpc
            // 
            this.riUpc.AutoHeight = false;
            this.riUpc.Name = "riUpc";
            this.riUpc.SingleClick = true;
            this.riUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpc_OpenLink);
            // 
            // riBatchId
            // 
            this.riBatchId.AutoHeight = false;
            this.riBatchId.Name = "riBatchId";
            this.riBatchId.SingleClick = true;
            this.riBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riBatchId_OpenLink);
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
            this.printButton,
            this.priceVerifyItemsButton,
            this.barButtonItem2,
            this.editItemsButton,
            this.bbiRefresh});
            this.barManager1.MaxItemId = 9;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 1";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiRefresh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editItemsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.printButton)});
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
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.ImageOptions.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Enabled = false;
            this.printButton.Id = 2;
            this.printButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.ImageOptions.ImageIndex = 2;
            this.printButton.Name = "printButton";
            this.printButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.printButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // editItemsButton
            // 
            this.editItemsButton.Caption = "Edit Items";
            this.editItemsButton.Id = 7;
            this.editItemsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.index;
            this.editItemsButton.Name = "editItemsButton";
            this.editItemsButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.editItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editItemsButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(913, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 531);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(913, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 504);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(913, 27);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 504);
            // 
            // priceVerifyItemsButton
            // 
            this.priceVerifyItemsButton.Caption = "Price Verify Items";
            this.priceVerifyItemsButton.Id = 4;
            this.priceVerifyItemsButton.Name = "priceVerifyItemsButton";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "9000 Coupons";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // availListsGrid
            // 
            this.availListsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.availListsGrid.Location = new System.Drawing.Point(0, 0);
            this.availListsGrid.MainView = this.availListsGridView;
            this.availListsGrid.Name = "availListsGrid";
            this.availListsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riReportName});
            this.availListsGrid.Size = new System.Drawing.Size(911, 483);
            this.availListsGrid.TabIndex = 0;
            this.availListsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.availListsGridView});
            // 
            // availListsGridView
            // 
            this.availListsGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(232, 244, 247);
            this.availListsGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.availListsGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.availListsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.availListsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.reportTypeGridCol,
            this.reportDescriptionGridCol});
            this.availListsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.availListsGridView.GridControl = this.availListsGrid;
            this.availListsGridView.Name = "availListsGridView";
            this.availListsGridView.OptionsCustomization.AllowFilter = false;
            this.availListsGridView.OptionsCustomization.AllowGroup = false;
            this.availListsGridView.OptionsPrint.AutoWidth = false;
            this.availListsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.availListsGridView.OptionsView.ShowGroupPanel = false;
            this.availListsGridView.OptionsView.ShowIndicator = false;
            this.availListsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.reportTypeGridCol, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.availListsGridView.DoubleClick += new System.EventHandler(this.availListsGridView_DoubleClick);
            // 
            // reportTypeGridCol
            // 
            this.reportTypeGridCol.Caption = "Report Name";
            this.reportTypeGridCol.ColumnEdit = this.riReportName;
            this.reportTypeGridCol.FieldName = "list_type";
            this.reportTypeGridCol.Name = "reportTypeGridCol";
            this.reportTypeGridCol.Visible = true;
            this.reportTypeGridCol.VisibleIndex = 0;
            this.reportTypeGridCol.Width = 138;
            // 
            // riReportName
            // 
            this.riReportName.AutoHeight = false;
            this.riReportName.Name = "riReportName";
            this.riReportName.SingleClick = true;
            this.riReportName.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riReportName_OpenLink);
            // 
            // reportDescriptionGridCol
            // 
            this.reportDescriptionGridCol.Caption = "Description";
            this.reportDescriptionGridCol.FieldName = "list_description";
            this.reportDescriptionGridCol.Name = "reportDescriptionGridCol";
            this.reportDescriptionGridCol.OptionsColumn.AllowEdit = false;
            this.reportDescriptionGridCol.Visible = true;
            this.reportDescriptionGridCol.VisibleIndex = 1;
            this.reportDescriptionGridCol.Width = 435;
            // 
            // listTypePanel
            // 
            this.listTypePanel.BackColor = System.Drawing.Color.Gray;
            this.listTypePanel.Controls.Add(this.itemCountLabel);
            this.listTypePanel.Controls.Add(this.listTypeLabel);
            this.listTypePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.listTypePanel.Location = new System.Drawing.Point(0, 0);
            this.listTypePanel.Name = "listTypePanel";
            this.listTypePanel.Size = new System.Drawing.Size(911, 24);
            this.listTypePanel.TabIndex = 2;
            // 
            // itemCountLabel
            // 
            this.itemCountLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.itemCountLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemCountLabel.ForeColor = System.Drawing.Color.White;
            this.itemCountLabel.Location = new System.Drawing.Point(759, 0);
            this.itemCountLabel.Name = "itemCountLabel";
            this.itemCountLabel.Size = new System.Drawing.Size(152, 24);
            this.itemCountLabel.TabIndex = 1;
            this.itemCountLabel.Text = "[Item Count]";
            this.itemCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listTypeLabel
            // 
            this.listTypeLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listTypeLabel.ForeColor = System.Drawing.Color.White;
            this.listTypeLabel.Location = new System.Drawing.Point(0, 0);
            this.listTypeLabel.Name = "listTypeLabel";
            this.listTypeLabel.Size = new System.Drawing.Size(411, 24);
            this.listTypeLabel.TabIndex = 0;
            this.listTypeLabel.Text = "[List Type]";
            this.listTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.itemsGrid;
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 27);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.tpReports;
            this.xtraTabControl1.Size = new System.Drawing.Size(913, 504);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpReports,
            this.tpResults});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tpReports
            // 
            this.tpReports.Controls.Add(this.availListsGrid);
            this.tpReports.Name = "xtraTabPage1";
            this.tpReports.Size = new System.Drawing.Size(911, 483);
            this.tpReports.Text = "Item Lists";
            // 
            // tpResults
            // 
            this.tpResults.Controls.Add(this.itemsGrid);
            this.tpResults.Controls.Add(this.listTypePanel);
            this.tpResults.Name = "xtraTabPage2";
            this.tpResults.Size = new System.Drawing.Size(911, 483);
            this.tpResults.Text = "Report Output";
            // 
            // itemsGridHelper
            // 
            this.itemsGridHelper.CurrentLayoutName = null;
            this.itemsGridHelper.EmptyGridText = "No data to display";
            this.itemsGridHelper.GridControl = this.itemsGrid;
            this.itemsGridHelper.NamedLayouts = null;
            this.itemsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemsGridHelper.UserConfig = null;
            // 
            // bbiRefresh
            // 
            this.bbiRefresh.Caption = "Refresh";
            this.bbiRefresh.Id = 8;
            this.bbiRefresh.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.bbiRefresh.Name = "bbiRefresh";
            this.bbiRefresh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefresh_ItemClick);
            // 
            // HqItemLists
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "HqItemLists";
            this.Size = new System.Drawing.Size(913, 531);
            this.Load += new System.EventHandler(this.ItemLists_Load);
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.availListsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.availListsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riReportName)).EndInit();
            this.listTypePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpReports.ResumeLayout(false);
            this.tpResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraGrid.GridControl itemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView itemsGridView;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem priceVerifyItemsButton;
        private DevExpress.XtraGrid.GridControl availListsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView availListsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn reportTypeGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn reportDescriptionGridCol;
        private System.Windows.Forms.Panel listTypePanel;
        private System.Windows.Forms.Label listTypeLabel;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.Label itemCountLabel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpReports;
        private DevExpress.XtraTab.XtraTabPage tpResults;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpc;
        private WELVANIX.UI.Controls.XtraGridHelper itemsGridHelper;
        private DevExpress.XtraBars.BarButtonItem editItemsButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riBatchId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riReportName;
        private DevExpress.XtraBars.BarButtonItem bbiRefresh;
    }
}
