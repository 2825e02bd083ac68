using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace ValmeDor.View
{
    partial class FabricationOutputControl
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
            this.fabricationOutputGridControl = new ValmeDor.Controls.OutputGridControl();
            this.fabricationOutputGridView = new ValmeDor.Controls.OutputGridView();
            this.labelControl2 = new ValmeDor.Controls.MyLabelControl();
            this.labelControl1 = new ValmeDor.Controls.MyLabelControl();
            this.fabCostItemGridControl = new DevExpress.XtraGrid.GridControl();
            this.fabCostItemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaborHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaborCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyUom = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.fabricationOutputGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fabricationOutputGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fabCostItemGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fabCostItemGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // fabricationOutputGridControl
            // 
            this.fabricationOutputGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.fabricationOutputGridControl.Location = new System.Drawing.Point(0, 32);
            this.fabricationOutputGridControl.MainView = this.fabricationOutputGridView;
            this.fabricationOutputGridControl.Margin = new System.Windows.Forms.Padding(12);
            this.fabricationOutputGridControl.Name = "fabricationOutputGridControl";
            this.fabricationOutputGridControl.Size = new System.Drawing.Size(600, 100);
            this.fabricationOutputGridControl.TabIndex = 3;
            this.fabricationOutputGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fabricationOutputGridView});
            // 
            // fabricationOutputGridView
            // 
            this.fabricationOutputGridView.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.fabricationOutputGridView.Appearance.Row.Options.UseBackColor = true;
            this.fabricationOutputGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fabricationOutputGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.fabricationOutputGridView.GridControl = this.fabricationOutputGridControl;
            this.fabricationOutputGridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.fabricationOutputGridView.Name = "fabricationOutputGridView";
            this.fabricationOutputGridView.OptionsBehavior.Editable = false;
            this.fabricationOutputGridView.OptionsBehavior.ReadOnly = true;
            this.fabricationOutputGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.fabricationOutputGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.fabricationOutputGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.fabricationOutputGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.fabricationOutputGridView.OptionsView.ShowGroupPanel = false;
            this.fabricationOutputGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.fabricationOutputGridView.OptionsView.ShowIndicator = false;
            this.fabricationOutputGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.fabricationOutputGridView.ShowUomWithValue = true;
            this.fabricationOutputGridView.ValueAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fabricationOutputGridView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 132);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.labelControl2.Size = new System.Drawing.Size(22, 23);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "asdf";
            this.labelControl2.UseMnemonic = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.FontSizeDelta = 1;
            this.labelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 18);
            this.labelControl1.Size = new System.Drawing.Size(86, 32);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.UseMnemonic = false;
            // 
            // fabCostItemGridControl
            // 
            this.fabCostItemGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.fabCostItemGridControl.Location = new System.Drawing.Point(0, 155);
            this.fabCostItemGridControl.MainView = this.fabCostItemGridView;
            this.fabCostItemGridControl.Name = "fabCostItemGridControl";
            this.fabCostItemGridControl.Size = new System.Drawing.Size(600, 214);
            this.fabCostItemGridControl.TabIndex = 7;
            this.fabCostItemGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fabCostItemGridView});
            // 
            // fabCostItemGridView
            // 
            this.fabCostItemGridView.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.fabCostItemGridView.Appearance.Empty.Options.UseBackColor = true;
            this.fabCostItemGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.fabCostItemGridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.fabCostItemGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.fabCostItemGridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.fabCostItemGridView.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.fabCostItemGridView.Appearance.Row.Options.UseBackColor = true;
            this.fabCostItemGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.fabCostItemGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.fabCostItemGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.fabCostItemGridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fabCostItemGridView.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.fabCostItemGridView.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.fabCostItemGridView.AppearancePrint.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.fabCostItemGridView.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.fabCostItemGridView.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.fabCostItemGridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.fabCostItemGridView.AppearancePrint.Lines.BackColor = System.Drawing.Color.White;
            this.fabCostItemGridView.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.fabCostItemGridView.AppearancePrint.Lines.Options.UseBackColor = true;
            this.fabCostItemGridView.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.fabCostItemGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fabCostItemGridView.ColumnPanelRowHeight = 26;
            this.fabCostItemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colMaterialCost,
            this.colLaborHours,
            this.colLaborCost,
            this.colTotalCost,
            this.colCurrencyUom});
            this.fabCostItemGridView.GridControl = this.fabCostItemGridControl;
            this.fabCostItemGridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.fabCostItemGridView.Name = "fabCostItemGridView";
            this.fabCostItemGridView.OptionsBehavior.Editable = false;
            this.fabCostItemGridView.OptionsBehavior.ReadOnly = true;
            this.fabCostItemGridView.OptionsCustomization.AllowColumnMoving = false;
            this.fabCostItemGridView.OptionsCustomization.AllowFilter = false;
            this.fabCostItemGridView.OptionsCustomization.AllowGroup = false;
            this.fabCostItemGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.fabCostItemGridView.OptionsCustomization.AllowSort = false;
            this.fabCostItemGridView.OptionsMenu.EnableColumnMenu = false;
            this.fabCostItemGridView.OptionsMenu.EnableFooterMenu = false;
            this.fabCostItemGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.fabCostItemGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.fabCostItemGridView.OptionsPrint.AllowMultilineHeaders = true;
            this.fabCostItemGridView.OptionsPrint.AutoWidth = false;
            this.fabCostItemGridView.OptionsPrint.PrintHorzLines = false;
            this.fabCostItemGridView.OptionsPrint.PrintVertLines = false;
            this.fabCostItemGridView.OptionsPrint.UsePrintStyles = false;
            this.fabCostItemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.fabCostItemGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.fabCostItemGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.fabCostItemGridView.OptionsView.ShowGroupPanel = false;
            this.fabCostItemGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.fabCostItemGridView.OptionsView.ShowIndicator = false;
            this.fabCostItemGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.fabCostItemGridView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.fabCostItemGridView.ViewCaption = "Fabrication Cost Summary";
            // 
            // colName
            // 
            this.colName.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colName.AppearanceHeader.Options.UseFont = true;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colName.Caption = " Component";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 116;
            // 
            // colMaterialCost
            // 
            this.colMaterialCost.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colMaterialCost.AppearanceHeader.Options.UseFont = true;
            this.colMaterialCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterialCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMaterialCost.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colMaterialCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colMaterialCost.DisplayFormat.FormatString = "N0";
            this.colMaterialCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaterialCost.FieldName = "MaterialCost";
            this.colMaterialCost.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaterialCost.Name = "colMaterialCost";
            this.colMaterialCost.OptionsColumn.AllowFocus = false;
            this.colMaterialCost.Visible = true;
            this.colMaterialCost.VisibleIndex = 1;
            this.colMaterialCost.Width = 90;
            // 
            // colLaborHours
            // 
            this.colLaborHours.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colLaborHours.AppearanceHeader.Options.UseFont = true;
            this.colLaborHours.AppearanceHeader.Options.UseTextOptions = true;
            this.colLaborHours.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLaborHours.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLaborHours.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLaborHours.DisplayFormat.FormatString = "N0";
            this.colLaborHours.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLaborHours.FieldName = "LaborHours";
            this.colLaborHours.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLaborHours.Name = "colLaborHours";
            this.colLaborHours.OptionsColumn.AllowFocus = false;
            this.colLaborHours.Visible = true;
            this.colLaborHours.VisibleIndex = 2;
            this.colLaborHours.Width = 90;
            // 
            // colLaborCost
            // 
            this.colLaborCost.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colLaborCost.AppearanceHeader.Options.UseFont = true;
            this.colLaborCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colLaborCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLaborCost.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLaborCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLaborCost.DisplayFormat.FormatString = "N0";
            this.colLaborCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLaborCost.FieldName = "LaborCost";
            this.colLaborCost.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLaborCost.Name = "colLaborCost";
            this.colLaborCost.OptionsColumn.AllowFocus = false;
            this.colLaborCost.Visible = true;
            this.colLaborCost.VisibleIndex = 3;
            this.colLaborCost.Width = 90;
            // 
            // colTotalCost
            // 
            this.colTotalCost.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colTotalCost.AppearanceHeader.Options.UseFont = true;
            this.colTotalCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalCost.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colTotalCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTotalCost.DisplayFormat.FormatString = "N0";
            this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.OptionsColumn.AllowFocus = false;
            this.colTotalCost.OptionsColumn.ReadOnly = true;
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 4;
            this.colTotalCost.Width = 90;
            // 
            // colCurrencyUom
            // 
            this.colCurrencyUom.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrencyUom.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colCurrencyUom.FieldName = "CurrencyUom";
            this.colCurrencyUom.Name = "colCurrencyUom";
            this.colCurrencyUom.OptionsColumn.ReadOnly = true;
            // 
            // FabricationOutputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.fabCostItemGridControl);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.fabricationOutputGridControl);
            this.Controls.Add(this.labelControl1);
            this.Name = "FabricationOutputControl";
            this.Size = new System.Drawing.Size(600, 566);
            ((System.ComponentModel.ISupportInitialize)(this.fabricationOutputGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fabricationOutputGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fabCostItemGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fabCostItemGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal ValmeDor.Controls.OutputGridControl fabricationOutputGridControl;
        private ValmeDor.Controls.OutputGridView fabricationOutputGridView;
        private ValmeDor.Controls.MyLabelControl labelControl2;
        private ValmeDor.Controls.MyLabelControl labelControl1;
        internal DevExpress.XtraGrid.GridControl fabCostItemGridControl;
        internal DevExpress.XtraGrid.Views.Grid.GridView fabCostItemGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialCost;
        private DevExpress.XtraGrid.Columns.GridColumn colLaborHours;
        private DevExpress.XtraGrid.Columns.GridColumn colLaborCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyUom;
    }
}
