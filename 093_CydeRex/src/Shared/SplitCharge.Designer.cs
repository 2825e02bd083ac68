namespace CydeRex.Shared
{
    partial class SplitCharge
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitCharge));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.openItemsButton = new DevExpress.XtraBars.BarButtonItem();
            this.unassignButton = new DevExpress.XtraBars.BarButtonItem();
            this.reassignButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitChargeGrid = new DevExpress.XtraGrid.GridControl();
            this.splitChargeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMarkUpId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riProductDescription = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colMarkUpAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMarkUpAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.splitChargeItemDataset1 = new SplitChargeItemDataset();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUPC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitChargeGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitChargeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitChargeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riProductDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMarkUpAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitChargeItemDataset1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitChargeGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).BeginInit();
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
            this.openItemsButton,
            this.newButton,
            this.deleteButton,
            this.unassignButton,
            this.reassignButton});
            this.barManager1.MaxItemId = 6;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 2";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.openItemsButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.unassignButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.reassignButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 2";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = ((System.Drawing.Image)(resources.GetObject("closeButton.Glyph")));
            this.closeButton.Id = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // newButton
            // 
            this.newButton.Caption = "New";
            this.newButton.Glyph = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newButton.Id = 2;
            this.newButton.Name = "newButton";
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Caption = "Delete";
            this.deleteButton.Glyph = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteButton.Id = 3;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // openItemsButton
            // 
            this.openItemsButton.Caption = "Open Items for Editing";
            this.openItemsButton.Glyph = ((System.Drawing.Image)(resources.GetObject("openItemsButton.Glyph")));
            this.openItemsButton.Id = 1;
            this.openItemsButton.Name = "openItemsButton";
            this.openItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openItemsButton_ItemClick);
            // 
            // unassignButton
            // 
            this.unassignButton.Caption = "Unassign Items";
            this.unassignButton.Glyph = global::CydeRex.UI.Properties.Resources.eraser;
            this.unassignButton.Id = 4;
            this.unassignButton.Name = "unassignButton";
            this.unassignButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.unassignButton_ItemClick);
            // 
            // reassignButton
            // 
            this.reassignButton.Caption = "Reassign Items";
            this.reassignButton.Glyph = global::CydeRex.UI.Properties.Resources.document_exchange;
            this.reassignButton.Id = 5;
            this.reassignButton.Name = "reassignButton";
            this.reassignButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reassignButton_ItemClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitChargeGrid);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "Split Charges";
            this.splitContainerControl1.Panel2.Controls.Add(this.itemGrid);
            this.splitContainerControl1.Panel2.ShowCaption = true;
            this.splitContainerControl1.Panel2.Text = "Items Using Split Charge";
            this.splitContainerControl1.Size = new System.Drawing.Size(840, 390);
            this.splitContainerControl1.SplitterPosition = 272;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitChargeGrid
            // 
            this.splitChargeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitChargeGrid.EmbeddedNavigator.Name = "";
            this.splitChargeGrid.Location = new System.Drawing.Point(0, 0);
            this.splitChargeGrid.MainView = this.splitChargeGridView;
            this.splitChargeGrid.Name = "splitChargeGrid";
            this.splitChargeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riMarkUpAmount,
            this.riProductDescription});
            this.splitChargeGrid.Size = new System.Drawing.Size(266, 366);
            this.splitChargeGrid.TabIndex = 0;
            this.splitChargeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.splitChargeGridView});
            // 
            // splitChargeGridView
            // 
            this.splitChargeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMarkUpId,
            this.colProductDescription,
            this.colMarkUpAmount});
            this.splitChargeGridView.GridControl = this.splitChargeGrid;
            this.splitChargeGridView.Name = "splitChargeGridView";
            this.splitChargeGridView.OptionsView.ShowFooter = true;
            this.splitChargeGridView.OptionsView.ShowGroupPanel = false;
            this.splitChargeGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colProductDescription, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.splitChargeGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.splitChargeGridView_FocusedRowChanged);
            // 
            // colMarkUpId
            // 
            this.colMarkUpId.Caption = "ID";
            this.colMarkUpId.FieldName = "MarkupId";
            this.colMarkUpId.Name = "colMarkUpId";
            this.colMarkUpId.OptionsColumn.AllowEdit = false;
            this.colMarkUpId.Visible = true;
            this.colMarkUpId.VisibleIndex = 2;
            this.colMarkUpId.Width = 41;
            // 
            // colProductDescription
            // 
            this.colProductDescription.Caption = "Description";
            this.colProductDescription.ColumnEdit = this.riProductDescription;
            this.colProductDescription.FieldName = "MarkupDescription";
            this.colProductDescription.Name = "colProductDescription";
            this.colProductDescription.SummaryItem.DisplayFormat = "{0} entries";
            this.colProductDescription.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colProductDescription.Visible = true;
            this.colProductDescription.VisibleIndex = 0;
            this.colProductDescription.Width = 130;
            // 
            // riProductDescription
            // 
            this.riProductDescription.AutoHeight = false;
            this.riProductDescription.Name = "riProductDescription";
            this.riProductDescription.SingleClick = true;
            this.riProductDescription.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riProductDescription_OpenLink);
            // 
            // colMarkUpAmount
            // 
            this.colMarkUpAmount.Caption = "Amount";
            this.colMarkUpAmount.ColumnEdit = this.riMarkUpAmount;
            this.colMarkUpAmount.FieldName = "MarkupAmount";
            this.colMarkUpAmount.Name = "colMarkUpAmount";
            this.colMarkUpAmount.OptionsColumn.AllowEdit = false;
            this.colMarkUpAmount.Visible = true;
            this.colMarkUpAmount.VisibleIndex = 1;
            this.colMarkUpAmount.Width = 78;
            // 
            // riMarkUpAmount
            // 
            this.riMarkUpAmount.AutoHeight = false;
            this.riMarkUpAmount.DisplayFormat.FormatString = "n2";
            this.riMarkUpAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riMarkUpAmount.Mask.EditMask = "f";
            this.riMarkUpAmount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.riMarkUpAmount.Name = "riMarkUpAmount";
            // 
            // itemGrid
            // 
            this.itemGrid.DataMember = "Table";
            this.itemGrid.DataSource = this.splitChargeItemDataset1;
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.EmbeddedNavigator.Name = "";
            this.itemGrid.Location = new System.Drawing.Point(0, 0);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpc});
            this.itemGrid.Size = new System.Drawing.Size(558, 366);
            this.itemGrid.TabIndex = 1;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            // 
            // splitChargeItemDataset1
            // 
            this.splitChargeItemDataset1.DataSetName = "SplitChargeItemDataset";
            this.splitChargeItemDataset1.Locale = new System.Globalization.CultureInfo("en-US");
            this.splitChargeItemDataset1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // itemGridView
            // 
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUPC,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colProductTypeDescription,
            this.colProductStatusDescription,
            this.colSupplierId,
            this.colSupplierName});
            this.itemGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemGridView.OptionsSelection.MultiSelect = true;
            this.itemGridView.OptionsView.ShowFooter = true;
            this.itemGridView.OptionsView.ShowGroupPanel = false;
            this.itemGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUPC, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemGridView_CustomColumnDisplayText);
            // 
            // colUPC
            // 
            this.colUPC.Caption = "UPC";
            this.colUPC.ColumnEdit = this.riUpc;
            this.colUPC.FieldName = "UPC";
            this.colUPC.Name = "colUPC";
            this.colUPC.SummaryItem.DisplayFormat = "{0} items";
            this.colUPC.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colUPC.Visible = true;
            this.colUPC.VisibleIndex = 0;
            this.colUPC.Width = 98;
            // 
            // riUpc
            // 
            this.riUpc.AutoHeight = false;
            this.riUpc.Name = "riUpc";
            this.riUpc.SingleClick = true;
            this.riUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpc_OpenLink);
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "Brand";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.AllowEdit = false;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 1;
            this.colBrandName.Width = 59;
            // 
            // colBrandItemDescription
            // 
            this.colBrandItemDescription.Caption = "Description";
            this.colBrandItemDescription.FieldName = "BrandItemDescription";
            this.colBrandItemDescription.Name = "colBrandItemDescription";
            this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
            this.colBrandItemDescription.Visible = true;
            this.colBrandItemDescription.VisibleIndex = 2;
            this.colBrandItemDescription.Width = 88;
            // 
            // colProductSize
            // 
            this.colProductSize.Caption = "Size";
            this.colProductSize.DisplayFormat.FormatString = "#0.###";
            this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductSize.FieldName = "ProductSize";
            this.colProductSize.Name = "colProductSize";
            this.colProductSize.OptionsColumn.AllowEdit = false;
            this.colProductSize.Visible = true;
            this.colProductSize.VisibleIndex = 3;
            this.colProductSize.Width = 39;
            // 
            // colProductUOM
            // 
            this.colProductUOM.Caption = "Uom";
            this.colProductUOM.FieldName = "ProductUOM";
            this.colProductUOM.Name = "colProductUOM";
            this.colProductUOM.OptionsColumn.AllowEdit = false;
            this.colProductUOM.Visible = true;
            this.colProductUOM.VisibleIndex = 4;
            this.colProductUOM.Width = 39;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.Caption = "DeptId";
            this.colDepartmentId.FieldName = "DepartmentId";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsColumn.AllowEdit = false;
            this.colDepartmentId.Width = 60;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "Dept.";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.AllowEdit = false;
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 5;
            this.colDepartmentName.Width = 66;
            // 
            // colProductTypeDescription
            // 
            this.colProductTypeDescription.Caption = "Type";
            this.colProductTypeDescription.FieldName = "ProductTypeDescription";
            this.colProductTypeDescription.Name = "colProductTypeDescription";
            this.colProductTypeDescription.OptionsColumn.AllowEdit = false;
            this.colProductTypeDescription.Width = 46;
            // 
            // colProductStatusDescription
            // 
            this.colProductStatusDescription.Caption = "Status";
            this.colProductStatusDescription.FieldName = "ProductStatusDescription";
            this.colProductStatusDescription.Name = "colProductStatusDescription";
            this.colProductStatusDescription.OptionsColumn.AllowEdit = false;
            this.colProductStatusDescription.Width = 88;
            // 
            // colSupplierId
            // 
            this.colSupplierId.Caption = "SupplierId";
            this.colSupplierId.FieldName = "SupplierId";
            this.colSupplierId.Name = "colSupplierId";
            this.colSupplierId.Visible = true;
            this.colSupplierId.VisibleIndex = 6;
            this.colSupplierId.Width = 64;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "Supplier Name";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 7;
            this.colSupplierName.Width = 84;
            // 
            // splitChargeGridHelper
            // 
            this.splitChargeGridHelper.CurrentLayoutName = null;
            this.splitChargeGridHelper.EmptyGridText = "No data to display";
            this.splitChargeGridHelper.GridControl = this.splitChargeGrid;
            this.splitChargeGridHelper.NamedLayouts = null;
            this.splitChargeGridHelper.PrintHeaderALeft = "Split Charges";
            this.splitChargeGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.splitChargeGridHelper.UserConfig = null;
            // 
            // itemGridHelper
            // 
            this.itemGridHelper.CurrentLayoutName = null;
            this.itemGridHelper.EmptyGridText = "No data to display";
            this.itemGridHelper.GridControl = this.itemGrid;
            this.itemGridHelper.NamedLayouts = null;
            this.itemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemGridHelper.UserConfig = null;
            this.itemGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.itemGridHelper_CustomHeaderFooter);
            // 
            // SplitCharge
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SplitCharge";
            this.Size = new System.Drawing.Size(840, 416);
            this.Load += new System.EventHandler(this.SplitCharge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitChargeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitChargeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riProductDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMarkUpAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitChargeItemDataset1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitChargeGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private SplitChargeItemDataset splitChargeItemDataset1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl splitChargeGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView splitChargeGridView;
        private DevExpress.XtraGrid.GridControl itemGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView itemGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkUpId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkUpAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riMarkUpAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUPC;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandItemDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSize;
        private DevExpress.XtraGrid.Columns.GridColumn colProductUOM;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colProductStatusDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpc;
        private DevExpress.XtraBars.BarButtonItem openItemsButton;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierId;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraBars.BarButtonItem newButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riProductDescription;
        private WELVANIX.UI.Controls.XtraGridHelper splitChargeGridHelper;
        private WELVANIX.UI.Controls.XtraGridHelper itemGridHelper;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarButtonItem unassignButton;
        private DevExpress.XtraBars.BarButtonItem reassignButton;
    }
}
