using ValmeDor.Controls;

namespace ValmeDor.View
{
    partial class VesselDesignConditionInputControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {


            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.myLabelControl1 = new MyLabelControl();
            this.isFullOfLiquidEditor = new UnitlessImageComboBoxEdit();
            this.liquidLevelEditor = new MeasurableTextEdit();
            this.addLiquidStaticHeadEditor = new UnitlessImageComboBoxEdit();
            this.specificGravityEditor = new MeasurableTextEdit();
            this.heatTreatMethodEditor = new UnitlessImageComboBoxEdit();
            this.operatingTempEditor = new MeasurableTextEdit();
            this.insulationThicknessEditor = new MeasurableTextEdit();
            this.shellPaintProcessEditor = new UnitlessLookupEdit();
            this.radiographyEditor = new UnitlessComboBoxEdit();
            this.heatTreatmentEditor = new UnitlessComboBoxEdit();
            this.corAllowEditor = new MeasurableTextEdit();
            this.vacTempEditor = new MeasurableTextEdit();
            this.vacPressureEditor = new MeasurableComboBoxEdit();
            this.myLabelControl7 = new MyLabelControl();
            this.designPressEditor = new MeasurableTextEdit();
            this.designTempEditor = new MeasurableTextEdit();
            this.helpPanel1 = new ValmeDor.Controls.HelpPanel();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl1);
            this.xtraScrollableControl1.Controls.Add(this.isFullOfLiquidEditor);
            this.xtraScrollableControl1.Controls.Add(this.liquidLevelEditor);
            this.xtraScrollableControl1.Controls.Add(this.addLiquidStaticHeadEditor);
            this.xtraScrollableControl1.Controls.Add(this.specificGravityEditor);
            this.xtraScrollableControl1.Controls.Add(this.heatTreatMethodEditor);
            this.xtraScrollableControl1.Controls.Add(this.operatingTempEditor);
            this.xtraScrollableControl1.Controls.Add(this.insulationThicknessEditor);
            this.xtraScrollableControl1.Controls.Add(this.shellPaintProcessEditor);
            this.xtraScrollableControl1.Controls.Add(this.radiographyEditor);
            this.xtraScrollableControl1.Controls.Add(this.heatTreatmentEditor);
            this.xtraScrollableControl1.Controls.Add(this.corAllowEditor);
            this.xtraScrollableControl1.Controls.Add(this.vacTempEditor);
            this.xtraScrollableControl1.Controls.Add(this.vacPressureEditor);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl7);
            this.xtraScrollableControl1.Controls.Add(this.designPressEditor);
            this.xtraScrollableControl1.Controls.Add(this.designTempEditor);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(653, 559);
            this.xtraScrollableControl1.TabIndex = 149;
            // 
            // myLabelControl1
            // 
            this.myLabelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.Appearance.Options.UseFont = true;
            this.myLabelControl1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl1.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl1.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.AppearancePressed.Options.UseFont = true;
            this.myLabelControl1.Location = new System.Drawing.Point(14, 360);
            this.myLabelControl1.Margin = new System.Windows.Forms.Padding(10, 12, 3, 8);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(125, 13);
            this.myLabelControl1.TabIndex = 161;
            this.myLabelControl1.Text = "Operating Liquid Level";
            this.myLabelControl1.UseMnemonic = false;
            // 
            // isFullOfLiquidEditor
            // 
            this.isFullOfLiquidEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.isFullOfLiquidEditor.CaptionText = "";
            this.isFullOfLiquidEditor.CausesValidation = false;
            this.isFullOfLiquidEditor.EditorOffset = 108;
            this.isFullOfLiquidEditor.EditorWidth = 100;
            this.isFullOfLiquidEditor.IsDataRequired = false;
            this.isFullOfLiquidEditor.IsReadOnly = false;
            this.isFullOfLiquidEditor.Location = new System.Drawing.Point(14, 410);
            this.isFullOfLiquidEditor.Name = "isFullOfLiquidEditor";
            this.isFullOfLiquidEditor.NullValueText = "Required";
            this.isFullOfLiquidEditor.ShortCaptionText = "";
            this.isFullOfLiquidEditor.Size = new System.Drawing.Size(272, 20);
            this.isFullOfLiquidEditor.TabIndex = 160;
            this.isFullOfLiquidEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.isFullOfLiquidEditor.ToolTipText = "";
            // 
            // liquidLevelEditor
            // 
            this.liquidLevelEditor.AllowUomSwitching = true;
            this.liquidLevelEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.liquidLevelEditor.CaptionText = null;
            this.liquidLevelEditor.CausesValidation = false;
            this.liquidLevelEditor.DataAnnotationDisplayNameDisabled = false;
            this.liquidLevelEditor.Description = null;
            this.liquidLevelEditor.DisplayName = null;
            this.liquidLevelEditor.EditorOffset = 108;
            this.liquidLevelEditor.EditorWidth = 100;
            this.liquidLevelEditor.FormatString = "###0.####";
            this.liquidLevelEditor.HideControlWithEmptyNullValue = false;
            this.liquidLevelEditor.IsDataRequired = false;
            this.liquidLevelEditor.IsReadOnly = false;
            this.liquidLevelEditor.Location = new System.Drawing.Point(14, 436);
            this.liquidLevelEditor.Name = "liquidLevelEditor";
            this.liquidLevelEditor.NullValueText = "Required";
            this.liquidLevelEditor.ShortCaptionText = null;
            this.liquidLevelEditor.Size = new System.Drawing.Size(272, 20);
            this.liquidLevelEditor.TabIndex = 159;
            this.liquidLevelEditor.ToolTipText = "";
            this.liquidLevelEditor.UomText = "";
            this.liquidLevelEditor.UseDataAnnotations = true;
            // 
            // addLiquidStaticHeadEditor
            // 
            this.addLiquidStaticHeadEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.addLiquidStaticHeadEditor.CaptionText = "";
            this.addLiquidStaticHeadEditor.CausesValidation = false;
            this.addLiquidStaticHeadEditor.EditorOffset = 108;
            this.addLiquidStaticHeadEditor.EditorWidth = 100;
            this.addLiquidStaticHeadEditor.IsDataRequired = false;
            this.addLiquidStaticHeadEditor.IsReadOnly = false;
            this.addLiquidStaticHeadEditor.Location = new System.Drawing.Point(14, 384);
            this.addLiquidStaticHeadEditor.Name = "addLiquidStaticHeadEditor";
            this.addLiquidStaticHeadEditor.NullValueText = "Required";
            this.addLiquidStaticHeadEditor.ShortCaptionText = "Add static head";
            this.addLiquidStaticHeadEditor.Size = new System.Drawing.Size(272, 20);
            this.addLiquidStaticHeadEditor.TabIndex = 158;
            this.addLiquidStaticHeadEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addLiquidStaticHeadEditor.ToolTipText = "";
            // 
            // specificGravityEditor
            // 
            this.specificGravityEditor.AllowUomSwitching = true;
            this.specificGravityEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.specificGravityEditor.CaptionText = "Liquid specific gravity";
            this.specificGravityEditor.CausesValidation = false;
            this.specificGravityEditor.DataAnnotationDisplayNameDisabled = false;
            this.specificGravityEditor.Description = null;
            this.specificGravityEditor.DisplayName = null;
            this.specificGravityEditor.EditorOffset = 108;
            this.specificGravityEditor.EditorWidth = 100;
            this.specificGravityEditor.FormatString = "0.####";
            this.specificGravityEditor.HideControlWithEmptyNullValue = false;
            this.specificGravityEditor.IsDataRequired = false;
            this.specificGravityEditor.IsReadOnly = false;
            this.specificGravityEditor.Location = new System.Drawing.Point(14, 462);
            this.specificGravityEditor.Name = "specificGravityEditor";
            this.specificGravityEditor.NullValueText = "";
            this.specificGravityEditor.ShortCaptionText = null;
            this.specificGravityEditor.Size = new System.Drawing.Size(272, 20);
            this.specificGravityEditor.TabIndex = 157;
            this.specificGravityEditor.ToolTipText = "";
            this.specificGravityEditor.UomText = "";
            this.specificGravityEditor.UseDataAnnotations = true;
            // 
            // heatTreatMethodEditor
            // 
            this.heatTreatMethodEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.heatTreatMethodEditor.CaptionText = "";
            this.heatTreatMethodEditor.CausesValidation = false;
            this.heatTreatMethodEditor.EditorOffset = 108;
            this.heatTreatMethodEditor.EditorWidth = 100;
            this.heatTreatMethodEditor.IsDataRequired = false;
            this.heatTreatMethodEditor.IsReadOnly = false;
            this.heatTreatMethodEditor.Location = new System.Drawing.Point(14, 195);
            this.heatTreatMethodEditor.Name = "heatTreatMethodEditor";
            this.heatTreatMethodEditor.NullValueText = "Required";
            this.heatTreatMethodEditor.ShortCaptionText = "PWHT Method";
            this.heatTreatMethodEditor.Size = new System.Drawing.Size(265, 20);
            this.heatTreatMethodEditor.TabIndex = 155;
            this.heatTreatMethodEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.heatTreatMethodEditor.ToolTipText = "";
            // 
            // operatingTempEditor
            // 
            this.operatingTempEditor.AllowUomSwitching = true;
            this.operatingTempEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.operatingTempEditor.CaptionText = "Operating temp.";
            this.operatingTempEditor.CausesValidation = false;
            this.operatingTempEditor.DataAnnotationDisplayNameDisabled = false;
            this.operatingTempEditor.Description = null;
            this.operatingTempEditor.DisplayName = null;
            this.operatingTempEditor.EditorOffset = 108;
            this.operatingTempEditor.EditorWidth = 100;
            this.operatingTempEditor.FormatString = "0.####";
            this.operatingTempEditor.HideControlWithEmptyNullValue = false;
            this.operatingTempEditor.IsDataRequired = false;
            this.operatingTempEditor.IsReadOnly = false;
            this.operatingTempEditor.Location = new System.Drawing.Point(14, 299);
            this.operatingTempEditor.Name = "operatingTempEditor";
            this.operatingTempEditor.NullValueText = "";
            this.operatingTempEditor.ShortCaptionText = "Operating temp.";
            this.operatingTempEditor.Size = new System.Drawing.Size(265, 20);
            this.operatingTempEditor.TabIndex = 154;
            this.operatingTempEditor.ToolTipText = "";
            this.operatingTempEditor.UomText = "";
            this.operatingTempEditor.UseDataAnnotations = true;
            // 
            // insulationThicknessEditor
            // 
            this.insulationThicknessEditor.AllowUomSwitching = true;
            this.insulationThicknessEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.insulationThicknessEditor.CaptionText = "Insulation thickness";
            this.insulationThicknessEditor.CausesValidation = false;
            this.insulationThicknessEditor.DataAnnotationDisplayNameDisabled = false;
            this.insulationThicknessEditor.Description = null;
            this.insulationThicknessEditor.DisplayName = null;
            this.insulationThicknessEditor.EditorOffset = 108;
            this.insulationThicknessEditor.EditorWidth = 100;
            this.insulationThicknessEditor.FormatString = "0.####";
            this.insulationThicknessEditor.HideControlWithEmptyNullValue = false;
            this.insulationThicknessEditor.IsDataRequired = false;
            this.insulationThicknessEditor.IsReadOnly = false;
            this.insulationThicknessEditor.Location = new System.Drawing.Point(14, 273);
            this.insulationThicknessEditor.Name = "insulationThicknessEditor";
            this.insulationThicknessEditor.NullValueText = "";
            this.insulationThicknessEditor.ShortCaptionText = null;
            this.insulationThicknessEditor.Size = new System.Drawing.Size(265, 20);
            this.insulationThicknessEditor.TabIndex = 153;
            this.insulationThicknessEditor.ToolTipText = "";
            this.insulationThicknessEditor.UomText = "";
            this.insulationThicknessEditor.UseDataAnnotations = true;
            // 
            // shellPaintProcessEditor
            // 
            this.shellPaintProcessEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellPaintProcessEditor.CaptionText = null;
            this.shellPaintProcessEditor.CausesValidation = false;
            this.shellPaintProcessEditor.DataSource = null;
            this.shellPaintProcessEditor.Description = null;
            this.shellPaintProcessEditor.DisplayName = null;
            this.shellPaintProcessEditor.EditorOffset = 108;
            this.shellPaintProcessEditor.EditorWidth = 100;
            this.shellPaintProcessEditor.IsDataRequired = false;
            this.shellPaintProcessEditor.IsReadOnly = false;
            this.shellPaintProcessEditor.Location = new System.Drawing.Point(14, 247);
            this.shellPaintProcessEditor.Name = "shellPaintProcessEditor";
            this.shellPaintProcessEditor.NullValueText = "Required";
            this.shellPaintProcessEditor.Size = new System.Drawing.Size(236, 20);
            this.shellPaintProcessEditor.TabIndex = 152;
            this.shellPaintProcessEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shellPaintProcessEditor.ToolTipText = "";
            this.shellPaintProcessEditor.UomConverter = null;
            // 
            // radiographyEditor
            // 
            this.radiographyEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.radiographyEditor.CaptionText = "Radiography";
            this.radiographyEditor.CausesValidation = false;
            this.radiographyEditor.Description = null;
            this.radiographyEditor.DisplayName = null;
            this.radiographyEditor.EditorOffset = 108;
            this.radiographyEditor.EditorWidth = 100;
            this.radiographyEditor.EvvotixValue = null;
            this.radiographyEditor.IsDataRequired = false;
            this.radiographyEditor.IsReadOnly = false;
            this.radiographyEditor.Location = new System.Drawing.Point(14, 221);
            this.radiographyEditor.Name = "radiographyEditor";
            this.radiographyEditor.NullValueText = "Required";
            this.radiographyEditor.ShortCaptionText = null;
            this.radiographyEditor.Size = new System.Drawing.Size(239, 20);
            this.radiographyEditor.TabIndex = 151;
            this.radiographyEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.radiographyEditor.ToolTipText = "";
            this.radiographyEditor.UomText = "";
            // 
            // heatTreatmentEditor
            // 
            this.heatTreatmentEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.heatTreatmentEditor.CaptionText = "Heat treatment";
            this.heatTreatmentEditor.CausesValidation = false;
            this.heatTreatmentEditor.Description = null;
            this.heatTreatmentEditor.DisplayName = null;
            this.heatTreatmentEditor.EditorOffset = 108;
            this.heatTreatmentEditor.EditorWidth = 100;
            this.heatTreatmentEditor.EvvotixValue = null;
            this.heatTreatmentEditor.IsDataRequired = false;
            this.heatTreatmentEditor.IsReadOnly = false;
            this.heatTreatmentEditor.Location = new System.Drawing.Point(14, 169);
            this.heatTreatmentEditor.Name = "heatTreatmentEditor";
            this.heatTreatmentEditor.NullValueText = "Required";
            this.heatTreatmentEditor.ShortCaptionText = null;
            this.heatTreatmentEditor.Size = new System.Drawing.Size(272, 20);
            this.heatTreatmentEditor.TabIndex = 150;
            this.heatTreatmentEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.heatTreatmentEditor.ToolTipText = "";
            this.heatTreatmentEditor.UomText = "";
            // 
            // corAllowEditor
            // 
            this.corAllowEditor.AllowUomSwitching = true;
            this.corAllowEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.corAllowEditor.CaptionText = "Corrosion allowance";
            this.corAllowEditor.CausesValidation = false;
            this.corAllowEditor.DataAnnotationDisplayNameDisabled = false;
            this.corAllowEditor.Description = null;
            this.corAllowEditor.DisplayName = null;
            this.corAllowEditor.EditorOffset = 108;
            this.corAllowEditor.EditorWidth = 100;
            this.corAllowEditor.FormatString = "0.####";
            this.corAllowEditor.HideControlWithEmptyNullValue = false;
            this.corAllowEditor.IsDataRequired = true;
            this.corAllowEditor.IsReadOnly = false;
            this.corAllowEditor.Location = new System.Drawing.Point(14, 143);
            this.corAllowEditor.Name = "corAllowEditor";
            this.corAllowEditor.NullValueText = "";
            this.corAllowEditor.ShortCaptionText = null;
            this.corAllowEditor.Size = new System.Drawing.Size(272, 20);
            this.corAllowEditor.TabIndex = 149;
            this.corAllowEditor.ToolTipText = "";
            this.corAllowEditor.UomText = "";
            this.corAllowEditor.UseDataAnnotations = true;
            // 
            // vacTempEditor
            // 
            this.vacTempEditor.AllowUomSwitching = true;
            this.vacTempEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.vacTempEditor.CaptionText = "Vacuum temperature";
            this.vacTempEditor.CausesValidation = false;
            this.vacTempEditor.DataAnnotationDisplayNameDisabled = false;
            this.vacTempEditor.Description = null;
            this.vacTempEditor.DisplayName = null;
            this.vacTempEditor.EditorOffset = 108;
            this.vacTempEditor.EditorWidth = 100;
            this.vacTempEditor.FormatString = "0.####";
            this.vacTempEditor.HideControlWithEmptyNullValue = false;
            this.vacTempEditor.IsDataRequired = true;
            this.vacTempEditor.IsReadOnly = false;
            this.vacTempEditor.Location = new System.Drawing.Point(14, 117);
            this.vacTempEditor.Name = "vacTempEditor";
            this.vacTempEditor.NullValueText = "";
            this.vacTempEditor.ShortCaptionText = null;
            this.vacTempEditor.Size = new System.Drawing.Size(272, 20);
            this.vacTempEditor.TabIndex = 148;
            this.vacTempEditor.ToolTipText = "";
            this.vacTempEditor.UomText = "";
            this.vacTempEditor.UseDataAnnotations = true;
            // 
            // vacPressureEditor
            // 
            this.vacPressureEditor.AllowUomSwitching = true;
            this.vacPressureEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.vacPressureEditor.CaptionText = null;
            this.vacPressureEditor.CausesValidation = false;
            this.vacPressureEditor.Description = null;
            this.vacPressureEditor.DisplayName = null;
            this.vacPressureEditor.EditorOffset = 108;
            this.vacPressureEditor.EditorWidth = 100;
            this.vacPressureEditor.FormatString = "###0.####";
            this.vacPressureEditor.IsDataRequired = false;
            this.vacPressureEditor.IsReadOnly = false;
            this.vacPressureEditor.Location = new System.Drawing.Point(14, 91);
            this.vacPressureEditor.Name = "vacPressureEditor";
            this.vacPressureEditor.NullValueText = "Required";
            this.vacPressureEditor.ShortCaption = null;
            this.vacPressureEditor.Size = new System.Drawing.Size(272, 20);
            this.vacPressureEditor.TabIndex = 147;
            this.vacPressureEditor.ToolTipText = "";
            this.vacPressureEditor.UomText = "";
            // 
            // myLabelControl7
            // 
            this.myLabelControl7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.Appearance.Options.UseFont = true;
            this.myLabelControl7.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl7.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl7.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.AppearancePressed.Options.UseFont = true;
            this.myLabelControl7.Location = new System.Drawing.Point(14, 15);
            this.myLabelControl7.Margin = new System.Windows.Forms.Padding(10, 12, 3, 8);
            this.myLabelControl7.Name = "myLabelControl7";
            this.myLabelControl7.Size = new System.Drawing.Size(100, 13);
            this.myLabelControl7.TabIndex = 79;
            this.myLabelControl7.Text = "Design Conditions";
            this.myLabelControl7.UseMnemonic = false;
            // 
            // designPressEditor
            // 
            this.designPressEditor.AllowUomSwitching = true;
            this.designPressEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.designPressEditor.CaptionText = "Design pressure";
            this.designPressEditor.CausesValidation = false;
            this.designPressEditor.DataAnnotationDisplayNameDisabled = false;
            this.designPressEditor.Description = null;
            this.designPressEditor.DisplayName = null;
            this.designPressEditor.EditorOffset = 108;
            this.designPressEditor.EditorWidth = 100;
            this.designPressEditor.FormatString = "0.####";
            this.designPressEditor.HideControlWithEmptyNullValue = false;
            this.designPressEditor.IsDataRequired = true;
            this.designPressEditor.IsReadOnly = false;
            this.designPressEditor.Location = new System.Drawing.Point(14, 39);
            this.designPressEditor.Name = "designPressEditor";
            this.designPressEditor.NullValueText = "Required";
            this.designPressEditor.ShortCaptionText = null;
            this.designPressEditor.Size = new System.Drawing.Size(272, 20);
            this.designPressEditor.TabIndex = 0;
            this.designPressEditor.ToolTipText = "";
            this.designPressEditor.UomText = "";
            this.designPressEditor.UseDataAnnotations = true;
            // 
            // designTempEditor
            // 
            this.designTempEditor.AllowUomSwitching = true;
            this.designTempEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.designTempEditor.CaptionText = "Design temperature";
            this.designTempEditor.CausesValidation = false;
            this.designTempEditor.DataAnnotationDisplayNameDisabled = false;
            this.designTempEditor.Description = null;
            this.designTempEditor.DisplayName = null;
            this.designTempEditor.EditorOffset = 108;
            this.designTempEditor.EditorWidth = 100;
            this.designTempEditor.FormatString = "0.####";
            this.designTempEditor.HideControlWithEmptyNullValue = false;
            this.designTempEditor.IsDataRequired = true;
            this.designTempEditor.IsReadOnly = false;
            this.designTempEditor.Location = new System.Drawing.Point(14, 65);
            this.designTempEditor.Name = "designTempEditor";
            this.designTempEditor.NullValueText = "Required";
            this.designTempEditor.ShortCaptionText = null;
            this.designTempEditor.Size = new System.Drawing.Size(272, 20);
            this.designTempEditor.TabIndex = 2;
            this.designTempEditor.ToolTipText = "";
            this.designTempEditor.UomText = "";
            this.designTempEditor.UseDataAnnotations = true;
            // 
            // helpPanel1
            // 
            this.helpPanel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.helpPanel1.Appearance.Options.UseBackColor = true;
            this.helpPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpPanel1.Enabled = false;
            this.helpPanel1.HideSeparatorLineAtBottom = true;
            this.helpPanel1.HideSeparatorLineAtTop = false;
            this.helpPanel1.Location = new System.Drawing.Point(0, 559);
            this.helpPanel1.Name = "helpPanel1";
            this.helpPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.helpPanel1.Size = new System.Drawing.Size(653, 66);
            this.helpPanel1.TabIndex = 148;
            // 
            // VesselDesignConditionInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.helpPanel1);
            this.Name = "VesselDesignConditionInputControl";
            this.Size = new System.Drawing.Size(653, 625);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ValmeDor.Controls.HelpPanel helpPanel1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private ValmeDor.Controls.MyLabelControl myLabelControl7;
        private ValmeDor.Controls.MeasurableTextEdit designPressEditor;
        private MeasurableTextEdit designTempEditor;
        private MeasurableComboBoxEdit vacPressureEditor;
        private MeasurableTextEdit vacTempEditor;
        private UnitlessComboBoxEdit radiographyEditor;
        private UnitlessComboBoxEdit heatTreatmentEditor;
        private MeasurableTextEdit corAllowEditor;
        private UnitlessLookupEdit shellPaintProcessEditor;
        private MeasurableTextEdit insulationThicknessEditor;
        private MeasurableTextEdit operatingTempEditor;
        private UnitlessImageComboBoxEdit heatTreatMethodEditor;
        private MeasurableTextEdit specificGravityEditor;
        private UnitlessImageComboBoxEdit addLiquidStaticHeadEditor;
        private MeasurableTextEdit liquidLevelEditor;
        private UnitlessImageComboBoxEdit isFullOfLiquidEditor;
        private MyLabelControl myLabelControl1;
    }
}
