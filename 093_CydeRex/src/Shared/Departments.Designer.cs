namespace CydeRex.Shared
{
    partial class Departments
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.newDeptButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteDeptButton = new DevExpress.XtraBars.BarButtonItem();
            this.newSubdeptButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteSubdeptButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.deptGrid = new DevExpress.XtraGrid.GridControl();
            this.deptGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDeptId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDeptId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMajorGrouping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subdeptGrid = new DevExpress.XtraGrid.GridControl();
            this.subdeptGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSubdeptId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSubdeptId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcSubdeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tcTaxA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTaxB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTaxC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTaxD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTaxE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTaxF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFoodStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTradingStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGeneralLedgerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDepartmentKeyUpcCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deptGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.subdeptGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.riBool = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deptGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDeptId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subdeptGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subdeptGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSubdeptId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subdeptGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBool)).BeginInit();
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
            this.newDeptButton,
            this.deleteDeptButton,
            this.newSubdeptButton,
            this.deleteSubdeptButton});
            this.barManager1.MaxItemId = 6;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newDeptButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteDeptButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newSubdeptButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteSubdeptButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // newDeptButton
            // 
            this.newDeptButton.Caption = "New Dept";
            this.newDeptButton.Id = 1;
            this.newDeptButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newDeptButton.Name = "newDeptButton";
            this.newDeptButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newDeptButton_ItemClick);
            // 
            // deleteDeptButton
            // 
            this.deleteDeptButton.Caption = "Delete Dept";
            this.deleteDeptButton.Id = 2;
            this.deleteDeptButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteDeptButton.Name = "deleteDeptButton";
            this.deleteDeptButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteDeptButton_ItemClick);
            // 
            // newSubdeptButton
            // 
            this.newSubdeptButton.Caption = "New Subdept";
            this.newSubdeptButton.Id = 3;
            this.newSubdeptButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newSubdeptButton.Name = "newSubdeptButton";
            this.newSubdeptButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newSubdeptButton_ItemClick);
            // 
            // deleteSubdeptButton
            // 
            this.deleteSubdeptButton.Caption = "Delete Subdept";
            this.deleteSubdeptButton.Id = 4;
            this.deleteSubdeptButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteSubdeptButton.Name = "deleteSubdeptButton";
            this.deleteSubdeptButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteSubdeptButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1192, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 379);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1192, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 348);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1192, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 348);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.deptGrid);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "Departments";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.subdeptGrid);
            this.splitContainerControl1.Panel2.ShowCaption = true;
            this.splitContainerControl1.Panel2.Text = "Subdepartments";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.Size = new System.Drawing.Size(1192, 348);
            this.splitContainerControl1.SplitterPosition = 350;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // deptGrid
            // 
            this.deptGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deptGrid.Location = new System.Drawing.Point(0, 0);
            this.deptGrid.MainView = this.deptGridView;
            this.deptGrid.Name = "deptGrid";
            this.deptGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riDeptId});
            this.deptGrid.Size = new System.Drawing.Size(350, 348);
            this.deptGrid.TabIndex = 0;
            this.deptGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.deptGridView});
            // 
            // deptGridView
            // 
            this.deptGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.deptGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDeptId,
            this.gcDeptName,
            this.gcMajorGrouping});
            this.deptGridView.GridControl = this.deptGrid;
            this.deptGridView.Name = "deptGridView";
            this.deptGridView.OptionsView.ColumnAutoWidth = false;
            this.deptGridView.OptionsView.ShowGroupPanel = false;
            this.deptGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcDeptId, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.deptGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.deptGridView_FocusedRowChanged);
            // 
            // gcDeptId
            // 
            this.gcDeptId.Caption = "Dept. Id";
            this.gcDeptId.ColumnEdit = this.riDeptId;
            this.gcDeptId.FieldName = "MajorDepartmentId";
            this.gcDeptId.Name = "gcDeptId";
            this.gcDeptId.Visible = true;
            this.gcDeptId.VisibleIndex = 0;
            this.gcDeptId.Width = 74;
            // 
            // riDeptId
            // 
            this.riDeptId.AutoHeight = false;
            this.riDeptId.Name = "riDeptId";
            this.riDeptId.SingleClick = true;
            this.riDeptId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riDeptId_OpenLink);
            // 
            // gcDeptName
            // 
            this.gcDeptName.Caption = "Dept. Name";
            this.gcDeptName.FieldName = "MajorDepartmentName";
            this.gcDeptName.Name = "gcDeptName";
            this.gcDeptName.OptionsColumn.AllowEdit = false;
            this.gcDeptName.Visible = true;
            this.gcDeptName.VisibleIndex = 1;
            this.gcDeptName.Width = 182;
            // 
            // gcMajorGrouping
            // 
            this.gcMajorGrouping.Caption = "Group";
            this.gcMajorGrouping.FieldName = "MajorGrouping";
            this.gcMajorGrouping.Name = "gcMajorGrouping";
            this.gcMajorGrouping.OptionsColumn.AllowEdit = false;
            this.gcMajorGrouping.Visible = true;
            this.gcMajorGrouping.VisibleIndex = 2;
            // 
            // subdeptGrid
            // 
            this.subdeptGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subdeptGrid.Location = new System.Drawing.Point(0, 0);
            this.subdeptGrid.MainView = this.subdeptGridView;
            this.subdeptGrid.Name = "subdeptGrid";
            this.subdeptGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riSubdeptId,
            this.riBool});
            this.subdeptGrid.Size = new System.Drawing.Size(837, 348);
            this.subdeptGrid.TabIndex = 1;
            this.subdeptGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.subdeptGridView});
            // 
            // subdeptGridView
            // 
            this.subdeptGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.subdeptGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.subdeptGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSubdeptId,
            this.gcSubdeptName,
            this.tcTaxA,
            this.gcTaxB,
            this.gcTaxC,
            this.gcTaxD,
            this.gcTaxE,
            this.gcTaxF,
            this.gcWic,
            this.gcFoodStamp,
            this.gcTradingStamp,
            this.gcGeneralLedgerId,
            this.gcDepartmentKeyUpcCode});
            this.subdeptGridView.GridControl = this.subdeptGrid;
            this.subdeptGridView.Name = "subdeptGridView";
            this.subdeptGridView.OptionsView.ShowGroupPanel = false;
            this.subdeptGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcSubdeptId, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcSubdeptId
            // 
            this.gcSubdeptId.Caption = "Subdept. Id";
            this.gcSubdeptId.ColumnEdit = this.riSubdeptId;
            this.gcSubdeptId.FieldName = "DepartmentId";
            this.gcSubdeptId.Name = "gcSubdeptId";
            this.gcSubdeptId.Visible = true;
            this.gcSubdeptId.VisibleIndex = 0;
            this.gcSubdeptId.Width = 74;
            // 
            // riSubdeptId
            // 
            this.riSubdeptId.AutoHeight = false;
            this.riSubdeptId.Name = "riSubdeptId";
            this.riSubdeptId.SingleClick = true;
            this.riSubdeptId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riSubdeptId_OpenLink);
            // 
            // gcSubdeptName
            // 
            this.gcSubdeptName.Caption = "Subdept. Name";
            this.gcSubdeptName.FieldName = "DepartmentName";
            this.gcSubdeptName.Name = "gcSubdeptName";
            this.gcSubdeptName.OptionsColumn.AllowEdit = false;
            this.gcSubdeptName.Visible = true;
            this.gcSubdeptName.VisibleIndex = 1;
            this.gcSubdeptName.Width = 167;
            // 
            // tcTaxA
            // 
            this.tcTaxA.Caption = "TaxA";
            this.tcTaxA.ColumnEdit = this.riBool;
            this.tcTaxA.FieldName = "TaxA";
            this.tcTaxA.Name = "tcTaxA";
            this.tcTaxA.OptionsColumn.AllowEdit = false;
            this.tcTaxA.Visible = true;
            this.tcTaxA.VisibleIndex = 2;
            this.tcTaxA.Width = 37;
            // 
            // gcTaxB
            // 
            this.gcTaxB.Caption = "TaxB";
            this.gcTaxB.ColumnEdit = this.riBool;
            this.gcTaxB.FieldName = "TaxB";
            this.gcTaxB.Name = "gcTaxB";
            this.gcTaxB.OptionsColumn.AllowEdit = false;
            this.gcTaxB.Visible = true;
            this.gcTaxB.VisibleIndex = 3;
            this.gcTaxB.Width = 36;
            // 
            // gcTaxC
            // 
            this.gcTaxC.Caption = "TaxC";
            this.gcTaxC.ColumnEdit = this.riBool;
            this.gcTaxC.FieldName = "TaxC";
            this.gcTaxC.Name = "gcTaxC";
            this.gcTaxC.OptionsColumn.AllowEdit = false;
            this.gcTaxC.Visible = true;
            this.gcTaxC.VisibleIndex = 4;
            this.gcTaxC.Width = 37;
            // 
            // gcTaxD
            // 
            this.gcTaxD.Caption = "TaxD";
            this.gcTaxD.ColumnEdit = this.riBool;
            this.gcTaxD.FieldName = "TaxD";
            this.gcTaxD.Name = "gcTaxD";
            this.gcTaxD.OptionsColumn.AllowEdit = false;
            this.gcTaxD.Visible = true;
            this.gcTaxD.VisibleIndex = 5;
            this.gcTaxD.Width = 37;
            // 
            // gcTaxE
            // 
            this.gcTaxE.Caption = "TaxE";
            this.gcTaxE.ColumnEdit = this.riBool;
            this.gcTaxE.FieldName = "TaxE";
            this.gcTaxE.Name = "gcTaxE";
            this.gcTaxE.OptionsColumn.AllowEdit = false;
            this.gcTaxE.Width = 34;
            // 
            // gcTaxF
            // 
            this.gcTaxF.Caption = "Discountable";
            this.gcTaxF.ColumnEdit = this.riBool;
            this.gcTaxF.FieldName = "TaxF";
            this.gcTaxF.Name = "gcTaxF";
            this.gcTaxF.OptionsColumn.AllowEdit = false;
            this.gcTaxF.Visible = true;
            this.gcTaxF.VisibleIndex = 6;
            this.gcTaxF.Width = 64;
            // 
            // gcWic
            // 
            this.gcWic.Caption = "Wic";
            this.gcWic.ColumnEdit = this.riBool;
            this.gcWic.FieldName = "WIC";
            this.gcWic.Name = "gcWic";
            this.gcWic.OptionsColumn.AllowEdit = false;
            this.gcWic.Visible = true;
            this.gcWic.VisibleIndex = 9;
            this.gcWic.Width = 39;
            // 
            // gcFoodStamp
            // 
            this.gcFoodStamp.Caption = "Food Stamp";
            this.gcFoodStamp.ColumnEdit = this.riBool;
            this.gcFoodStamp.FieldName = "FoodStamp";
            this.gcFoodStamp.Name = "gcFoodStamp";
            this.gcFoodStamp.OptionsColumn.AllowEdit = false;
            this.gcFoodStamp.Visible = true;
            this.gcFoodStamp.VisibleIndex = 7;
            this.gcFoodStamp.Width = 61;
            // 
            // gcTradingStamp
            // 
            this.gcTradingStamp.Caption = "Trading Stamp";
            this.gcTradingStamp.ColumnEdit = this.riBool;
            this.gcTradingStamp.FieldName = "TradingStamp";
            this.gcTradingStamp.Name = "gcTradingStamp";
            this.gcTradingStamp.OptionsColumn.AllowEdit = false;
            this.gcTradingStamp.Visible = true;
            this.gcTradingStamp.VisibleIndex = 8;
            this.gcTradingStamp.Width = 73;
            // 
            // gcGeneralLedgerId
            // 
            this.gcGeneralLedgerId.Caption = "GL Code";
            this.gcGeneralLedgerId.FieldName = "GeneralLedgerId";
            this.gcGeneralLedgerId.Name = "gcGeneralLedgerId";
            this.gcGeneralLedgerId.OptionsColumn.AllowEdit = false;
            this.gcGeneralLedgerId.Visible = true;
            this.gcGeneralLedgerId.VisibleIndex = 10;
            this.gcGeneralLedgerId.Width = 82;
            // 
            // gcDepartmentKeyUpcCode
            // 
            this.gcDepartmentKeyUpcCode.Caption = "Dept. Key Upc Code";
            this.gcDepartmentKeyUpcCode.FieldName = "DepartmentKeyUpcCode";
            this.gcDepartmentKeyUpcCode.Name = "gcDepartmentKeyUpcCode";
            this.gcDepartmentKeyUpcCode.OptionsColumn.AllowEdit = false;
            this.gcDepartmentKeyUpcCode.Visible = true;
            this.gcDepartmentKeyUpcCode.VisibleIndex = 11;
            this.gcDepartmentKeyUpcCode.Width = 112;
            // 
            // deptGridHelper
            // 
            this.deptGridHelper.CurrentLayoutName = null;
            this.deptGridHelper.EmptyGridText = "No data to display";
            this.deptGridHelper.FindPanelVisible = false;
            this.deptGridHelper.GridControl = this.deptGrid;
            this.deptGridHelper.NamedLayouts = null;
            this.deptGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.deptGridHelper.UserConfig = null;
            // 
            // subdeptGridHelper
            // 
            this.subdeptGridHelper.CurrentLayoutName = null;
            this.subdeptGridHelper.EmptyGridText = "No data to display";
            this.subdeptGridHelper.FindPanelVisible = false;
            this.subdeptGridHelper.GridControl = this.subdeptGrid;
            this.subdeptGridHelper.NamedLayouts = null;
            this.subdeptGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.subdeptGridHelper.UserConfig = null;
            // 
            // riBool
            // 
            this.riBool.AutoHeight = false;
            this.riBool.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox3;
            this.riBool.Name = "riBool";
            // 
            // Departments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Departments";
            this.Size = new System.Drawing.Size(1192, 379);
            this.Load += new System.EventHandler(this.Departments_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deptGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDeptId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subdeptGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subdeptGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSubdeptId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subdeptGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        
    }
}
