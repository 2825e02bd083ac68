namespace ValmeDor.View
{
    partial class PlantSitePropertiesControl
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
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.electricityEmissionsFactor = new ValmeDor.Controls.MeasurableTextEdit();
            this.heatEmissionsFactor = new ValmeDor.Controls.MeasurableTextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitialCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecurringCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitialEmissions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecurringEmissions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.heatRecoveryValueEditor = new ValmeDor.Controls.MeasurableTextEdit();
            this.myLabelControl6 = new ValmeDor.Controls.MyLabelControl();
            this.electricityEditor = new ValmeDor.Controls.MeasurableTextEdit();
            this.marineFreightFactorEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.truckFreightFactorEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.insulationCladdingCO2Edit = new ValmeDor.Controls.MeasurableTextEdit();
            this.insulationCO2Edit = new ValmeDor.Controls.MeasurableTextEdit();
            this.paintCO2Edit = new ValmeDor.Controls.MeasurableTextEdit();
            this.myLabelControl3 = new ValmeDor.Controls.MyLabelControl();
            this.concreteCO2e = new ValmeDor.Controls.MeasurableTextEdit();
            this.formworkCO2Edit = new ValmeDor.Controls.MeasurableTextEdit();
            this.formworkAreaDensityEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.steelCO2Edit = new ValmeDor.Controls.MeasurableTextEdit();
            this.rebarCO2Edit = new ValmeDor.Controls.MeasurableTextEdit();
            this.structureCostEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.myLabelControl5 = new ValmeDor.Controls.MyLabelControl();
            this.windPressureEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.electricianRateEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.concreteCostEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.myLabelControl4 = new ValmeDor.Controls.MyLabelControl();
            this.footingDepthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.laborerRateEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.labelControl29 = new ValmeDor.Controls.MyLabelControl();
            this.steelWorkerEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.soilDensityEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.labelControl26 = new ValmeDor.Controls.MyLabelControl();
            this.pipeWorkerRateEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.soilBearingCapacityEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.seismicAccelEdit = new ValmeDor.Controls.MyTextEdit();
            this.carbonSteelMaterialFactor = new ValmeDor.Controls.MyTextEdit();
            this.formworkMaterialEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.label234 = new ValmeDor.Controls.MyLabelControl();
            this.asceComboEdit = new ValmeDor.Controls.MyComboBoxEdit();
            this.highAlloyMaterialFactor = new ValmeDor.Controls.MyTextEdit();
            this.labelControl24 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl2 = new ValmeDor.Controls.MyLabelControl();
            this.rebarCostEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.lowAlloyMaterialFactor = new ValmeDor.Controls.MyTextEdit();
            this.myLabelControl1 = new ValmeDor.Controls.MyLabelControl();
            this.labelControl9 = new ValmeDor.Controls.MyLabelControl();
            this.labelControl8 = new ValmeDor.Controls.MyLabelControl();
            this.labelControl6 = new ValmeDor.Controls.MyLabelControl();
            this.bulkMaterialFactorEdit = new ValmeDor.Controls.MyTextEdit();
            this.unitsComboBoxEdit = new ValmeDor.Controls.MyComboBoxEdit();
            this.labelControl7 = new ValmeDor.Controls.MyLabelControl();
            this.currencyEdit = new ValmeDor.Controls.MyComboBoxEdit();
            this.laborProducivityEdit = new ValmeDor.Controls.MyTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seismicAccelEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carbonSteelMaterialFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.asceComboEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highAlloyMaterialFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowAlloyMaterialFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bulkMaterialFactorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborProducivityEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.labelControl1);
            this.xtraScrollableControl1.Controls.Add(this.electricityEmissionsFactor);
            this.xtraScrollableControl1.Controls.Add(this.heatEmissionsFactor);
            this.xtraScrollableControl1.Controls.Add(this.gridControl1);
            this.xtraScrollableControl1.Controls.Add(this.heatRecoveryValueEditor);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl6);
            this.xtraScrollableControl1.Controls.Add(this.electricityEditor);
            this.xtraScrollableControl1.Controls.Add(this.marineFreightFactorEdit);
            this.xtraScrollableControl1.Controls.Add(this.truckFreightFactorEdit);
            this.xtraScrollableControl1.Controls.Add(this.insulationCladdingCO2Edit);
            this.xtraScrollableControl1.Controls.Add(this.insulationCO2Edit);
            this.xtraScrollableControl1.Controls.Add(this.paintCO2Edit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl3);
            this.xtraScrollableControl1.Controls.Add(this.concreteCO2e);
            this.xtraScrollableControl1.Controls.Add(this.formworkCO2Edit);
            this.xtraScrollableControl1.Controls.Add(this.formworkAreaDensityEdit);
            this.xtraScrollableControl1.Controls.Add(this.steelCO2Edit);
            this.xtraScrollableControl1.Controls.Add(this.rebarCO2Edit);
            this.xtraScrollableControl1.Controls.Add(this.structureCostEdit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl5);
            this.xtraScrollableControl1.Controls.Add(this.windPressureEdit);
            this.xtraScrollableControl1.Controls.Add(this.electricianRateEdit);
            this.xtraScrollableControl1.Controls.Add(this.concreteCostEdit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl4);
            this.xtraScrollableControl1.Controls.Add(this.footingDepthEdit);
            this.xtraScrollableControl1.Controls.Add(this.laborerRateEdit);
            this.xtraScrollableControl1.Controls.Add(this.labelControl29);
            this.xtraScrollableControl1.Controls.Add(this.steelWorkerEdit);
            this.xtraScrollableControl1.Controls.Add(this.soilDensityEdit);
            this.xtraScrollableControl1.Controls.Add(this.labelControl26);
            this.xtraScrollableControl1.Controls.Add(this.pipeWorkerRateEdit);
            this.xtraScrollableControl1.Controls.Add(this.soilBearingCapacityEdit);
            this.xtraScrollableControl1.Controls.Add(this.seismicAccelEdit);
            this.xtraScrollableControl1.Controls.Add(this.carbonSteelMaterialFactor);
            this.xtraScrollableControl1.Controls.Add(this.formworkMaterialEdit);
            this.xtraScrollableControl1.Controls.Add(this.label234);
            this.xtraScrollableControl1.Controls.Add(this.asceComboEdit);
            this.xtraScrollableControl1.Controls.Add(this.highAlloyMaterialFactor);
            this.xtraScrollableControl1.Controls.Add(this.labelControl24);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl2);
            this.xtraScrollableControl1.Controls.Add(this.rebarCostEdit);
            this.xtraScrollableControl1.Controls.Add(this.lowAlloyMaterialFactor);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl1);
            this.xtraScrollableControl1.Controls.Add(this.labelControl9);
            this.xtraScrollableControl1.Controls.Add(this.labelControl8);
            this.xtraScrollableControl1.Controls.Add(this.labelControl6);
            this.xtraScrollableControl1.Controls.Add(this.bulkMaterialFactorEdit);
            this.xtraScrollableControl1.Controls.Add(this.unitsComboBoxEdit);
            this.xtraScrollableControl1.Controls.Add(this.labelControl7);
            this.xtraScrollableControl1.Controls.Add(this.currencyEdit);
            this.xtraScrollableControl1.Controls.Add(this.laborProducivityEdit);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(630, 1419);
            this.xtraScrollableControl1.TabIndex = 211;
            // 
            // electricityEmissionsFactor
            // 
            this.electricityEmissionsFactor.AllowUomSwitching = true;
            this.electricityEmissionsFactor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.electricityEmissionsFactor.CaptionText = "Electricity emissions factor";
            this.electricityEmissionsFactor.CausesValidation = false;
            this.electricityEmissionsFactor.DataAnnotationDisplayNameDisabled = false;
            this.electricityEmissionsFactor.Description = null;
            this.electricityEmissionsFactor.DisplayName = null;
            this.electricityEmissionsFactor.EditorOffset = 130;
            this.electricityEmissionsFactor.EditorWidth = 100;
            this.electricityEmissionsFactor.FormatString = "###0.####";
            this.electricityEmissionsFactor.HideControlWithEmptyNullValue = false;
            this.electricityEmissionsFactor.IsDataRequired = true;
            this.electricityEmissionsFactor.IsReadOnly = false;
            this.electricityEmissionsFactor.Location = new System.Drawing.Point(11, 1062);
            this.electricityEmissionsFactor.Name = "electricityEmissionsFactor";
            this.electricityEmissionsFactor.NullValueText = "Required";
            this.electricityEmissionsFactor.Size = new System.Drawing.Size(380, 20);
            this.electricityEmissionsFactor.TabIndex = 210;
            this.electricityEmissionsFactor.ToolTipText = "";
            this.electricityEmissionsFactor.UomText = "";
            this.electricityEmissionsFactor.UseDataAnnotations = true;
            // 
            // heatEmissionsFactor
            // 
            this.heatEmissionsFactor.AllowUomSwitching = true;
            this.heatEmissionsFactor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.heatEmissionsFactor.CaptionText = "Heat emissions factor";
            this.heatEmissionsFactor.CausesValidation = false;
            this.heatEmissionsFactor.DataAnnotationDisplayNameDisabled = false;
            this.heatEmissionsFactor.Description = null;
            this.heatEmissionsFactor.DisplayName = null;
            this.heatEmissionsFactor.EditorOffset = 130;
            this.heatEmissionsFactor.EditorWidth = 100;
            this.heatEmissionsFactor.FormatString = "0.####";
            this.heatEmissionsFactor.HideControlWithEmptyNullValue = false;
            this.heatEmissionsFactor.IsDataRequired = true;
            this.heatEmissionsFactor.IsReadOnly = false;
            this.heatEmissionsFactor.Location = new System.Drawing.Point(11, 1010);
            this.heatEmissionsFactor.Name = "heatEmissionsFactor";
            this.heatEmissionsFactor.NullValueText = "Required";
            this.heatEmissionsFactor.Size = new System.Drawing.Size(380, 20);
            this.heatEmissionsFactor.TabIndex = 209;
            this.heatEmissionsFactor.ToolTipText = "";
            this.heatEmissionsFactor.UomText = "";
            this.heatEmissionsFactor.UseDataAnnotations = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(11, 1103);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(591, 268);
            this.gridControl1.TabIndex = 208;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colInitialCost,
            this.colRecurringCost,
            this.colInitialEmissions,
            this.colRecurringEmissions});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsScrollAnnotations.ShowFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.Caption = "Utility Steam Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 240;
            // 
            // colInitialCost
            // 
            this.colInitialCost.DisplayFormat.FormatString = "#,###";
            this.colInitialCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInitialCost.Name = "colInitialCost";
            this.colInitialCost.Visible = true;
            this.colInitialCost.VisibleIndex = 1;
            this.colInitialCost.Width = 150;
            // 
            // colRecurringCost
            // 
            this.colRecurringCost.DisplayFormat.FormatString = "#,###.00";
            this.colRecurringCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecurringCost.Name = "colRecurringCost";
            this.colRecurringCost.Visible = true;
            this.colRecurringCost.VisibleIndex = 2;
            this.colRecurringCost.Width = 150;
            // 
            // colInitialEmissions
            // 
            this.colInitialEmissions.DisplayFormat.FormatString = "#,###";
            this.colInitialEmissions.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInitialEmissions.Name = "colInitialEmissions";
            this.colInitialEmissions.Visible = true;
            this.colInitialEmissions.VisibleIndex = 3;
            this.colInitialEmissions.Width = 150;
            // 
            // colRecurringEmissions
            // 
            this.colRecurringEmissions.DisplayFormat.FormatString = "#,###.0";
            this.colRecurringEmissions.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecurringEmissions.Name = "colRecurringEmissions";
            this.colRecurringEmissions.Visible = true;
            this.colRecurringEmissions.VisibleIndex = 4;
            this.colRecurringEmissions.Width = 150;
            // 
            // heatRecoveryValueEditor
            // 
            this.heatRecoveryValueEditor.AllowUomSwitching = true;
            this.heatRecoveryValueEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.heatRecoveryValueEditor.CaptionText = "Heat recovery value";
            this.heatRecoveryValueEditor.CausesValidation = false;
            this.heatRecoveryValueEditor.DataAnnotationDisplayNameDisabled = false;
            this.heatRecoveryValueEditor.Description = null;
            this.heatRecoveryValueEditor.DisplayName = null;
            this.heatRecoveryValueEditor.EditorOffset = 130;
            this.heatRecoveryValueEditor.EditorWidth = 100;
            this.heatRecoveryValueEditor.FormatString = "0.####";
            this.heatRecoveryValueEditor.HideControlWithEmptyNullValue = false;
            this.heatRecoveryValueEditor.IsDataRequired = true;
            this.heatRecoveryValueEditor.IsReadOnly = false;
            this.heatRecoveryValueEditor.Location = new System.Drawing.Point(11, 984);
            this.heatRecoveryValueEditor.Name = "heatRecoveryValueEditor";
            this.heatRecoveryValueEditor.NullValueText = "Required";
            this.heatRecoveryValueEditor.Size = new System.Drawing.Size(380, 20);
            this.heatRecoveryValueEditor.TabIndex = 205;
            this.heatRecoveryValueEditor.ToolTipText = "";
            this.heatRecoveryValueEditor.UomText = "";
            this.heatRecoveryValueEditor.UseDataAnnotations = true;
            // 
            // myLabelControl6
            // 
            this.myLabelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.myLabelControl6.Appearance.Options.UseFont = true;
            this.myLabelControl6.Location = new System.Drawing.Point(11, 962);
            this.myLabelControl6.Margin = new System.Windows.Forms.Padding(3, 24, 3, 6);
            this.myLabelControl6.Name = "myLabelControl6";
            this.myLabelControl6.Size = new System.Drawing.Size(43, 13);
            this.myLabelControl6.TabIndex = 206;
            this.myLabelControl6.Text = "Utilities";
            this.myLabelControl6.UseMnemonic = false;
            // 
            // electricityEditor
            // 
            this.electricityEditor.AllowUomSwitching = true;
            this.electricityEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.electricityEditor.CaptionText = "Electricity cost";
            this.electricityEditor.CausesValidation = false;
            this.electricityEditor.DataAnnotationDisplayNameDisabled = false;
            this.electricityEditor.Description = null;
            this.electricityEditor.DisplayName = null;
            this.electricityEditor.EditorOffset = 130;
            this.electricityEditor.EditorWidth = 100;
            this.electricityEditor.FormatString = "###0.####";
            this.electricityEditor.HideControlWithEmptyNullValue = false;
            this.electricityEditor.IsDataRequired = true;
            this.electricityEditor.IsReadOnly = false;
            this.electricityEditor.Location = new System.Drawing.Point(11, 1036);
            this.electricityEditor.Name = "electricityEditor";
            this.electricityEditor.NullValueText = "Required";
            this.electricityEditor.Size = new System.Drawing.Size(380, 20);
            this.electricityEditor.TabIndex = 195;
            this.electricityEditor.ToolTipText = "";
            this.electricityEditor.UomText = "";
            this.electricityEditor.UseDataAnnotations = true;
            // 
            // marineFreightFactorEdit
            // 
            this.marineFreightFactorEdit.AllowUomSwitching = true;
            this.marineFreightFactorEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.marineFreightFactorEdit.CaptionText = "Marine freight factor";
            this.marineFreightFactorEdit.CausesValidation = false;
            this.marineFreightFactorEdit.DataAnnotationDisplayNameDisabled = false;
            this.marineFreightFactorEdit.Description = null;
            this.marineFreightFactorEdit.DisplayName = null;
            this.marineFreightFactorEdit.EditorOffset = 123;
            this.marineFreightFactorEdit.EditorWidth = 100;
            this.marineFreightFactorEdit.FormatString = "#0.####";
            this.marineFreightFactorEdit.HideControlWithEmptyNullValue = false;
            this.marineFreightFactorEdit.IsDataRequired = false;
            this.marineFreightFactorEdit.IsReadOnly = false;
            this.marineFreightFactorEdit.Location = new System.Drawing.Point(11, 915);
            this.marineFreightFactorEdit.Name = "marineFreightFactorEdit";
            this.marineFreightFactorEdit.NullValueText = "Required";
            this.marineFreightFactorEdit.Size = new System.Drawing.Size(330, 20);
            this.marineFreightFactorEdit.TabIndex = 194;
            this.marineFreightFactorEdit.ToolTipText = "";
            this.marineFreightFactorEdit.UomText = "";
            this.marineFreightFactorEdit.UseDataAnnotations = true;
            // 
            // truckFreightFactorEdit
            // 
            this.truckFreightFactorEdit.AllowUomSwitching = true;
            this.truckFreightFactorEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.truckFreightFactorEdit.CaptionText = "Truck freight factor";
            this.truckFreightFactorEdit.CausesValidation = false;
            this.truckFreightFactorEdit.DataAnnotationDisplayNameDisabled = false;
            this.truckFreightFactorEdit.Description = null;
            this.truckFreightFactorEdit.DisplayName = null;
            this.truckFreightFactorEdit.EditorOffset = 123;
            this.truckFreightFactorEdit.EditorWidth = 100;
            this.truckFreightFactorEdit.FormatString = "#0.####";
            this.truckFreightFactorEdit.HideControlWithEmptyNullValue = false;
            this.truckFreightFactorEdit.IsDataRequired = false;
            this.truckFreightFactorEdit.IsReadOnly = false;
            this.truckFreightFactorEdit.Location = new System.Drawing.Point(11, 889);
            this.truckFreightFactorEdit.Name = "truckFreightFactorEdit";
            this.truckFreightFactorEdit.NullValueText = "Required";
            this.truckFreightFactorEdit.Size = new System.Drawing.Size(330, 20);
            this.truckFreightFactorEdit.TabIndex = 193;
            this.truckFreightFactorEdit.ToolTipText = "";
            this.truckFreightFactorEdit.UomText = "";
            this.truckFreightFactorEdit.UseDataAnnotations = true;
            // 
            // insulationCladdingCO2Edit
            // 
            this.insulationCladdingCO2Edit.AllowUomSwitching = true;
            this.insulationCladdingCO2Edit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.insulationCladdingCO2Edit.CaptionText = "Insulation cladding factor";
            this.insulationCladdingCO2Edit.CausesValidation = false;
            this.insulationCladdingCO2Edit.DataAnnotationDisplayNameDisabled = false;
            this.insulationCladdingCO2Edit.Description = null;
            this.insulationCladdingCO2Edit.DisplayName = null;
            this.insulationCladdingCO2Edit.EditorOffset = 123;
            this.insulationCladdingCO2Edit.EditorWidth = 100;
            this.insulationCladdingCO2Edit.FormatString = "#0.####";
            this.insulationCladdingCO2Edit.HideControlWithEmptyNullValue = false;
            this.insulationCladdingCO2Edit.IsDataRequired = false;
            this.insulationCladdingCO2Edit.IsReadOnly = false;
            this.insulationCladdingCO2Edit.Location = new System.Drawing.Point(11, 863);
            this.insulationCladdingCO2Edit.Name = "insulationCladdingCO2Edit";
            this.insulationCladdingCO2Edit.NullValueText = "Required";
            this.insulationCladdingCO2Edit.Size = new System.Drawing.Size(312, 20);
            this.insulationCladdingCO2Edit.TabIndex = 192;
            this.insulationCladdingCO2Edit.ToolTipText = "";
            this.insulationCladdingCO2Edit.UomText = "";
            this.insulationCladdingCO2Edit.UseDataAnnotations = true;
            // 
            // insulationCO2Edit
            // 
            this.insulationCO2Edit.AllowUomSwitching = true;
            this.insulationCO2Edit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.insulationCO2Edit.CaptionText = "Insulation factor";
            this.insulationCO2Edit.CausesValidation = false;
            this.insulationCO2Edit.DataAnnotationDisplayNameDisabled = false;
            this.insulationCO2Edit.Description = null;
            this.insulationCO2Edit.DisplayName = null;
            this.insulationCO2Edit.EditorOffset = 123;
            this.insulationCO2Edit.EditorWidth = 100;
            this.insulationCO2Edit.FormatString = "#0.####";
            this.insulationCO2Edit.HideControlWithEmptyNullValue = false;
            this.insulationCO2Edit.IsDataRequired = false;
            this.insulationCO2Edit.IsReadOnly = false;
            this.insulationCO2Edit.Location = new System.Drawing.Point(11, 837);
            this.insulationCO2Edit.Name = "insulationCO2Edit";
            this.insulationCO2Edit.NullValueText = "Required";
            this.insulationCO2Edit.Size = new System.Drawing.Size(312, 20);
            this.insulationCO2Edit.TabIndex = 191;
            this.insulationCO2Edit.ToolTipText = "";
            this.insulationCO2Edit.UomText = "";
            this.insulationCO2Edit.UseDataAnnotations = true;
            // 
            // paintCO2Edit
            // 
            this.paintCO2Edit.AllowUomSwitching = true;
            this.paintCO2Edit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.paintCO2Edit.CaptionText = "Paint factor";
            this.paintCO2Edit.CausesValidation = false;
            this.paintCO2Edit.DataAnnotationDisplayNameDisabled = false;
            this.paintCO2Edit.Description = null;
            this.paintCO2Edit.DisplayName = null;
            this.paintCO2Edit.EditorOffset = 123;
            this.paintCO2Edit.EditorWidth = 100;
            this.paintCO2Edit.FormatString = "#0.####";
            this.paintCO2Edit.HideControlWithEmptyNullValue = false;
            this.paintCO2Edit.IsDataRequired = false;
            this.paintCO2Edit.IsReadOnly = false;
            this.paintCO2Edit.Location = new System.Drawing.Point(11, 811);
            this.paintCO2Edit.Name = "paintCO2Edit";
            this.paintCO2Edit.NullValueText = "Required";
            this.paintCO2Edit.Size = new System.Drawing.Size(312, 20);
            this.paintCO2Edit.TabIndex = 190;
            this.paintCO2Edit.ToolTipText = "";
            this.paintCO2Edit.UomText = "";
            this.paintCO2Edit.UseDataAnnotations = true;
            // 
            // myLabelControl3
            // 
            this.myLabelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.myLabelControl3.Appearance.Options.UseFont = true;
            this.myLabelControl3.Location = new System.Drawing.Point(11, 685);
            this.myLabelControl3.Margin = new System.Windows.Forms.Padding(3, 24, 3, 6);
            this.myLabelControl3.Name = "myLabelControl3";
            this.myLabelControl3.Size = new System.Drawing.Size(189, 13);
            this.myLabelControl3.TabIndex = 189;
            this.myLabelControl3.Text = "Greenhouse Gas Emission Factors";
            this.myLabelControl3.UseMnemonic = false;
            // 
            // concreteCO2e
            // 
            this.concreteCO2e.AllowUomSwitching = true;
            this.concreteCO2e.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.concreteCO2e.CaptionText = "Concrete factor";
            this.concreteCO2e.CausesValidation = false;
            this.concreteCO2e.DataAnnotationDisplayNameDisabled = false;
            this.concreteCO2e.Description = null;
            this.concreteCO2e.DisplayName = null;
            this.concreteCO2e.EditorOffset = 123;
            this.concreteCO2e.EditorWidth = 100;
            this.concreteCO2e.FormatString = "#0.####";
            this.concreteCO2e.HideControlWithEmptyNullValue = false;
            this.concreteCO2e.IsDataRequired = false;
            this.concreteCO2e.IsReadOnly = false;
            this.concreteCO2e.Location = new System.Drawing.Point(11, 759);
            this.concreteCO2e.Name = "concreteCO2e";
            this.concreteCO2e.NullValueText = "Required";
            this.concreteCO2e.Size = new System.Drawing.Size(312, 20);
            this.concreteCO2e.TabIndex = 188;
            this.concreteCO2e.ToolTipText = "";
            this.concreteCO2e.UomText = "";
            this.concreteCO2e.UseDataAnnotations = true;
            // 
            // formworkCO2Edit
            // 
            this.formworkCO2Edit.AllowUomSwitching = true;
            this.formworkCO2Edit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.formworkCO2Edit.CaptionText = "Formwork factor";
            this.formworkCO2Edit.CausesValidation = false;
            this.formworkCO2Edit.DataAnnotationDisplayNameDisabled = false;
            this.formworkCO2Edit.Description = null;
            this.formworkCO2Edit.DisplayName = null;
            this.formworkCO2Edit.EditorOffset = 123;
            this.formworkCO2Edit.EditorWidth = 100;
            this.formworkCO2Edit.FormatString = "#0.####";
            this.formworkCO2Edit.HideControlWithEmptyNullValue = false;
            this.formworkCO2Edit.IsDataRequired = false;
            this.formworkCO2Edit.IsReadOnly = false;
            this.formworkCO2Edit.Location = new System.Drawing.Point(11, 785);
            this.formworkCO2Edit.Name = "formworkCO2Edit";
            this.formworkCO2Edit.NullValueText = "Required";
            this.formworkCO2Edit.Size = new System.Drawing.Size(312, 20);
            this.formworkCO2Edit.TabIndex = 187;
            this.formworkCO2Edit.ToolTipText = "";
            this.formworkCO2Edit.UomText = "";
            this.formworkCO2Edit.UseDataAnnotations = true;
            // 
            // formworkAreaDensityEdit
            // 
            this.formworkAreaDensityEdit.AllowUomSwitching = true;
            this.formworkAreaDensityEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.formworkAreaDensityEdit.CaptionText = "Formwork area density";
            this.formworkAreaDensityEdit.CausesValidation = false;
            this.formworkAreaDensityEdit.DataAnnotationDisplayNameDisabled = false;
            this.formworkAreaDensityEdit.Description = null;
            this.formworkAreaDensityEdit.DisplayName = null;
            this.formworkAreaDensityEdit.EditorOffset = 123;
            this.formworkAreaDensityEdit.EditorWidth = 100;
            this.formworkAreaDensityEdit.FormatString = "#0.####";
            this.formworkAreaDensityEdit.HideControlWithEmptyNullValue = false;
            this.formworkAreaDensityEdit.IsDataRequired = false;
            this.formworkAreaDensityEdit.IsReadOnly = false;
            this.formworkAreaDensityEdit.Location = new System.Drawing.Point(11, 482);
            this.formworkAreaDensityEdit.Name = "formworkAreaDensityEdit";
            this.formworkAreaDensityEdit.NullValueText = "Required";
            this.formworkAreaDensityEdit.Size = new System.Drawing.Size(312, 20);
            this.formworkAreaDensityEdit.TabIndex = 186;
            this.formworkAreaDensityEdit.ToolTipText = "";
            this.formworkAreaDensityEdit.UomText = "";
            this.formworkAreaDensityEdit.UseDataAnnotations = true;
            // 
            // steelCO2Edit
            // 
            this.steelCO2Edit.AllowUomSwitching = true;
            this.steelCO2Edit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.steelCO2Edit.CaptionText = "Structural steel factor";
            this.steelCO2Edit.CausesValidation = false;
            this.steelCO2Edit.DataAnnotationDisplayNameDisabled = false;
            this.steelCO2Edit.Description = null;
            this.steelCO2Edit.DisplayName = null;
            this.steelCO2Edit.EditorOffset = 123;
            this.steelCO2Edit.EditorWidth = 100;
            this.steelCO2Edit.FormatString = "#0.##";
            this.steelCO2Edit.HideControlWithEmptyNullValue = false;
            this.steelCO2Edit.IsDataRequired = false;
            this.steelCO2Edit.IsReadOnly = false;
            this.steelCO2Edit.Location = new System.Drawing.Point(11, 733);
            this.steelCO2Edit.Name = "steelCO2Edit";
            this.steelCO2Edit.NullValueText = "Required";
            this.steelCO2Edit.Size = new System.Drawing.Size(312, 20);
            this.steelCO2Edit.TabIndex = 185;
            this.steelCO2Edit.ToolTipText = "";
            this.steelCO2Edit.UomText = "";
            this.steelCO2Edit.UseDataAnnotations = true;
            // 
            // rebarCO2Edit
            // 
            this.rebarCO2Edit.AllowUomSwitching = true;
            this.rebarCO2Edit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.rebarCO2Edit.CaptionText = "Rebar factor";
            this.rebarCO2Edit.CausesValidation = false;
            this.rebarCO2Edit.DataAnnotationDisplayNameDisabled = false;
            this.rebarCO2Edit.Description = null;
            this.rebarCO2Edit.DisplayName = null;
            this.rebarCO2Edit.EditorOffset = 123;
            this.rebarCO2Edit.EditorWidth = 100;
            this.rebarCO2Edit.FormatString = "#0.##";
            this.rebarCO2Edit.HideControlWithEmptyNullValue = false;
            this.rebarCO2Edit.IsDataRequired = false;
            this.rebarCO2Edit.IsReadOnly = false;
            this.rebarCO2Edit.Location = new System.Drawing.Point(11, 707);
            this.rebarCO2Edit.Name = "rebarCO2Edit";
            this.rebarCO2Edit.NullValueText = "Required";
            this.rebarCO2Edit.Size = new System.Drawing.Size(312, 20);
            this.rebarCO2Edit.TabIndex = 184;
            this.rebarCO2Edit.ToolTipText = "";
            this.rebarCO2Edit.UomText = "";
            this.rebarCO2Edit.UseDataAnnotations = true;
            // 
            // structureCostEdit
            // 
            this.structureCostEdit.AllowUomSwitching = true;
            this.structureCostEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.structureCostEdit.CaptionText = "Structural steel cost";
            this.structureCostEdit.CausesValidation = false;
            this.structureCostEdit.DataAnnotationDisplayNameDisabled = false;
            this.structureCostEdit.Description = null;
            this.structureCostEdit.DisplayName = null;
            this.structureCostEdit.EditorOffset = 123;
            this.structureCostEdit.EditorWidth = 100;
            this.structureCostEdit.FormatString = "#0.##";
            this.structureCostEdit.HideControlWithEmptyNullValue = false;
            this.structureCostEdit.IsDataRequired = false;
            this.structureCostEdit.IsReadOnly = false;
            this.structureCostEdit.Location = new System.Drawing.Point(11, 404);
            this.structureCostEdit.Name = "structureCostEdit";
            this.structureCostEdit.NullValueText = "Required";
            this.structureCostEdit.Size = new System.Drawing.Size(312, 20);
            this.structureCostEdit.TabIndex = 183;
            this.structureCostEdit.ToolTipText = "";
            this.structureCostEdit.UomText = "";
            this.structureCostEdit.UseDataAnnotations = true;
            // 
            // myLabelControl5
            // 
            this.myLabelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.myLabelControl5.Appearance.Options.UseFont = true;
            this.myLabelControl5.Location = new System.Drawing.Point(11, 356);
            this.myLabelControl5.Margin = new System.Windows.Forms.Padding(3, 24, 3, 6);
            this.myLabelControl5.Name = "myLabelControl5";
            this.myLabelControl5.Size = new System.Drawing.Size(84, 13);
            this.myLabelControl5.TabIndex = 180;
            this.myLabelControl5.Text = "Site Conditions";
            this.myLabelControl5.UseMnemonic = false;
            // 
            // windPressureEdit
            // 
            this.windPressureEdit.AllowUomSwitching = true;
            this.windPressureEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.windPressureEdit.CaptionText = "Wind Pressure";
            this.windPressureEdit.CausesValidation = false;
            this.windPressureEdit.DataAnnotationDisplayNameDisabled = false;
            this.windPressureEdit.Description = null;
            this.windPressureEdit.DisplayName = null;
            this.windPressureEdit.EditorOffset = 123;
            this.windPressureEdit.EditorWidth = 100;
            this.windPressureEdit.FormatString = "#0.####";
            this.windPressureEdit.HideControlWithEmptyNullValue = false;
            this.windPressureEdit.IsDataRequired = false;
            this.windPressureEdit.IsReadOnly = false;
            this.windPressureEdit.Location = new System.Drawing.Point(11, 586);
            this.windPressureEdit.Name = "windPressureEdit";
            this.windPressureEdit.NullValueText = "Required";
            this.windPressureEdit.Size = new System.Drawing.Size(312, 20);
            this.windPressureEdit.TabIndex = 182;
            this.windPressureEdit.ToolTipText = "";
            this.windPressureEdit.UomText = "";
            this.windPressureEdit.UseDataAnnotations = true;
            // 
            // electricianRateEdit
            // 
            this.electricianRateEdit.AllowUomSwitching = false;
            this.electricianRateEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.electricianRateEdit.CaptionText = "Electrician";
            this.electricianRateEdit.CausesValidation = false;
            this.electricianRateEdit.DataAnnotationDisplayNameDisabled = false;
            this.electricianRateEdit.Description = null;
            this.electricianRateEdit.DisplayName = null;
            this.electricianRateEdit.EditorOffset = 123;
            this.electricianRateEdit.EditorWidth = 100;
            this.electricianRateEdit.FormatString = "0.";
            this.electricianRateEdit.HideControlWithEmptyNullValue = false;
            this.electricianRateEdit.IsDataRequired = false;
            this.electricianRateEdit.IsReadOnly = false;
            this.electricianRateEdit.Location = new System.Drawing.Point(11, 309);
            this.electricianRateEdit.Name = "electricianRateEdit";
            this.electricianRateEdit.NullValueText = "Required";
            this.electricianRateEdit.Size = new System.Drawing.Size(312, 20);
            this.electricianRateEdit.TabIndex = 171;
            this.electricianRateEdit.ToolTipText = "";
            this.electricianRateEdit.UomText = "";
            this.electricianRateEdit.UseDataAnnotations = true;
            // 
            // concreteCostEdit
            // 
            this.concreteCostEdit.AllowUomSwitching = true;
            this.concreteCostEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.concreteCostEdit.CaptionText = "Concrete cost";
            this.concreteCostEdit.CausesValidation = false;
            this.concreteCostEdit.DataAnnotationDisplayNameDisabled = false;
            this.concreteCostEdit.Description = null;
            this.concreteCostEdit.DisplayName = null;
            this.concreteCostEdit.EditorOffset = 123;
            this.concreteCostEdit.EditorWidth = 100;
            this.concreteCostEdit.FormatString = "#0.####";
            this.concreteCostEdit.HideControlWithEmptyNullValue = false;
            this.concreteCostEdit.IsDataRequired = false;
            this.concreteCostEdit.IsReadOnly = false;
            this.concreteCostEdit.Location = new System.Drawing.Point(11, 430);
            this.concreteCostEdit.Name = "concreteCostEdit";
            this.concreteCostEdit.NullValueText = "Required";
            this.concreteCostEdit.Size = new System.Drawing.Size(312, 20);
            this.concreteCostEdit.TabIndex = 174;
            this.concreteCostEdit.ToolTipText = "";
            this.concreteCostEdit.UomText = "";
            this.concreteCostEdit.UseDataAnnotations = true;
            // 
            // myLabelControl4
            // 
            this.myLabelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.myLabelControl4.Appearance.Options.UseFont = true;
            this.myLabelControl4.Location = new System.Drawing.Point(11, 209);
            this.myLabelControl4.Margin = new System.Windows.Forms.Padding(3, 24, 3, 6);
            this.myLabelControl4.Name = "myLabelControl4";
            this.myLabelControl4.Size = new System.Drawing.Size(68, 13);
            this.myLabelControl4.TabIndex = 179;
            this.myLabelControl4.Text = "Labor Rates";
            this.myLabelControl4.UseMnemonic = false;
            // 
            // footingDepthEdit
            // 
            this.footingDepthEdit.AllowUomSwitching = true;
            this.footingDepthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.footingDepthEdit.CaptionText = "Footing Depth";
            this.footingDepthEdit.CausesValidation = false;
            this.footingDepthEdit.DataAnnotationDisplayNameDisabled = false;
            this.footingDepthEdit.Description = null;
            this.footingDepthEdit.DisplayName = null;
            this.footingDepthEdit.EditorOffset = 123;
            this.footingDepthEdit.EditorWidth = 100;
            this.footingDepthEdit.FormatString = "#0.####";
            this.footingDepthEdit.HideControlWithEmptyNullValue = false;
            this.footingDepthEdit.IsDataRequired = false;
            this.footingDepthEdit.IsReadOnly = false;
            this.footingDepthEdit.Location = new System.Drawing.Point(11, 560);
            this.footingDepthEdit.Name = "footingDepthEdit";
            this.footingDepthEdit.NullValueText = "Required";
            this.footingDepthEdit.Size = new System.Drawing.Size(312, 20);
            this.footingDepthEdit.TabIndex = 181;
            this.footingDepthEdit.ToolTipText = "";
            this.footingDepthEdit.UomText = "";
            this.footingDepthEdit.UseDataAnnotations = true;
            // 
            // laborerRateEdit
            // 
            this.laborerRateEdit.AllowUomSwitching = false;
            this.laborerRateEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.laborerRateEdit.CaptionText = "Laborer";
            this.laborerRateEdit.CausesValidation = false;
            this.laborerRateEdit.DataAnnotationDisplayNameDisabled = false;
            this.laborerRateEdit.Description = null;
            this.laborerRateEdit.DisplayName = null;
            this.laborerRateEdit.EditorOffset = 123;
            this.laborerRateEdit.EditorWidth = 100;
            this.laborerRateEdit.FormatString = "0.";
            this.laborerRateEdit.HideControlWithEmptyNullValue = false;
            this.laborerRateEdit.IsDataRequired = false;
            this.laborerRateEdit.IsReadOnly = false;
            this.laborerRateEdit.Location = new System.Drawing.Point(11, 231);
            this.laborerRateEdit.Name = "laborerRateEdit";
            this.laborerRateEdit.NullValueText = "Required";
            this.laborerRateEdit.Size = new System.Drawing.Size(312, 20);
            this.laborerRateEdit.TabIndex = 165;
            this.laborerRateEdit.ToolTipText = "";
            this.laborerRateEdit.UomText = "";
            this.laborerRateEdit.UseDataAnnotations = true;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(239, 615);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(6, 13);
            this.labelControl29.TabIndex = 159;
            this.labelControl29.Text = "g";
            this.labelControl29.UseMnemonic = false;
            // 
            // steelWorkerEdit
            // 
            this.steelWorkerEdit.AllowUomSwitching = false;
            this.steelWorkerEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.steelWorkerEdit.CaptionText = "Steelworker";
            this.steelWorkerEdit.CausesValidation = false;
            this.steelWorkerEdit.DataAnnotationDisplayNameDisabled = false;
            this.steelWorkerEdit.Description = null;
            this.steelWorkerEdit.DisplayName = null;
            this.steelWorkerEdit.EditorOffset = 123;
            this.steelWorkerEdit.EditorWidth = 100;
            this.steelWorkerEdit.FormatString = "0.";
            this.steelWorkerEdit.HideControlWithEmptyNullValue = false;
            this.steelWorkerEdit.IsDataRequired = false;
            this.steelWorkerEdit.IsReadOnly = false;
            this.steelWorkerEdit.Location = new System.Drawing.Point(11, 283);
            this.steelWorkerEdit.Name = "steelWorkerEdit";
            this.steelWorkerEdit.NullValueText = "Required";
            this.steelWorkerEdit.Size = new System.Drawing.Size(312, 20);
            this.steelWorkerEdit.TabIndex = 169;
            this.steelWorkerEdit.ToolTipText = "";
            this.steelWorkerEdit.UomText = "";
            this.steelWorkerEdit.UseDataAnnotations = true;
            // 
            // soilDensityEdit
            // 
            this.soilDensityEdit.AllowUomSwitching = true;
            this.soilDensityEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.soilDensityEdit.CaptionText = "Soil density";
            this.soilDensityEdit.CausesValidation = false;
            this.soilDensityEdit.DataAnnotationDisplayNameDisabled = false;
            this.soilDensityEdit.Description = null;
            this.soilDensityEdit.DisplayName = null;
            this.soilDensityEdit.EditorOffset = 123;
            this.soilDensityEdit.EditorWidth = 100;
            this.soilDensityEdit.FormatString = "#0.####";
            this.soilDensityEdit.HideControlWithEmptyNullValue = false;
            this.soilDensityEdit.IsDataRequired = false;
            this.soilDensityEdit.IsReadOnly = false;
            this.soilDensityEdit.Location = new System.Drawing.Point(11, 534);
            this.soilDensityEdit.Name = "soilDensityEdit";
            this.soilDensityEdit.NullValueText = "Required";
            this.soilDensityEdit.Size = new System.Drawing.Size(312, 20);
            this.soilDensityEdit.TabIndex = 178;
            this.soilDensityEdit.ToolTipText = "";
            this.soilDensityEdit.UomText = "";
            this.soilDensityEdit.UseDataAnnotations = true;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(11, 615);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(95, 13);
            this.labelControl26.TabIndex = 158;
            this.labelControl26.Text = "Seismic acceleration";
            this.labelControl26.UseMnemonic = false;
            // 
            // pipeWorkerRateEdit
            // 
            this.pipeWorkerRateEdit.AllowUomSwitching = false;
            this.pipeWorkerRateEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.pipeWorkerRateEdit.CaptionText = "Welder / Pipefitter";
            this.pipeWorkerRateEdit.CausesValidation = false;
            this.pipeWorkerRateEdit.DataAnnotationDisplayNameDisabled = false;
            this.pipeWorkerRateEdit.Description = null;
            this.pipeWorkerRateEdit.DisplayName = null;
            this.pipeWorkerRateEdit.EditorOffset = 123;
            this.pipeWorkerRateEdit.EditorWidth = 100;
            this.pipeWorkerRateEdit.FormatString = "0.";
            this.pipeWorkerRateEdit.HideControlWithEmptyNullValue = false;
            this.pipeWorkerRateEdit.IsDataRequired = false;
            this.pipeWorkerRateEdit.IsReadOnly = false;
            this.pipeWorkerRateEdit.Location = new System.Drawing.Point(11, 257);
            this.pipeWorkerRateEdit.Name = "pipeWorkerRateEdit";
            this.pipeWorkerRateEdit.NullValueText = "Required";
            this.pipeWorkerRateEdit.Size = new System.Drawing.Size(312, 20);
            this.pipeWorkerRateEdit.TabIndex = 167;
            this.pipeWorkerRateEdit.ToolTipText = "";
            this.pipeWorkerRateEdit.UomText = "";
            this.pipeWorkerRateEdit.UseDataAnnotations = true;
            // 
            // soilBearingCapacityEdit
            // 
            this.soilBearingCapacityEdit.AllowUomSwitching = true;
            this.soilBearingCapacityEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.soilBearingCapacityEdit.CaptionText = "Soil bearing capacity";
            this.soilBearingCapacityEdit.CausesValidation = false;
            this.soilBearingCapacityEdit.DataAnnotationDisplayNameDisabled = false;
            this.soilBearingCapacityEdit.Description = null;
            this.soilBearingCapacityEdit.DisplayName = null;
            this.soilBearingCapacityEdit.EditorOffset = 123;
            this.soilBearingCapacityEdit.EditorWidth = 100;
            this.soilBearingCapacityEdit.FormatString = "#0.####";
            this.soilBearingCapacityEdit.HideControlWithEmptyNullValue = false;
            this.soilBearingCapacityEdit.IsDataRequired = false;
            this.soilBearingCapacityEdit.IsReadOnly = false;
            this.soilBearingCapacityEdit.Location = new System.Drawing.Point(11, 508);
            this.soilBearingCapacityEdit.Name = "soilBearingCapacityEdit";
            this.soilBearingCapacityEdit.NullValueText = "Required";
            this.soilBearingCapacityEdit.Size = new System.Drawing.Size(312, 20);
            this.soilBearingCapacityEdit.TabIndex = 177;
            this.soilBearingCapacityEdit.ToolTipText = "";
            this.soilBearingCapacityEdit.UomText = "";
            this.soilBearingCapacityEdit.UseDataAnnotations = true;
            // 
            // seismicAccelEdit
            // 
            this.seismicAccelEdit.EvvotixValue = null;
            this.seismicAccelEdit.Location = new System.Drawing.Point(134, 612);
            this.seismicAccelEdit.Name = "seismicAccelEdit";
            this.seismicAccelEdit.Properties.DisplayFormat.FormatString = "0.####";
            this.seismicAccelEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seismicAccelEdit.Properties.EditFormat.FormatString = "0.####";
            this.seismicAccelEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seismicAccelEdit.Properties.Mask.EditMask = "F1";
            this.seismicAccelEdit.Size = new System.Drawing.Size(100, 20);
            this.seismicAccelEdit.TabIndex = 155;
            // 
            // carbonSteelMaterialFactor
            // 
            this.carbonSteelMaterialFactor.EvvotixValue = null;
            this.carbonSteelMaterialFactor.Location = new System.Drawing.Point(151, 114);
            this.carbonSteelMaterialFactor.Name = "carbonSteelMaterialFactor";
            this.carbonSteelMaterialFactor.Size = new System.Drawing.Size(102, 20);
            this.carbonSteelMaterialFactor.TabIndex = 172;
            // 
            // formworkMaterialEdit
            // 
            this.formworkMaterialEdit.AllowUomSwitching = true;
            this.formworkMaterialEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.formworkMaterialEdit.CaptionText = "Formwork material cost";
            this.formworkMaterialEdit.CausesValidation = false;
            this.formworkMaterialEdit.DataAnnotationDisplayNameDisabled = false;
            this.formworkMaterialEdit.Description = null;
            this.formworkMaterialEdit.DisplayName = null;
            this.formworkMaterialEdit.EditorOffset = 123;
            this.formworkMaterialEdit.EditorWidth = 100;
            this.formworkMaterialEdit.FormatString = "#0.####";
            this.formworkMaterialEdit.HideControlWithEmptyNullValue = false;
            this.formworkMaterialEdit.IsDataRequired = false;
            this.formworkMaterialEdit.IsReadOnly = false;
            this.formworkMaterialEdit.Location = new System.Drawing.Point(11, 456);
            this.formworkMaterialEdit.Name = "formworkMaterialEdit";
            this.formworkMaterialEdit.NullValueText = "Required";
            this.formworkMaterialEdit.Size = new System.Drawing.Size(312, 20);
            this.formworkMaterialEdit.TabIndex = 176;
            this.formworkMaterialEdit.ToolTipText = "";
            this.formworkMaterialEdit.UomText = "";
            this.formworkMaterialEdit.UseDataAnnotations = true;
            // 
            // label234
            // 
            this.label234.Location = new System.Drawing.Point(11, 117);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(134, 13);
            this.label234.TabIndex = 175;
            this.label234.Text = "Carbon steel material factor";
            this.label234.UseMnemonic = false;
            // 
            // asceComboEdit
            // 
            this.asceComboEdit.EvvotixValue = null;
            this.asceComboEdit.Location = new System.Drawing.Point(134, 638);
            this.asceComboEdit.MaxValue = null;
            this.asceComboEdit.MinValue = null;
            this.asceComboEdit.Name = "asceComboEdit";
            this.asceComboEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.asceComboEdit.Properties.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV"});
            this.asceComboEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.asceComboEdit.Size = new System.Drawing.Size(100, 20);
            this.asceComboEdit.TabIndex = 156;
            // 
            // highAlloyMaterialFactor
            // 
            this.highAlloyMaterialFactor.EvvotixValue = null;
            this.highAlloyMaterialFactor.Location = new System.Drawing.Point(151, 166);
            this.highAlloyMaterialFactor.Name = "highAlloyMaterialFactor";
            this.highAlloyMaterialFactor.Size = new System.Drawing.Size(102, 20);
            this.highAlloyMaterialFactor.TabIndex = 168;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(11, 641);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(100, 13);
            this.labelControl24.TabIndex = 157;
            this.labelControl24.Text = "ASCE 7 risk category";
            this.labelControl24.UseMnemonic = false;
            // 
            // myLabelControl2
            // 
            this.myLabelControl2.Location = new System.Drawing.Point(11, 169);
            this.myLabelControl2.Name = "myLabelControl2";
            this.myLabelControl2.Size = new System.Drawing.Size(119, 13);
            this.myLabelControl2.TabIndex = 170;
            this.myLabelControl2.Text = "High alloy material factor";
            this.myLabelControl2.UseMnemonic = false;
            // 
            // rebarCostEdit
            // 
            this.rebarCostEdit.AllowUomSwitching = true;
            this.rebarCostEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.rebarCostEdit.CaptionText = "Rebar cost";
            this.rebarCostEdit.CausesValidation = false;
            this.rebarCostEdit.DataAnnotationDisplayNameDisabled = false;
            this.rebarCostEdit.Description = null;
            this.rebarCostEdit.DisplayName = null;
            this.rebarCostEdit.EditorOffset = 123;
            this.rebarCostEdit.EditorWidth = 100;
            this.rebarCostEdit.FormatString = "#0.##";
            this.rebarCostEdit.HideControlWithEmptyNullValue = false;
            this.rebarCostEdit.IsDataRequired = false;
            this.rebarCostEdit.IsReadOnly = false;
            this.rebarCostEdit.Location = new System.Drawing.Point(11, 378);
            this.rebarCostEdit.Name = "rebarCostEdit";
            this.rebarCostEdit.NullValueText = "Required";
            this.rebarCostEdit.Size = new System.Drawing.Size(312, 20);
            this.rebarCostEdit.TabIndex = 173;
            this.rebarCostEdit.ToolTipText = "";
            this.rebarCostEdit.UomText = "";
            this.rebarCostEdit.UseDataAnnotations = true;
            // 
            // lowAlloyMaterialFactor
            // 
            this.lowAlloyMaterialFactor.EvvotixValue = null;
            this.lowAlloyMaterialFactor.Location = new System.Drawing.Point(151, 140);
            this.lowAlloyMaterialFactor.Name = "lowAlloyMaterialFactor";
            this.lowAlloyMaterialFactor.Size = new System.Drawing.Size(102, 20);
            this.lowAlloyMaterialFactor.TabIndex = 164;
            // 
            // myLabelControl1
            // 
            this.myLabelControl1.Location = new System.Drawing.Point(11, 143);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(117, 13);
            this.myLabelControl1.TabIndex = 166;
            this.myLabelControl1.Text = "Low alloy material factor";
            this.myLabelControl1.UseMnemonic = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(11, 13);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(10);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 13);
            this.labelControl9.TabIndex = 163;
            this.labelControl9.Text = "Units";
            this.labelControl9.UseMnemonic = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(11, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(87, 13);
            this.labelControl8.TabIndex = 162;
            this.labelControl8.Text = "Labor productivity";
            this.labelControl8.UseMnemonic = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 13);
            this.labelControl6.TabIndex = 160;
            this.labelControl6.Text = "Currency";
            this.labelControl6.UseMnemonic = false;
            // 
            // bulkMaterialFactorEdit
            // 
            this.bulkMaterialFactorEdit.EvvotixValue = null;
            this.bulkMaterialFactorEdit.Location = new System.Drawing.Point(151, 88);
            this.bulkMaterialFactorEdit.Name = "bulkMaterialFactorEdit";
            this.bulkMaterialFactorEdit.Size = new System.Drawing.Size(102, 20);
            this.bulkMaterialFactorEdit.TabIndex = 154;
            // 
            // unitsComboBoxEdit
            // 
            this.unitsComboBoxEdit.EvvotixValue = null;
            this.unitsComboBoxEdit.Location = new System.Drawing.Point(151, 10);
            this.unitsComboBoxEdit.MaxValue = null;
            this.unitsComboBoxEdit.MinValue = null;
            this.unitsComboBoxEdit.Name = "unitsComboBoxEdit";
            this.unitsComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitsComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.unitsComboBoxEdit.Size = new System.Drawing.Size(148, 20);
            this.unitsComboBoxEdit.TabIndex = 151;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(11, 91);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(92, 13);
            this.labelControl7.TabIndex = 161;
            this.labelControl7.Text = "Bulk material factor";
            this.labelControl7.UseMnemonic = false;
            // 
            // currencyEdit
            // 
            this.currencyEdit.EvvotixValue = null;
            this.currencyEdit.Location = new System.Drawing.Point(151, 36);
            this.currencyEdit.MaxValue = null;
            this.currencyEdit.MinValue = null;
            this.currencyEdit.Name = "currencyEdit";
            this.currencyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currencyEdit.Size = new System.Drawing.Size(148, 20);
            this.currencyEdit.TabIndex = 152;
            // 
            // laborProducivityEdit
            // 
            this.laborProducivityEdit.EvvotixValue = null;
            this.laborProducivityEdit.Location = new System.Drawing.Point(151, 62);
            this.laborProducivityEdit.Name = "laborProducivityEdit";
            this.laborProducivityEdit.Size = new System.Drawing.Size(102, 20);
            this.laborProducivityEdit.TabIndex = 153;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 1377);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(87, 13);
            this.labelControl1.TabIndex = 211;
            this.labelControl1.Text = "                             ";
            // 
            // PlantSitePropertiesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "PlantSitePropertiesControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(636, 1425);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seismicAccelEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carbonSteelMaterialFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.asceComboEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highAlloyMaterialFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowAlloyMaterialFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bulkMaterialFactorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborProducivityEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private ValmeDor.Controls.MyTextEdit laborProducivityEdit;
        private ValmeDor.Controls.MyComboBoxEdit currencyEdit;
        private ValmeDor.Controls.MyLabelControl labelControl7;
        private ValmeDor.Controls.MyComboBoxEdit unitsComboBoxEdit;
        private ValmeDor.Controls.MyTextEdit bulkMaterialFactorEdit;
        private ValmeDor.Controls.MyLabelControl labelControl6;
        private ValmeDor.Controls.MyLabelControl labelControl8;
        private ValmeDor.Controls.MyLabelControl labelControl9;
        private ValmeDor.Controls.MyLabelControl myLabelControl1;
        private ValmeDor.Controls.MyTextEdit lowAlloyMaterialFactor;
        private ValmeDor.Controls.MeasurableTextEdit rebarCostEdit;
        private ValmeDor.Controls.MyLabelControl myLabelControl2;
        private ValmeDor.Controls.MyLabelControl labelControl24;
        private ValmeDor.Controls.MyTextEdit highAlloyMaterialFactor;
        private ValmeDor.Controls.MyComboBoxEdit asceComboEdit;
        private ValmeDor.Controls.MyLabelControl label234;
        private ValmeDor.Controls.MeasurableTextEdit formworkMaterialEdit;
        private ValmeDor.Controls.MyTextEdit carbonSteelMaterialFactor;
        private ValmeDor.Controls.MyTextEdit seismicAccelEdit;
        private ValmeDor.Controls.MeasurableTextEdit soilBearingCapacityEdit;
        private ValmeDor.Controls.MeasurableTextEdit pipeWorkerRateEdit;
        private ValmeDor.Controls.MyLabelControl labelControl26;
        private ValmeDor.Controls.MeasurableTextEdit soilDensityEdit;
        private ValmeDor.Controls.MeasurableTextEdit steelWorkerEdit;
        private ValmeDor.Controls.MyLabelControl labelControl29;
        private ValmeDor.Controls.MeasurableTextEdit laborerRateEdit;
        private ValmeDor.Controls.MeasurableTextEdit footingDepthEdit;
        private ValmeDor.Controls.MyLabelControl myLabelControl4;
        private ValmeDor.Controls.MeasurableTextEdit concreteCostEdit;
        private ValmeDor.Controls.MeasurableTextEdit electricianRateEdit;
        private ValmeDor.Controls.MeasurableTextEdit windPressureEdit;
        private ValmeDor.Controls.MyLabelControl myLabelControl5;
        private ValmeDor.Controls.MeasurableTextEdit structureCostEdit;
        private ValmeDor.Controls.MeasurableTextEdit rebarCO2Edit;
        private ValmeDor.Controls.MeasurableTextEdit steelCO2Edit;
        private ValmeDor.Controls.MeasurableTextEdit formworkAreaDensityEdit;
        private ValmeDor.Controls.MeasurableTextEdit formworkCO2Edit;
        private ValmeDor.Controls.MeasurableTextEdit concreteCO2e;
        private ValmeDor.Controls.MyLabelControl myLabelControl3;
        private ValmeDor.Controls.MeasurableTextEdit paintCO2Edit;
        private ValmeDor.Controls.MeasurableTextEdit insulationCO2Edit;
        private ValmeDor.Controls.MeasurableTextEdit insulationCladdingCO2Edit;
        private ValmeDor.Controls.MeasurableTextEdit truckFreightFactorEdit;
        private ValmeDor.Controls.MeasurableTextEdit marineFreightFactorEdit;
        private ValmeDor.Controls.MeasurableTextEdit electricityEditor;
        private ValmeDor.Controls.MyLabelControl myLabelControl6;
        private ValmeDor.Controls.MeasurableTextEdit heatRecoveryValueEditor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colInitialCost;
        private DevExpress.XtraGrid.Columns.GridColumn colRecurringCost;
        private DevExpress.XtraGrid.Columns.GridColumn colInitialEmissions;
        private DevExpress.XtraGrid.Columns.GridColumn colRecurringEmissions;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private ValmeDor.Controls.MeasurableTextEdit heatEmissionsFactor;
        private ValmeDor.Controls.MeasurableTextEdit electricityEmissionsFactor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
