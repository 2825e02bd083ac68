namespace ValmeDor.View
{
    partial class FlangedComponentPricingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlangedComponentPricingForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.basePriceEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.priceItemsGridControl = new DevExpress.XtraGrid.GridControl();
            this.pipingComponentPriceFactorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.priceItemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNominalSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nominalSizeLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPriceFactor150 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceFactor300 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceFactor600 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceFactor900 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceFactor1500 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceFactor2500 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteRowBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.minPriceEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.addRowBtn = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.priceItemsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pipingComponentPriceFactorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceItemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nominalSizeLookupEdit)).BeginInit();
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
            // priceItemsGridControl
            // 
            this.priceItemsGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.priceItemsGridControl.DataSource = this.pipingComponentPriceFactorBindingSource;
            this.priceItemsGridControl.Location = new System.Drawing.Point(12, 146);
            this.priceItemsGridControl.MainView = this.priceItemsGridView;
            this.priceItemsGridControl.Name = "priceItemsGridControl";
            this.priceItemsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.deleteRowBtn,
            this.nominalSizeLookupEdit});
            this.priceItemsGridControl.Size = new System.Drawing.Size(548, 298);
            this.priceItemsGridControl.TabIndex = 4;
            this.priceItemsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.priceItemsGridView});
            // 
            // pipingComponentPriceFactorBindingSource
            // 
            this.pipingComponentPriceFactorBindingSource.DataSource = typeof(ValmeDor.Calc.FlangedPriceItem);
            // 
            // priceItemsGridView
            // 
            this.priceItemsGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.priceItemsGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.priceItemsGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.priceItemsGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.priceItemsGridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.priceItemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNominalSize,
            this.colPriceFactor150,
            this.colPriceFactor300,
            this.colPriceFactor600,
            this.colPriceFactor900,
            this.colPriceFactor1500,
            this.colPriceFactor2500,
            this.gridColumn1});
            this.priceItemsGridView.GridControl = this.priceItemsGridControl;
            this.priceItemsGridView.Name = "priceItemsGridView";
            this.priceItemsGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.priceItemsGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.priceItemsGridView.OptionsView.ShowGroupPanel = false;
            this.priceItemsGridView.OptionsView.ShowIndicator = false;
            this.priceItemsGridView.OptionsView.ShowViewCaption = true;
            this.priceItemsGridView.ViewCaption = "Base Price Factors";
            // 
            // colNominalSize
            // 
            this.colNominalSize.Caption = "Size";
            this.colNominalSize.ColumnEdit = this.nominalSizeLookupEdit;
            this.colNominalSize.FieldName = "NominalSize";
            this.colNominalSize.Name = "colNominalSize";
            this.colNominalSize.Visible = true;
            this.colNominalSize.VisibleIndex = 0;
            this.colNominalSize.Width = 169;
            // 
            // nominalSizeLookupEdit
            // 
            this.nominalSizeLookupEdit.AutoHeight = false;
            this.nominalSizeLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nominalSizeLookupEdit.Name = "nominalSizeLookupEdit";
            // 
            // colPriceFactor150
            // 
            this.colPriceFactor150.Caption = "150#";
            this.colPriceFactor150.FieldName = "Factor150";
            this.colPriceFactor150.Name = "colPriceFactor150";
            this.colPriceFactor150.Visible = true;
            this.colPriceFactor150.VisibleIndex = 1;
            this.colPriceFactor150.Width = 62;
            // 
            // colPriceFactor300
            // 
            this.colPriceFactor300.Caption = "300#";
            this.colPriceFactor300.FieldName = "Factor300";
            this.colPriceFactor300.Name = "colPriceFactor300";
            this.colPriceFactor300.Visible = true;
            this.colPriceFactor300.VisibleIndex = 2;
            this.colPriceFactor300.Width = 58;
            // 
            // colPriceFactor600
            // 
            this.colPriceFactor600.Caption = "600#";
            this.colPriceFactor600.FieldName = "Factor600";
            this.colPriceFactor600.Name = "colPriceFactor600";
            this.colPriceFactor600.Visible = true;
            this.colPriceFactor600.VisibleIndex = 3;
            this.colPriceFactor600.Width = 59;
            // 
            // colPriceFactor900
            // 
            this.colPriceFactor900.Caption = "900#";
            this.colPriceFactor900.FieldName = "Factor900";
            this.colPriceFactor900.Name = "colPriceFactor900";
            this.colPriceFactor900.Visible = true;
            this.colPriceFactor900.VisibleIndex = 4;
            this.colPriceFactor900.Width = 58;
            // 
            // colPriceFactor1500
            // 
            this.colPriceFactor1500.Caption = "1500#";
            this.colPriceFactor1500.FieldName = "Factor1500";
            this.colPriceFactor1500.Name = "colPriceFactor1500";
            this.colPriceFactor1500.Visible = true;
            this.colPriceFactor1500.VisibleIndex = 5;
            this.colPriceFactor1500.Width = 57;
            // 
            // colPriceFactor2500
            // 
            this.colPriceFactor2500.Caption = "2500#";
            this.colPriceFactor2500.FieldName = "Factor2500";
            this.colPriceFactor2500.Name = "colPriceFactor2500";
            this.colPriceFactor2500.Visible = true;
            this.colPriceFactor2500.VisibleIndex = 6;
            this.colPriceFactor2500.Width = 53;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.deleteRowBtn;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 30;
            // 
            // deleteRowBtn
            // 
            this.deleteRowBtn.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.deleteRowBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AppearanceDisabled.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControl1.AppearanceDisabled.Options.UseForeColor = true;
            this.labelControl1.AppearanceHovered.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControl1.AppearanceHovered.Options.UseForeColor = true;
            this.labelControl1.AppearancePressed.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControl1.AppearancePressed.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Flange type";
            // 
            // FlangedComponentPricingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 456);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.addRowBtn);
            this.Controls.Add(this.minPriceEdit);
            this.Controls.Add(this.priceItemsGridControl);
            this.Controls.Add(this.basePriceEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlangedComponentPricingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ValmeDor";
            ((System.ComponentModel.ISupportInitialize)(this.priceItemsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pipingComponentPriceFactorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceItemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nominalSizeLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteRowBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ValmeDor.Controls.MeasurableTextEdit basePriceEdit;
        private DevExpress.XtraGrid.GridControl priceItemsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView priceItemsGridView;
        private System.Windows.Forms.BindingSource pipingComponentPriceFactorBindingSource;
        private ValmeDor.Controls.MeasurableTextEdit minPriceEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNominalSize;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceFactor150;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceFactor300;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceFactor600;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceFactor900;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceFactor1500;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceFactor2500;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteRowBtn;
        private DevExpress.XtraEditors.SimpleButton addRowBtn;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit nominalSizeLookupEdit;
    }
}
