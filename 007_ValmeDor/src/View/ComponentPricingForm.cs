/*
 * Shows a dialog for editing one component's price sheet: a base price, a minimum price and a grid
 * of price factors by width and thickness. The constructor first builds the designer controls. It
 * then points the grid at the sheet's PricePoints list and binds the two measurable editors to the
 * sheet and to the material set's units. The add and delete buttons change that list directly and
 * then refresh the grid, so edits go straight into the passed PriceSheet.
 */
using ValmeDor.Calc;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public class ComponentPricingForm : DevExpress.XtraEditors.XtraForm
    {
        public ComponentPricingForm(PriceSheet componentPricing, MaterialSetViewModel materialSetViewModel, string componentName)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the designer's binding source as the
            // grid's data source; the grid rows are the sheet's own PricePoint objects.
            pricePointsGridControl.DataSource = componentPricing.PricePoints;

            //header
            colWidth.Caption = $@"{componentName} Width [{materialSetViewModel.PricePointLengthUom}]";
            colThickness.Caption = $@"{componentName} Thickness [{materialSetViewModel.PricePointLengthUom}]";
            pricePointsGridView.ViewCaption = componentName + " Base Price Factors";

            //data
            basePriceEdit.BindData("BasePricePerLb", componentPricing, false);
            basePriceEdit.BindUom("PriceSheetUom", materialSetViewModel);

            minPriceEdit.BindData("MinimumPrice", componentPricing, false);
            // The minimum price takes its unit from PriceSheetCostUom, while the base price per
            // pound above uses PriceSheetUom.
            minPriceEdit.BindUom("PriceSheetCostUom", materialSetViewModel);

			// A null name falls back to an empty string, replacing the designer's placeholder
			// text.
			componentNameLabelControl.Text = componentName ?? "";

            GridViewHelper.PostEditorBeforeClosing(pricePointsGridView,this);

            addRowBtn.Click += (sender, args) => { componentPricing.AddNewPricingRow(); pricePointsGridView.RefreshData(); };

            deleteRowBtn.Click += (sender, args) =>
            {
                // With no focused row, or a focused row that is not a PricePoint, the click does
                // nothing.
                if (!(pricePointsGridView.GetFocusedRow() is PricePoint p)) return;
                // Removes the row from the sheet's own list, then RefreshData redraws the grid
                // from that list.
                componentPricing.PricePoints.Remove(p);
                pricePointsGridView.RefreshData();
            };
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentPricingForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.basePriceEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.pricePointsGridControl = new DevExpress.XtraGrid.GridControl();
            this.componentPriceFactorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pricePointsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThickness = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteRowBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.minPriceEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.addRowBtn = new DevExpress.XtraEditors.SimpleButton();
            this.componentNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pricePointsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.componentPriceFactorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pricePointsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteRowBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // basePriceEdit
            // 
            this.basePriceEdit.AllowUomSwitching = false;
            this.basePriceEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.basePriceEdit.CaptionText = "Base price";
            this.basePriceEdit.CausesValidation = false;
            this.basePriceEdit.DataAnnotationDisplayNameDisabled = false;
            this.basePriceEdit.Description = null;
            this.basePriceEdit.DisplayName = null;
            this.basePriceEdit.EditorOffset = 70;
            this.basePriceEdit.EditorWidth = 100;
            this.basePriceEdit.FormatString = "###0.####";
            this.basePriceEdit.HideControlWithEmptyNullValue = false;
            this.basePriceEdit.IsDataRequired = false;
            this.basePriceEdit.IsReadOnly = false;
            this.basePriceEdit.Location = new System.Drawing.Point(12, 34);
            this.basePriceEdit.Name = "basePriceEdit";
            this.basePriceEdit.NullValueText = "Required";
            this.basePriceEdit.Size = new System.Drawing.Size(315, 20);
            this.basePriceEdit.TabIndex = 1;
            this.basePriceEdit.ToolTipText = "";
            this.basePriceEdit.UomText = "";
            this.basePriceEdit.UseDataAnnotations = true;
            // 
            // pricePointsGridControl
            // 
            this.pricePointsGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pricePointsGridControl.DataSource = this.componentPriceFactorBindingSource;
            this.pricePointsGridControl.Location = new System.Drawing.Point(12, 146);
            this.pricePointsGridControl.MainView = this.pricePointsGridView;
            this.pricePointsGridControl.Name = "pricePointsGridControl";
            this.pricePointsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.deleteRowBtn});
            this.pricePointsGridControl.Size = new System.Drawing.Size(384, 265);
            this.pricePointsGridControl.TabIndex = 4;
            this.pricePointsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pricePointsGridView});
            // 
            // componentPriceFactorBindingSource
            // 
            this.componentPriceFactorBindingSource.DataSource = typeof(ValmeDor.Calc.PricePoint);
            // 
            // pricePointsGridView
            // 
            this.pricePointsGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pricePointsGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.pricePointsGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.pricePointsGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.pricePointsGridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.pricePointsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWidth,
            this.colThickness,
            this.colFactor,
            this.deleteCol});
            this.pricePointsGridView.GridControl = this.pricePointsGridControl;
            this.pricePointsGridView.Name = "pricePointsGridView";
            this.pricePointsGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.pricePointsGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.pricePointsGridView.OptionsView.ShowGroupPanel = false;
            this.pricePointsGridView.OptionsView.ShowIndicator = false;
            this.pricePointsGridView.OptionsView.ShowViewCaption = true;
            this.pricePointsGridView.ViewCaption = "Base Price Adjustment Factors";
            // 
            // colWidth
            // 
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 0;
            // 
            // colThickness
            // 
            this.colThickness.FieldName = "Thickness";
            this.colThickness.Name = "colThickness";
            this.colThickness.Visible = true;
            this.colThickness.VisibleIndex = 1;
            // 
            // colFactor
            // 
            this.colFactor.FieldName = "PriceFactor";
            this.colFactor.Name = "colFactor";
            this.colFactor.Visible = true;
            this.colFactor.VisibleIndex = 2;
            // 
            // deleteCol
            // 
            this.deleteCol.ColumnEdit = this.deleteRowBtn;
            this.deleteCol.Name = "deleteCol";
            this.deleteCol.OptionsColumn.FixedWidth = true;
            this.deleteCol.Visible = true;
            this.deleteCol.VisibleIndex = 3;
            this.deleteCol.Width = 30;
            // 
            // deleteRowBtn
            // 
            this.deleteRowBtn.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.deleteRowBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.deleteRowBtn.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.deleteRowBtn.Name = "deleteRowBtn";
            this.deleteRowBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // minPriceEdit
            // 
            this.minPriceEdit.AllowUomSwitching = false;
            this.minPriceEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.minPriceEdit.CaptionText = "Minimum price";
            this.minPriceEdit.CausesValidation = false;
            this.minPriceEdit.DataAnnotationDisplayNameDisabled = false;
            this.minPriceEdit.Description = null;
            this.minPriceEdit.DisplayName = null;
            this.minPriceEdit.EditorOffset = 70;
            this.minPriceEdit.EditorWidth = 100;
            this.minPriceEdit.FormatString = "###0.####";
            this.minPriceEdit.HideControlWithEmptyNullValue = false;
            this.minPriceEdit.IsDataRequired = false;
            this.minPriceEdit.IsReadOnly = false;
            this.minPriceEdit.Location = new System.Drawing.Point(12, 60);
            this.minPriceEdit.Name = "minPriceEdit";
            this.minPriceEdit.NullValueText = "Required";
            this.minPriceEdit.Size = new System.Drawing.Size(315, 20);
            this.minPriceEdit.TabIndex = 2;
            this.minPriceEdit.ToolTipText = "";
            this.minPriceEdit.UomText = "";
            this.minPriceEdit.UseDataAnnotations = true;
            // 
            // addRowBtn
            // 
            this.addRowBtn.ImageOptions.Image = global::ValmeDor.Properties.Resources.Add_16x16;
            this.addRowBtn.Location = new System.Drawing.Point(12, 117);
            this.addRowBtn.Name = "addRowBtn";
            this.addRowBtn.Size = new System.Drawing.Size(75, 23);
            this.addRowBtn.TabIndex = 3;
            this.addRowBtn.Text = "Add Row";
            // 
            // componentNameLabelControl
            // 
            this.componentNameLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.componentNameLabelControl.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.componentNameLabelControl.Appearance.Options.UseFont = true;
            this.componentNameLabelControl.Appearance.Options.UseForeColor = true;
            this.componentNameLabelControl.Location = new System.Drawing.Point(12, 12);
            this.componentNameLabelControl.Name = "labelControl1";
            this.componentNameLabelControl.Size = new System.Drawing.Size(66, 13);
            this.componentNameLabelControl.TabIndex = 5;
            this.componentNameLabelControl.Text = "Flange type";
            // 
            // ComponentPricingForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 423);
            this.Controls.Add(this.componentNameLabelControl);
            this.Controls.Add(this.addRowBtn);
            this.Controls.Add(this.minPriceEdit);
            this.Controls.Add(this.pricePointsGridControl);
            this.Controls.Add(this.basePriceEdit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComponentPricingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ValmeDor";
            ((System.ComponentModel.ISupportInitialize)(this.pricePointsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.componentPriceFactorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pricePointsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteRowBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private MeasurableTextEdit basePriceEdit;
        private DevExpress.XtraGrid.GridControl pricePointsGridControl;
        private System.Windows.Forms.BindingSource componentPriceFactorBindingSource;
        private MeasurableTextEdit minPriceEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteRowBtn;
        private DevExpress.XtraEditors.SimpleButton addRowBtn;
        private DevExpress.XtraEditors.LabelControl componentNameLabelControl;
        private DevExpress.XtraGrid.Views.Grid.GridView pricePointsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colThickness;
        private DevExpress.XtraGrid.Columns.GridColumn colFactor;
        private DevExpress.XtraGrid.Columns.GridColumn deleteCol;
    }
}
