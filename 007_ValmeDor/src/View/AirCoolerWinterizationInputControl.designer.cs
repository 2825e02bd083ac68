namespace ValmeDor.View
{
    partial class AirCoolerWinterizationInputControl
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
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.heatersPerBayEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.heaterServiceTypeEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.startupHeaterTypeEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.airRecirculationTypeEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.winterizationTypeEditor = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.dutyPerHeaterEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.myLabelControl3 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl2 = new ValmeDor.Controls.MyLabelControl();
            this.upperPlenumHeightEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.sideDuctWidthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.myLabelControl7 = new ValmeDor.Controls.MyLabelControl();
            this.helpPanel1 = new ValmeDor.Controls.HelpPanel();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.heatersPerBayEdit);
            this.xtraScrollableControl1.Controls.Add(this.heaterServiceTypeEdit);
            this.xtraScrollableControl1.Controls.Add(this.startupHeaterTypeEdit);
            this.xtraScrollableControl1.Controls.Add(this.airRecirculationTypeEdit);
            this.xtraScrollableControl1.Controls.Add(this.winterizationTypeEditor);
            this.xtraScrollableControl1.Controls.Add(this.dutyPerHeaterEdit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl3);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl2);
            this.xtraScrollableControl1.Controls.Add(this.upperPlenumHeightEdit);
            this.xtraScrollableControl1.Controls.Add(this.sideDuctWidthEdit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl7);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(653, 559);
            this.xtraScrollableControl1.TabIndex = 149;
            // 
            // heatersPerBayEdit
            // 
            this.heatersPerBayEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.heatersPerBayEdit.CaptionText = "Space heaters / bay";
            this.heatersPerBayEdit.CausesValidation = false;
            this.heatersPerBayEdit.Description = null;
            this.heatersPerBayEdit.DisplayName = null;
            this.heatersPerBayEdit.EditorOffset = 108;
            this.heatersPerBayEdit.EditorWidth = 100;
            this.heatersPerBayEdit.EvvotixValue = null;
            this.heatersPerBayEdit.IsDataRequired = false;
            this.heatersPerBayEdit.IsReadOnly = false;
            this.heatersPerBayEdit.Location = new System.Drawing.Point(14, 315);
            this.heatersPerBayEdit.Name = "heatersPerBayEdit";
            this.heatersPerBayEdit.NullValueText = "";
            this.heatersPerBayEdit.ShortCaptionText = null;
            this.heatersPerBayEdit.Size = new System.Drawing.Size(403, 20);
            this.heatersPerBayEdit.TabIndex = 179;
            this.heatersPerBayEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.heatersPerBayEdit.ToolTipText = "";
            this.heatersPerBayEdit.UomText = "";
            // 
            // heaterServiceTypeEdit
            // 
            this.heaterServiceTypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.heaterServiceTypeEdit.CaptionText = "Heater service";
            this.heaterServiceTypeEdit.CausesValidation = false;
            this.heaterServiceTypeEdit.EditorOffset = 108;
            this.heaterServiceTypeEdit.EditorWidth = 160;
            this.heaterServiceTypeEdit.IsDataRequired = false;
            this.heaterServiceTypeEdit.IsReadOnly = false;
            this.heaterServiceTypeEdit.Location = new System.Drawing.Point(14, 263);
            this.heaterServiceTypeEdit.Name = "heaterServiceTypeEdit";
            this.heaterServiceTypeEdit.NullValueText = "Required";
            this.heaterServiceTypeEdit.ShortCaptionText = null;
            this.heaterServiceTypeEdit.Size = new System.Drawing.Size(525, 20);
            this.heaterServiceTypeEdit.TabIndex = 177;
            this.heaterServiceTypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.heaterServiceTypeEdit.ToolTipText = "";
            // 
            // startupHeaterTypeEdit
            // 
            this.startupHeaterTypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.startupHeaterTypeEdit.CaptionText = "Heater type";
            this.startupHeaterTypeEdit.CausesValidation = false;
            this.startupHeaterTypeEdit.EditorOffset = 108;
            this.startupHeaterTypeEdit.EditorWidth = 160;
            this.startupHeaterTypeEdit.IsDataRequired = false;
            this.startupHeaterTypeEdit.IsReadOnly = false;
            this.startupHeaterTypeEdit.Location = new System.Drawing.Point(14, 237);
            this.startupHeaterTypeEdit.Name = "startupHeaterTypeEdit";
            this.startupHeaterTypeEdit.NullValueText = "Required";
            this.startupHeaterTypeEdit.ShortCaptionText = null;
            this.startupHeaterTypeEdit.Size = new System.Drawing.Size(525, 20);
            this.startupHeaterTypeEdit.TabIndex = 176;
            this.startupHeaterTypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.startupHeaterTypeEdit.ToolTipText = "";
            // 
            // airRecirculationTypeEdit
            // 
            this.airRecirculationTypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.airRecirculationTypeEdit.CaptionText = "Air recirculation type";
            this.airRecirculationTypeEdit.CausesValidation = false;
            this.airRecirculationTypeEdit.EditorOffset = 108;
            this.airRecirculationTypeEdit.EditorWidth = 160;
            this.airRecirculationTypeEdit.IsDataRequired = false;
            this.airRecirculationTypeEdit.IsReadOnly = false;
            this.airRecirculationTypeEdit.Location = new System.Drawing.Point(14, 112);
            this.airRecirculationTypeEdit.Name = "airRecirculationTypeEdit";
            this.airRecirculationTypeEdit.NullValueText = "Required";
            this.airRecirculationTypeEdit.ShortCaptionText = null;
            this.airRecirculationTypeEdit.Size = new System.Drawing.Size(525, 20);
            this.airRecirculationTypeEdit.TabIndex = 175;
            this.airRecirculationTypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.airRecirculationTypeEdit.ToolTipText = "";
            // 
            // winterizationTypeEditor
            // 
            this.winterizationTypeEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.winterizationTypeEditor.CaptionText = "Winterization type";
            this.winterizationTypeEditor.CausesValidation = false;
            this.winterizationTypeEditor.EditorOffset = 108;
            this.winterizationTypeEditor.EditorWidth = 240;
            this.winterizationTypeEditor.IsDataRequired = false;
            this.winterizationTypeEditor.IsReadOnly = false;
            this.winterizationTypeEditor.Location = new System.Drawing.Point(14, 39);
            this.winterizationTypeEditor.Name = "winterizationTypeEditor";
            this.winterizationTypeEditor.NullValueText = "Required";
            this.winterizationTypeEditor.ShortCaptionText = null;
            this.winterizationTypeEditor.Size = new System.Drawing.Size(525, 20);
            this.winterizationTypeEditor.TabIndex = 174;
            this.winterizationTypeEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.winterizationTypeEditor.ToolTipText = "";
            // 
            // dutyPerHeaterEdit
            // 
            this.dutyPerHeaterEdit.AllowUomSwitching = true;
            this.dutyPerHeaterEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.dutyPerHeaterEdit.CaptionText = "Duty / heater";
            this.dutyPerHeaterEdit.CausesValidation = false;
            this.dutyPerHeaterEdit.DataAnnotationDisplayNameDisabled = false;
            this.dutyPerHeaterEdit.Description = null;
            this.dutyPerHeaterEdit.DisplayName = null;
            this.dutyPerHeaterEdit.EditorOffset = 108;
            this.dutyPerHeaterEdit.EditorWidth = 100;
            this.dutyPerHeaterEdit.FormatString = "0.####";
            this.dutyPerHeaterEdit.HideControlWithEmptyNullValue = false;
            this.dutyPerHeaterEdit.IsDataRequired = true;
            this.dutyPerHeaterEdit.IsReadOnly = false;
            this.dutyPerHeaterEdit.Location = new System.Drawing.Point(14, 289);
            this.dutyPerHeaterEdit.Name = "dutyPerHeaterEdit";
            this.dutyPerHeaterEdit.NullValueText = "";
            this.dutyPerHeaterEdit.ShortCaptionText = null;
            this.dutyPerHeaterEdit.Size = new System.Drawing.Size(272, 20);
            this.dutyPerHeaterEdit.TabIndex = 169;
            this.dutyPerHeaterEdit.ToolTipText = "";
            this.dutyPerHeaterEdit.UomText = "";
            this.dutyPerHeaterEdit.UseDataAnnotations = true;
            // 
            // myLabelControl3
            // 
            this.myLabelControl3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl3.Appearance.Options.UseFont = true;
            this.myLabelControl3.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl3.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl3.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl3.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl3.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl3.AppearancePressed.Options.UseFont = true;
            this.myLabelControl3.Location = new System.Drawing.Point(14, 213);
            this.myLabelControl3.Margin = new System.Windows.Forms.Padding(10, 26, 3, 8);
            this.myLabelControl3.Name = "myLabelControl3";
            this.myLabelControl3.Size = new System.Drawing.Size(90, 13);
            this.myLabelControl3.TabIndex = 165;
            this.myLabelControl3.Text = "Start-up Heater";
            this.myLabelControl3.UseMnemonic = false;
            // 
            // myLabelControl2
            // 
            this.myLabelControl2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl2.Appearance.Options.UseFont = true;
            this.myLabelControl2.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl2.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl2.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl2.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl2.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl2.AppearancePressed.Options.UseFont = true;
            this.myLabelControl2.Location = new System.Drawing.Point(14, 88);
            this.myLabelControl2.Margin = new System.Windows.Forms.Padding(10, 26, 3, 8);
            this.myLabelControl2.Name = "myLabelControl2";
            this.myLabelControl2.Size = new System.Drawing.Size(116, 13);
            this.myLabelControl2.TabIndex = 164;
            this.myLabelControl2.Text = "Hot Air Recirculation";
            this.myLabelControl2.UseMnemonic = false;
            // 
            // upperPlenumHeightEdit
            // 
            this.upperPlenumHeightEdit.AllowUomSwitching = true;
            this.upperPlenumHeightEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.upperPlenumHeightEdit.CaptionText = "Upper plenum height";
            this.upperPlenumHeightEdit.CausesValidation = false;
            this.upperPlenumHeightEdit.DataAnnotationDisplayNameDisabled = false;
            this.upperPlenumHeightEdit.Description = null;
            this.upperPlenumHeightEdit.DisplayName = null;
            this.upperPlenumHeightEdit.EditorOffset = 108;
            this.upperPlenumHeightEdit.EditorWidth = 100;
            this.upperPlenumHeightEdit.FormatString = "0.####";
            this.upperPlenumHeightEdit.HideControlWithEmptyNullValue = false;
            this.upperPlenumHeightEdit.IsDataRequired = true;
            this.upperPlenumHeightEdit.IsReadOnly = false;
            this.upperPlenumHeightEdit.Location = new System.Drawing.Point(14, 164);
            this.upperPlenumHeightEdit.Name = "upperPlenumHeightEdit";
            this.upperPlenumHeightEdit.NullValueText = "";
            this.upperPlenumHeightEdit.ShortCaptionText = null;
            this.upperPlenumHeightEdit.Size = new System.Drawing.Size(272, 20);
            this.upperPlenumHeightEdit.TabIndex = 163;
            this.upperPlenumHeightEdit.ToolTipText = "";
            this.upperPlenumHeightEdit.UomText = "";
            this.upperPlenumHeightEdit.UseDataAnnotations = true;
            // 
            // sideDuctWidthEdit
            // 
            this.sideDuctWidthEdit.AllowUomSwitching = true;
            this.sideDuctWidthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.sideDuctWidthEdit.CaptionText = "Side duct width";
            this.sideDuctWidthEdit.CausesValidation = false;
            this.sideDuctWidthEdit.DataAnnotationDisplayNameDisabled = false;
            this.sideDuctWidthEdit.Description = null;
            this.sideDuctWidthEdit.DisplayName = null;
            this.sideDuctWidthEdit.EditorOffset = 108;
            this.sideDuctWidthEdit.EditorWidth = 100;
            this.sideDuctWidthEdit.FormatString = "0.####";
            this.sideDuctWidthEdit.HideControlWithEmptyNullValue = false;
            this.sideDuctWidthEdit.IsDataRequired = true;
            this.sideDuctWidthEdit.IsReadOnly = false;
            this.sideDuctWidthEdit.Location = new System.Drawing.Point(14, 138);
            this.sideDuctWidthEdit.Name = "sideDuctWidthEdit";
            this.sideDuctWidthEdit.NullValueText = "";
            this.sideDuctWidthEdit.ShortCaptionText = null;
            this.sideDuctWidthEdit.Size = new System.Drawing.Size(272, 20);
            this.sideDuctWidthEdit.TabIndex = 149;
            this.sideDuctWidthEdit.ToolTipText = "";
            this.sideDuctWidthEdit.UomText = "";
            this.sideDuctWidthEdit.UseDataAnnotations = true;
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
            this.myLabelControl7.Size = new System.Drawing.Size(76, 13);
            this.myLabelControl7.TabIndex = 79;
            this.myLabelControl7.Text = "Winterization";
            this.myLabelControl7.UseMnemonic = false;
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
            // AirCoolerWinterizationInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.helpPanel1);
            this.Name = "AirCoolerWinterizationInputControl";
            this.Size = new System.Drawing.Size(653, 625);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ValmeDor.Controls.HelpPanel helpPanel1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private ValmeDor.Controls.MyLabelControl myLabelControl7;
        private ValmeDor.Controls.MeasurableTextEdit sideDuctWidthEdit;
        private ValmeDor.Controls.MyLabelControl myLabelControl3;
        private ValmeDor.Controls.MyLabelControl myLabelControl2;
        private ValmeDor.Controls.MeasurableTextEdit upperPlenumHeightEdit;
        private ValmeDor.Controls.MeasurableTextEdit dutyPerHeaterEdit;
        private ValmeDor.Controls.UnitlessImageComboBoxEdit winterizationTypeEditor;
        private ValmeDor.Controls.UnitlessImageComboBoxEdit heaterServiceTypeEdit;
        private ValmeDor.Controls.UnitlessImageComboBoxEdit startupHeaterTypeEdit;
        private ValmeDor.Controls.UnitlessImageComboBoxEdit airRecirculationTypeEdit;
        private ValmeDor.Controls.UnitlessComboBoxEdit heatersPerBayEdit;

    }
}
