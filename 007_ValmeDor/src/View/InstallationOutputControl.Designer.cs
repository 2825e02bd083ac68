using ValmeDor.View;

namespace ValmeDor.View
{
    partial class InstallationOutputControl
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
            this.installItemsGridControl = new DevExpress.XtraGrid.GridControl();
            this.installItemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaborHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaborCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirectCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.installationOutputLabel = new Controls.MyLabelControl();
            this.installationOutputGridControl = new Controls.OutputGridControl();
            this.outputGridView1 = new Controls.OutputGridView();
            this.whiteSpaceLabel = new Controls.MyLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.installItemsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.installItemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.installationOutputGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // installItemsGridControl
            // 
            this.installItemsGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.installItemsGridControl.Location = new System.Drawing.Point(0, 174);
            this.installItemsGridControl.MainView = this.installItemsGridView;
            this.installItemsGridControl.MinimumSize = new System.Drawing.Size(0, 200);
            this.installItemsGridControl.Name = "installItemsGridControl";
            this.installItemsGridControl.Size = new System.Drawing.Size(600, 200);
            this.installItemsGridControl.TabIndex = 3;
            this.installItemsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.installItemsGridView});
            // 
            // installItemsGridView
            // 
            this.installItemsGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.installItemsGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.installItemsGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.installItemsGridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.installItemsGridView.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.White;
            this.installItemsGridView.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.installItemsGridView.ColumnPanelRowHeight = 34;
            this.installItemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName1,
            this.colMaterialCost,
            this.colLaborHours,
            this.colLaborCost,
            this.colIndirectCost,
            this.colSubTotal});
            this.installItemsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.installItemsGridView.GridControl = this.installItemsGridControl;
            this.installItemsGridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.installItemsGridView.Name = "installItemsGridView";
            this.installItemsGridView.OptionsBehavior.Editable = false;
            this.installItemsGridView.OptionsBehavior.ReadOnly = true;
            this.installItemsGridView.OptionsCustomization.AllowColumnMoving = false;
            this.installItemsGridView.OptionsCustomization.AllowFilter = false;
            this.installItemsGridView.OptionsCustomization.AllowGroup = false;
            this.installItemsGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.installItemsGridView.OptionsMenu.EnableFooterMenu = false;
            this.installItemsGridView.OptionsPrint.AllowMultilineHeaders = true;
            this.installItemsGridView.OptionsPrint.UsePrintStyles = false;
            this.installItemsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.installItemsGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.installItemsGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.installItemsGridView.OptionsView.ShowGroupPanel = false;
            this.installItemsGridView.OptionsView.ShowIndicator = false;
            this.installItemsGridView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.installItemsGridView.ViewCaption = "Installation Cost";
            // 
            // colName1
            // 
            this.colName1.AppearanceCell.Options.UseTextOptions = true;
            this.colName1.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colName1.AppearanceHeader.Options.UseTextOptions = true;
            this.colName1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colName1.Caption = "Item";
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            this.colName1.Width = 191;
            // 
            // colMaterialCost
            // 
            this.colMaterialCost.AppearanceCell.Options.UseTextOptions = true;
            this.colMaterialCost.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colMaterialCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterialCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMaterialCost.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colMaterialCost.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colMaterialCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMaterialCost.DisplayFormat.FormatString = "#,##0.0";
            this.colMaterialCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaterialCost.FieldName = "MaterialCostThousands";
            this.colMaterialCost.Name = "colMaterialCost";
            this.colMaterialCost.Visible = true;
            this.colMaterialCost.VisibleIndex = 1;
            this.colMaterialCost.Width = 86;
            // 
            // colLaborHours
            // 
            this.colLaborHours.AppearanceCell.Options.UseTextOptions = true;
            this.colLaborHours.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colLaborHours.AppearanceHeader.Options.UseTextOptions = true;
            this.colLaborHours.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLaborHours.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colLaborHours.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLaborHours.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLaborHours.DisplayFormat.FormatString = "N0";
            this.colLaborHours.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLaborHours.FieldName = "LaborHours";
            this.colLaborHours.Name = "colLaborHours";
            this.colLaborHours.Visible = true;
            this.colLaborHours.VisibleIndex = 2;
            this.colLaborHours.Width = 70;
            // 
            // colLaborCost
            // 
            this.colLaborCost.AppearanceCell.Options.UseTextOptions = true;
            this.colLaborCost.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colLaborCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colLaborCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLaborCost.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colLaborCost.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLaborCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLaborCost.DisplayFormat.FormatString = "#,##0.0";
            this.colLaborCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLaborCost.FieldName = "LaborCostThousands";
            this.colLaborCost.Name = "colLaborCost";
            this.colLaborCost.Visible = true;
            this.colLaborCost.VisibleIndex = 3;
            this.colLaborCost.Width = 86;
            // 
            // colIndirectCost
            // 
            this.colIndirectCost.AppearanceCell.Options.UseTextOptions = true;
            this.colIndirectCost.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colIndirectCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colIndirectCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIndirectCost.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colIndirectCost.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colIndirectCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colIndirectCost.DisplayFormat.FormatString = "#,##0.0";
            this.colIndirectCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIndirectCost.FieldName = "IndirectCostThousands";
            this.colIndirectCost.Name = "colIndirectCost";
            this.colIndirectCost.Visible = true;
            this.colIndirectCost.VisibleIndex = 4;
            this.colIndirectCost.Width = 86;
            // 
            // colSubTotal
            // 
            this.colSubTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colSubTotal.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSubTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colSubTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSubTotal.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSubTotal.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colSubTotal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSubTotal.Caption = "SubTotal";
            this.colSubTotal.DisplayFormat.FormatString = "#,##0.0";
            this.colSubTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubTotal.FieldName = "TotalCostThousands";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 5;
            this.colSubTotal.Width = 86;
            // 
            // installationOutputLabel
            // 
            this.installationOutputLabel.Appearance.FontSizeDelta = 1;
            this.installationOutputLabel.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.installationOutputLabel.Appearance.Options.UseFont = true;
            this.installationOutputLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.installationOutputLabel.Location = new System.Drawing.Point(0, 0);
            this.installationOutputLabel.Name = "installationOutputLabel";
            this.installationOutputLabel.Padding = new System.Windows.Forms.Padding(4, 0, 0, 18);
            this.installationOutputLabel.Size = new System.Drawing.Size(86, 32);
            this.installationOutputLabel.TabIndex = 7;
            this.installationOutputLabel.Text = "labelControl1";
            this.installationOutputLabel.UseMnemonic = false;
            // 
            // installationOutputGridControl
            // 
            this.installationOutputGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.installationOutputGridControl.Location = new System.Drawing.Point(0, 32);
            this.installationOutputGridControl.MainView = this.outputGridView1;
            this.installationOutputGridControl.Name = "installationOutputGridControl";
            this.installationOutputGridControl.Size = new System.Drawing.Size(600, 122);
            this.installationOutputGridControl.TabIndex = 8;
            this.installationOutputGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.outputGridView1});
            // 
            // outputGridView1
            // 
            this.outputGridView1.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.outputGridView1.Appearance.Row.Options.UseBackColor = true;
            this.outputGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.outputGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.outputGridView1.GridControl = this.installationOutputGridControl;
            this.outputGridView1.Name = "outputGridView1";
            this.outputGridView1.OptionsBehavior.Editable = false;
            this.outputGridView1.OptionsBehavior.ReadOnly = true;
            this.outputGridView1.OptionsPrint.AutoWidth = false;
            this.outputGridView1.OptionsPrint.PrintHeader = false;
            this.outputGridView1.OptionsPrint.PrintHorzLines = false;
            this.outputGridView1.OptionsPrint.PrintVertLines = false;
            this.outputGridView1.OptionsPrint.UsePrintStyles = false;
            this.outputGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.outputGridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.outputGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.outputGridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.outputGridView1.OptionsView.RowAutoHeight = true;
            this.outputGridView1.OptionsView.ShowColumnHeaders = false;
            this.outputGridView1.OptionsView.ShowGroupPanel = false;
            this.outputGridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.outputGridView1.OptionsView.ShowIndicator = false;
            this.outputGridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.outputGridView1.ShowUomWithValue = true;
            this.outputGridView1.ValueAlignment = DevExpress.Utils.HorzAlignment.Near;
            // 
            // whiteSpaceLabel
            // 
            this.whiteSpaceLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.whiteSpaceLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.whiteSpaceLabel.Appearance.Options.UseBackColor = true;
            this.whiteSpaceLabel.Appearance.Options.UseFont = true;
            this.whiteSpaceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.whiteSpaceLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.whiteSpaceLabel.Location = new System.Drawing.Point(0, 154);
            this.whiteSpaceLabel.Name = "whiteSpaceLabel";
            this.whiteSpaceLabel.Size = new System.Drawing.Size(600, 20);
            this.whiteSpaceLabel.TabIndex = 9;
            this.whiteSpaceLabel.UseMnemonic = false;
            // 
            // InstallationOutputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.installItemsGridControl);
            this.Controls.Add(this.whiteSpaceLabel);
            this.Controls.Add(this.installationOutputGridControl);
            this.Controls.Add(this.installationOutputLabel);
            this.Name = "InstallationOutputControl";
            this.Size = new System.Drawing.Size(600, 500);
            ((System.ComponentModel.ISupportInitialize)(this.installItemsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.installItemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.installationOutputGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal DevExpress.XtraGrid.GridControl installItemsGridControl;
        internal DevExpress.XtraGrid.Views.Grid.GridView installItemsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialCost;
        private DevExpress.XtraGrid.Columns.GridColumn colLaborHours;
        private DevExpress.XtraGrid.Columns.GridColumn colLaborCost;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirectCost;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private Controls.MyLabelControl installationOutputLabel;
        private ValmeDor.Controls.OutputGridControl installationOutputGridControl;
        private ValmeDor.Controls.OutputGridView outputGridView1;
        private Controls.MyLabelControl whiteSpaceLabel;

    }
}
