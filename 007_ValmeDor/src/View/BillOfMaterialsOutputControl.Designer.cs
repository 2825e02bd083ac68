using System.Drawing;

namespace ValmeDor.View
{
    partial class BillOfMaterialsOutputControl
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

        protected internal DevExpress.XtraGrid.GridControl billOfMaterialsGridControl;
        protected internal DevExpress.XtraGrid.Views.Grid.GridView billOfMaterialsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        protected internal DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit billofMaterialsMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialQuantityPerExch;
        private DevExpress.XtraGrid.Columns.GridColumn colRoughtWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishedWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colBomMaterialPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem editBtn;
        private DevExpress.XtraBars.BarButtonItem exportBtn;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityPerUnit;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillOfMaterialsOutputControl));
            this.billOfMaterialsGridControl = new DevExpress.XtraGrid.GridControl();
            this.billOfMaterialsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.billofMaterialsMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colQuantityPerUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialQuantityPerExch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoughtWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBomMaterialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.editBtn = new DevExpress.XtraBars.BarButtonItem();
            this.exportBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.billOfMaterialsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.billOfMaterialsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.billofMaterialsMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // billOfMaterialsGridControl
            // 
            this.billOfMaterialsGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.billOfMaterialsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.billOfMaterialsGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.billOfMaterialsGridControl.Location = new System.Drawing.Point(0, 24);
            this.billOfMaterialsGridControl.LookAndFeel.SkinName = "Office 2013";
            this.billOfMaterialsGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.billOfMaterialsGridControl.MainView = this.billOfMaterialsGridView;
            this.billOfMaterialsGridControl.Name = "billOfMaterialsGridControl";
            this.billOfMaterialsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.billofMaterialsMemoEdit});
            this.billOfMaterialsGridControl.Size = new System.Drawing.Size(800, 476);
            this.billOfMaterialsGridControl.TabIndex = 2;
            this.billOfMaterialsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.billOfMaterialsGridView});
            // 
            // billOfMaterialsGridView
            // 
            this.billOfMaterialsGridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.White;
            this.billOfMaterialsGridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.billOfMaterialsGridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.billOfMaterialsGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.billOfMaterialsGridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.billOfMaterialsGridView.Appearance.GroupRow.Options.UseFont = true;
            this.billOfMaterialsGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.billOfMaterialsGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.billOfMaterialsGridView.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.billOfMaterialsGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.billOfMaterialsGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.billOfMaterialsGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.billOfMaterialsGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.billOfMaterialsGridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.billOfMaterialsGridView.AutoFillColumn = this.colDescription;
            this.billOfMaterialsGridView.ColumnPanelRowHeight = 18;
            this.billOfMaterialsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuantityPerUnit,
            this.colLineNumber,
            this.colDescription,
            this.colCodeMaterial,
            this.colMaterialQuantityPerExch,
            this.colRoughtWeight,
            this.colFinishedWeight,
            this.colBomMaterialPrice,
            this.colGroup});
            this.billOfMaterialsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.billOfMaterialsGridView.GridControl = this.billOfMaterialsGridControl;
            this.billOfMaterialsGridView.GroupCount = 1;
            this.billOfMaterialsGridView.GroupFormat = "     [#image]{1} {2}";
            this.billOfMaterialsGridView.LevelIndent = 0;
            this.billOfMaterialsGridView.Name = "billOfMaterialsGridView";
            this.billOfMaterialsGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.billOfMaterialsGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.billOfMaterialsGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.billOfMaterialsGridView.OptionsBehavior.Editable = false;
            this.billOfMaterialsGridView.OptionsBehavior.ReadOnly = true;
            this.billOfMaterialsGridView.OptionsCustomization.AllowColumnMoving = false;
            this.billOfMaterialsGridView.OptionsCustomization.AllowFilter = false;
            this.billOfMaterialsGridView.OptionsCustomization.AllowGroup = false;
            this.billOfMaterialsGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.billOfMaterialsGridView.OptionsCustomization.AllowSort = false;
            this.billOfMaterialsGridView.OptionsFilter.AllowFilterEditor = false;
            this.billOfMaterialsGridView.OptionsMenu.EnableFooterMenu = false;
            this.billOfMaterialsGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.billOfMaterialsGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.billOfMaterialsGridView.OptionsPrint.AllowCancelPrintExport = false;
            this.billOfMaterialsGridView.OptionsPrint.AllowMultilineHeaders = true;
            this.billOfMaterialsGridView.OptionsPrint.UsePrintStyles = false;
            this.billOfMaterialsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.billOfMaterialsGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.billOfMaterialsGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.billOfMaterialsGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.billOfMaterialsGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.billOfMaterialsGridView.OptionsView.RowAutoHeight = true;
            this.billOfMaterialsGridView.OptionsView.ShowDetailButtons = false;
            this.billOfMaterialsGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.billOfMaterialsGridView.OptionsView.ShowGroupPanel = false;
            this.billOfMaterialsGridView.OptionsView.ShowIndicator = false;
            this.billOfMaterialsGridView.OptionsView.ShowViewCaption = true;
            this.billOfMaterialsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.billOfMaterialsGridView.ViewCaption = "Bill of Material";
            // 
            // colDescription
            // 
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDescription.Caption = "Description of One";
            this.colDescription.ColumnEdit = this.billofMaterialsMemoEdit;
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 10;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 352;
            // 
            // billofMaterialsMemoEdit
            // 
            this.billofMaterialsMemoEdit.Name = "billofMaterialsMemoEdit";
            // 
            // colQuantityPerUnit
            // 
            this.colQuantityPerUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantityPerUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantityPerUnit.Caption = "Total Qty";
            this.colQuantityPerUnit.FieldName = "QuantityPerUnit";
            this.colQuantityPerUnit.Name = "colQuantityPerUnit";
            this.colQuantityPerUnit.Visible = true;
            this.colQuantityPerUnit.VisibleIndex = 4;
            this.colQuantityPerUnit.Width = 45;
            // 
            // colLineNumber
            // 
            this.colLineNumber.Caption = " ";
            this.colLineNumber.FieldName = "LineNumber";
            this.colLineNumber.MinWidth = 21;
            this.colLineNumber.Name = "colLineNumber";
            this.colLineNumber.Visible = true;
            this.colLineNumber.VisibleIndex = 0;
            this.colLineNumber.Width = 21;
            // 
            // colCodeMaterial
            // 
            this.colCodeMaterial.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeMaterial.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colCodeMaterial.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCodeMaterial.AppearanceHeader.Options.UseTextOptions = true;
            this.colCodeMaterial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodeMaterial.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCodeMaterial.Caption = "Material Spec.";
            this.colCodeMaterial.ColumnEdit = this.billofMaterialsMemoEdit;
            this.colCodeMaterial.FieldName = "MaterialSpecText";
            this.colCodeMaterial.MinWidth = 10;
            this.colCodeMaterial.Name = "colCodeMaterial";
            this.colCodeMaterial.Visible = true;
            this.colCodeMaterial.VisibleIndex = 2;
            this.colCodeMaterial.Width = 106;
            // 
            // colMaterialQuantityPerExch
            // 
            this.colMaterialQuantityPerExch.AppearanceCell.Options.UseTextOptions = true;
            this.colMaterialQuantityPerExch.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMaterialQuantityPerExch.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colMaterialQuantityPerExch.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterialQuantityPerExch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMaterialQuantityPerExch.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colMaterialQuantityPerExch.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMaterialQuantityPerExch.Caption = "Qty One";
            this.colMaterialQuantityPerExch.FieldName = "QuantityPerExch";
            this.colMaterialQuantityPerExch.MinWidth = 10;
            this.colMaterialQuantityPerExch.Name = "colMaterialQuantityPerExch";
            this.colMaterialQuantityPerExch.Visible = true;
            this.colMaterialQuantityPerExch.VisibleIndex = 3;
            this.colMaterialQuantityPerExch.Width = 45;
            // 
            // colRoughtWeight
            // 
            this.colRoughtWeight.AppearanceCell.Options.UseTextOptions = true;
            this.colRoughtWeight.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colRoughtWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colRoughtWeight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRoughtWeight.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colRoughtWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRoughtWeight.DisplayFormat.FormatString = "N0";
            this.colRoughtWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRoughtWeight.FieldName = "RoughWeightPerUnit";
            this.colRoughtWeight.MinWidth = 10;
            this.colRoughtWeight.Name = "colRoughtWeight";
            this.colRoughtWeight.Visible = true;
            this.colRoughtWeight.VisibleIndex = 5;
            this.colRoughtWeight.Width = 60;
            // 
            // colFinishedWeight
            // 
            this.colFinishedWeight.AppearanceCell.Options.UseTextOptions = true;
            this.colFinishedWeight.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colFinishedWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colFinishedWeight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFinishedWeight.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colFinishedWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFinishedWeight.Caption = "Finished weight (lb)";
            this.colFinishedWeight.DisplayFormat.FormatString = "N0";
            this.colFinishedWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFinishedWeight.FieldName = "FinishedWeightPerUnit";
            this.colFinishedWeight.MinWidth = 10;
            this.colFinishedWeight.Name = "colFinishedWeight";
            this.colFinishedWeight.Visible = true;
            this.colFinishedWeight.VisibleIndex = 6;
            this.colFinishedWeight.Width = 60;
            // 
            // colBomMaterialPrice
            // 
            this.colBomMaterialPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colBomMaterialPrice.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colBomMaterialPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colBomMaterialPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBomMaterialPrice.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colBomMaterialPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBomMaterialPrice.DisplayFormat.FormatString = "N0";
            this.colBomMaterialPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBomMaterialPrice.FieldName = "MaterialPricePerUnit";
            this.colBomMaterialPrice.MinWidth = 10;
            this.colBomMaterialPrice.Name = "colBomMaterialPrice";
            this.colBomMaterialPrice.Visible = true;
            this.colBomMaterialPrice.VisibleIndex = 7;
            this.colBomMaterialPrice.Width = 109;
            // 
            // colGroup
            // 
            this.colGroup.FieldName = "Group";
            this.colGroup.FieldNameSortGroup = "GroupSortOrder";
            this.colGroup.Name = "colGroup";
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 7;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.editBtn,
            this.exportBtn});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportBtn)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Custom 2";
            // 
            // editBtn
            // 
            this.editBtn.Caption = "Edit";
            this.editBtn.Id = 4;
            this.editBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editBtn.ImageOptions.SvgImage")));
            this.editBtn.Name = "editBtn";
            this.editBtn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // exportBtn
            // 
            this.exportBtn.Caption = "Export";
            this.exportBtn.Id = 5;
            this.exportBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("exportBtn.ImageOptions.SvgImage")));
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 500);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 476);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 476);
            // 
            // BillOfMaterialsOutputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.billOfMaterialsGridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BillOfMaterialsOutputControl";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.billOfMaterialsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.billOfMaterialsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.billofMaterialsMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
