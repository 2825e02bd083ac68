using ValmeDor.Units;

namespace ValmeDor.View
{
    partial class ShellTubeForm : ExchForm
    {
        /// <summary>
        /// Fields must already hold constructed controls, or these property sets throw
        /// NullReferenceException.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // tubeInsertCostPerLengthEdit
            // 
            this.tubeInsertCostPerLengthEdit.NullValueText = "Required";
            this.tubeInsertCostPerLengthEdit.ShortCaptionText = null;
            this.tubeInsertCostPerLengthEdit.Size = new System.Drawing.Size(224, 20);
            this.tubeInsertCostPerLengthEdit.TabIndex = 11;
            this.tubeInsertCostPerLengthEdit.ToolTipText = "";
            this.tubeInsertCostPerLengthEdit.UomText = "";
            this.tubeInsertCostPerLengthEdit.UseDataAnnotations = true;
            // 
            // myLabelControl3
            // 
            this.myLabelControl3.Location = new System.Drawing.Point(313, 119);
            this.myLabelControl3.Name = "myLabelControl3";
            this.myLabelControl3.Size = new System.Drawing.Size(70, 13);
            this.myLabelControl3.TabIndex = 126;
            this.myLabelControl3.Text = "Tube wall spec";
            this.myLabelControl3.UseMnemonic = false;
            // 
            // tubeWallEdit
            // 
            this.tubeWallEdit.EditValue = "";
            this.tubeWallEdit.EvvotixValue = null;
            this.tubeWallEdit.Location = new System.Drawing.Point(395, 116);
            this.tubeWallEdit.MaxValue = null;
            this.tubeWallEdit.MinValue = null;
            this.tubeWallEdit.Name = "tubeWallEdit";
            this.tubeWallEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tubeWallEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tubeWallEdit.Properties.DropDownRows = 25;
            this.tubeWallEdit.Properties.Items.AddRange(new object[] {
            "Average",
            "Minimum"});
            this.tubeWallEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubeWallEdit.Size = new System.Drawing.Size(100, 20);
            this.tubeWallEdit.TabIndex = 8;
            // 
            // tubeInternalLbl
            // 
            this.tubeInternalLbl.Location = new System.Drawing.Point(14, 227);
            this.tubeInternalLbl.Name = "tubeInternalLbl";
            this.tubeInternalLbl.Size = new System.Drawing.Size(79, 13);
            this.tubeInternalLbl.TabIndex = 125;
            this.tubeInternalLbl.Text = "Tube insert type";
            this.tubeInternalLbl.UseMnemonic = false;
            // 
            // tubePitchEdit
            // 
            this.tubePitchEdit.AllowUomSwitching = true;
            this.tubePitchEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubePitchEdit.CaptionText = "Tube pitch";
            this.tubePitchEdit.CausesValidation = false;
            this.tubePitchEdit.DataAnnotationDisplayNameDisabled = false;
            this.tubePitchEdit.Description = null;
            this.tubePitchEdit.DisplayName = null;
            this.tubePitchEdit.EditorOffset = 82;
            this.tubePitchEdit.EditorWidth = 100;
            this.tubePitchEdit.FormatString = "###0.####";
            this.tubePitchEdit.HideControlWithEmptyNullValue = false;
            this.tubePitchEdit.IsDataRequired = false;
            this.tubePitchEdit.IsReadOnly = false;
            this.tubePitchEdit.Location = new System.Drawing.Point(313, 90);
            this.tubePitchEdit.Name = "tubePitchEdit";
            this.tubePitchEdit.NullValueText = "Required";
            this.tubePitchEdit.ShortCaptionText = null;
            this.tubePitchEdit.Size = new System.Drawing.Size(224, 20);
            this.tubePitchEdit.TabIndex = 7;
            this.tubePitchEdit.ToolTipText = "";
            this.tubePitchEdit.UomText = "";
            this.tubePitchEdit.UseDataAnnotations = true;
            // 
            // tubeInsertCB
            // 
            this.tubeInsertCB.EditValue = "";
            this.tubeInsertCB.EvvotixValue = null;
            this.tubeInsertCB.Location = new System.Drawing.Point(115, 224);
            this.tubeInsertCB.MaxValue = null;
            this.tubeInsertCB.MinValue = null;
            this.tubeInsertCB.Name = "tubeInsertCB";
            this.tubeInsertCB.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tubeInsertCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tubeInsertCB.Properties.DropDownRows = 25;
            this.tubeInsertCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubeInsertCB.Size = new System.Drawing.Size(120, 20);
            this.tubeInsertCB.TabIndex = 10;
            // 
            // tubeCountEdit
            // 
            this.tubeCountEdit.EvvotixValue = null;
            this.tubeCountEdit.Location = new System.Drawing.Point(114, 90);
            this.tubeCountEdit.Name = "tubeCountEdit";
            this.tubeCountEdit.Properties.NullValuePrompt = "Required";
            this.tubeCountEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.tubeCountEdit.Size = new System.Drawing.Size(100, 20);
            this.tubeCountEdit.TabIndex = 2;
            // 
            // tubeCountLbl
            // 
            this.tubeCountLbl.Location = new System.Drawing.Point(13, 93);
            this.tubeCountLbl.Name = "tubeCountLbl";
            this.tubeCountLbl.Size = new System.Drawing.Size(54, 13);
            this.tubeCountLbl.TabIndex = 124;
            this.tubeCountLbl.Text = "Tube count";
            this.tubeCountLbl.UseMnemonic = false;
            // 
            // tubeThicknessEdit
            // 
            this.tubeThicknessEdit.AllowUomSwitching = true;
            this.tubeThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubeThicknessEdit.CaptionText = "Tube thickness";
            this.tubeThicknessEdit.CausesValidation = false;
            this.tubeThicknessEdit.Description = null;
            this.tubeThicknessEdit.DisplayName = null;
            this.tubeThicknessEdit.EditorOffset = 101;
            this.tubeThicknessEdit.EditorWidth = 100;
            this.tubeThicknessEdit.FormatString = "###0.####";
            this.tubeThicknessEdit.IsDataRequired = true;
            this.tubeThicknessEdit.IsReadOnly = false;
            this.tubeThicknessEdit.Location = new System.Drawing.Point(13, 116);
            this.tubeThicknessEdit.Name = "tubeThicknessEdit";
            this.tubeThicknessEdit.NullValueText = "Required";
            this.tubeThicknessEdit.ShortCaption = null;
            this.tubeThicknessEdit.Size = new System.Drawing.Size(231, 20);
            this.tubeThicknessEdit.TabIndex = 3;
            this.tubeThicknessEdit.ToolTipText = "Tube thickness before finning";
            this.tubeThicknessEdit.UomText = "";
            // 
            // tubeLengthEdit
            // 
            this.tubeLengthEdit.AllowUomSwitching = true;
            this.tubeLengthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubeLengthEdit.CaptionText = "Tube length";
            this.tubeLengthEdit.CausesValidation = false;
            this.tubeLengthEdit.Description = null;
            this.tubeLengthEdit.DisplayName = null;
            this.tubeLengthEdit.EditorOffset = 82;
            this.tubeLengthEdit.EditorWidth = 100;
            this.tubeLengthEdit.FormatString = "###0.####";
            this.tubeLengthEdit.IsDataRequired = true;
            this.tubeLengthEdit.IsReadOnly = false;
            this.tubeLengthEdit.Location = new System.Drawing.Point(313, 64);
            this.tubeLengthEdit.Name = "tubeLengthEdit";
            this.tubeLengthEdit.NullValueText = "Required";
            this.tubeLengthEdit.ShortCaption = null;
            this.tubeLengthEdit.Size = new System.Drawing.Size(224, 20);
            this.tubeLengthEdit.TabIndex = 6;
            this.tubeLengthEdit.ToolTipText = "";
            this.tubeLengthEdit.UomText = "";
            // 
            // vesselCountEdit
            // 
            this.vesselCountEdit.AllowUomSwitching = false;
            this.vesselCountEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.vesselCountEdit.CaptionText = "Tube OD";
            this.vesselCountEdit.CausesValidation = false;
            this.vesselCountEdit.Description = null;
            this.vesselCountEdit.DisplayName = null;
            this.vesselCountEdit.EditorOffset = 101;
            this.vesselCountEdit.EditorWidth = 100;
            this.vesselCountEdit.FormatString = "###0.####";
            this.vesselCountEdit.IsDataRequired = true;
            this.vesselCountEdit.IsReadOnly = false;
            this.vesselCountEdit.Location = new System.Drawing.Point(13, 64);
            this.vesselCountEdit.Name = "vesselCountEdit";
            this.vesselCountEdit.NullValueText = "Required";
            this.vesselCountEdit.ShortCaption = null;
            this.vesselCountEdit.Size = new System.Drawing.Size(239, 20);
            this.vesselCountEdit.TabIndex = 1;
            this.vesselCountEdit.ToolTipText = "";
            this.vesselCountEdit.UomText = "";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(13, 41);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(49, 13);
            this.label57.TabIndex = 123;
            this.label57.Text = "Tube type";
            this.label57.UseMnemonic = false;
            // 
            // tubeTypeCB
            // 
            this.tubeTypeCB.EditValue = "";
            this.tubeTypeCB.EvvotixValue = null;
            this.tubeTypeCB.Location = new System.Drawing.Point(114, 38);
            this.tubeTypeCB.MaxValue = null;
            this.tubeTypeCB.MinValue = null;
            this.tubeTypeCB.Name = "tubeTypeCB";
            this.tubeTypeCB.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tubeTypeCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tubeTypeCB.Properties.DropDownRows = 25;
            this.tubeTypeCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubeTypeCB.Size = new System.Drawing.Size(100, 20);
            this.tubeTypeCB.TabIndex = 0;
            // 
            // myLabelControl9
            // 
            this.myLabelControl9.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl9.Appearance.Options.UseFont = true;
            this.myLabelControl9.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl9.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl9.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl9.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl9.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl9.AppearancePressed.Options.UseFont = true;
            this.myLabelControl9.Location = new System.Drawing.Point(13, 15);
            this.myLabelControl9.Margin = new System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl9.Name = "myLabelControl9";
            this.myLabelControl9.Size = new System.Drawing.Size(34, 13);
            this.myLabelControl9.TabIndex = 122;
            this.myLabelControl9.Text = "Tubes";
            this.myLabelControl9.UseMnemonic = false;
            // 
            // tubeHoleGrooveCountEdit
            // 
            this.tubeHoleGrooveCountEdit.EvvotixValue = null;
            this.tubeHoleGrooveCountEdit.Location = new System.Drawing.Point(116, 354);
            this.tubeHoleGrooveCountEdit.MaxValue = null;
            this.tubeHoleGrooveCountEdit.MinValue = null;
            this.tubeHoleGrooveCountEdit.Name = "tubeHoleGrooveCountEdit";
            this.tubeHoleGrooveCountEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tubeHoleGrooveCountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tubeHoleGrooveCountEdit.Properties.DisplayFormat.FormatString = "N0";
            this.tubeHoleGrooveCountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tubeHoleGrooveCountEdit.Properties.DropDownRows = 25;
            this.tubeHoleGrooveCountEdit.Properties.EditFormat.FormatString = "N0";
            this.tubeHoleGrooveCountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tubeHoleGrooveCountEdit.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.tubeHoleGrooveCountEdit.Size = new System.Drawing.Size(100, 20);
            this.tubeHoleGrooveCountEdit.TabIndex = 14;
            // 
            // myLabelControl13
            // 
            this.myLabelControl13.Location = new System.Drawing.Point(15, 357);
            this.myLabelControl13.Name = "myLabelControl13";
            this.myLabelControl13.Size = new System.Drawing.Size(89, 13);
            this.myLabelControl13.TabIndex = 133;
            this.myLabelControl13.Text = "Tube hole grooves";
            this.myLabelControl13.UseMnemonic = false;
            // 
            // mockupTubeJointEdit
            // 
            this.mockupTubeJointEdit.Location = new System.Drawing.Point(15, 380);
            this.mockupTubeJointEdit.Name = "mockupTubeJointEdit";
            this.mockupTubeJointEdit.Properties.Caption = "Mock-up tube-to-tubesheet joint";
            this.mockupTubeJointEdit.Size = new System.Drawing.Size(201, 19);
            this.mockupTubeJointEdit.TabIndex = 15;
            // 
            // tubeTubeshtJointCB
            // 
            this.tubeTubeshtJointCB.EvvotixValue = null;
            this.tubeTubeshtJointCB.Location = new System.Drawing.Point(116, 328);
            this.tubeTubeshtJointCB.MaxValue = null;
            this.tubeTubeshtJointCB.MinValue = null;
            this.tubeTubeshtJointCB.Name = "tubeTubeshtJointCB";
            this.tubeTubeshtJointCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tubeTubeshtJointCB.Properties.NullValuePrompt = "Required";
            this.tubeTubeshtJointCB.Properties.NullValuePromptShowForEmptyValue = true;
            this.tubeTubeshtJointCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubeTubeshtJointCB.Size = new System.Drawing.Size(180, 20);
            this.tubeTubeshtJointCB.TabIndex = 13;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(14, 331);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(73, 13);
            this.label36.TabIndex = 132;
            this.label36.Text = "Tube joint type";
            this.label36.UseMnemonic = false;
            // 
            // impingementTypeEdit
            // 
            this.impingementTypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.impingementTypeEdit.CaptionText = null;
            this.impingementTypeEdit.CausesValidation = false;
            this.impingementTypeEdit.EditorOffset = 101;
            this.impingementTypeEdit.EditorWidth = 100;
            this.impingementTypeEdit.IsDataRequired = false;
            this.impingementTypeEdit.IsReadOnly = false;
            this.impingementTypeEdit.Location = new System.Drawing.Point(13, 300);
            this.impingementTypeEdit.Name = "impingementTypeEdit";
            this.impingementTypeEdit.NullValueText = "Required";
            this.impingementTypeEdit.ShortCaptionText = null;
            this.impingementTypeEdit.Size = new System.Drawing.Size(319, 20);
            this.impingementTypeEdit.TabIndex = 10;
            this.impingementTypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.impingementTypeEdit.ToolTipText = "";
            // 
            // myLabelControl17
            // 
            this.myLabelControl17.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl17.Appearance.Options.UseFont = true;
            this.myLabelControl17.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl17.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl17.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl17.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl17.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl17.AppearancePressed.Options.UseFont = true;
            this.myLabelControl17.Location = new System.Drawing.Point(13, 274);
            this.myLabelControl17.Margin = new System.Windows.Forms.Padding(10, 36, 3, 10);
            this.myLabelControl17.Name = "myLabelControl17";
            this.myLabelControl17.Size = new System.Drawing.Size(139, 13);
            this.myLabelControl17.TabIndex = 122;
            this.myLabelControl17.Text = "Impingement Protection";
            this.myLabelControl17.UseMnemonic = false;
            // 
            // myLabelControl18
            // 
            this.myLabelControl18.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl18.Appearance.Options.UseFont = true;
            this.myLabelControl18.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl18.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl18.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl18.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl18.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl18.AppearancePressed.Options.UseFont = true;
            this.myLabelControl18.Location = new System.Drawing.Point(13, 15);
            this.myLabelControl18.Margin = new System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl18.Name = "myLabelControl18";
            this.myLabelControl18.Size = new System.Drawing.Size(43, 13);
            this.myLabelControl18.TabIndex = 99;
            this.myLabelControl18.Text = "Options";
            this.myLabelControl18.UseMnemonic = false;
            // 
            // myLabelControl19
            // 
            this.myLabelControl19.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl19.Appearance.Options.UseFont = true;
            this.myLabelControl19.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl19.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl19.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl19.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl19.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl19.AppearancePressed.Options.UseFont = true;
            this.myLabelControl19.Location = new System.Drawing.Point(13, 15);
            this.myLabelControl19.Margin = new System.Windows.Forms.Padding(10, 12, 3, 8);
            this.myLabelControl19.Name = "myLabelControl19";
            this.myLabelControl19.Size = new System.Drawing.Size(100, 13);
            this.myLabelControl19.TabIndex = 106;
            this.myLabelControl19.Text = "Design Conditions";
            this.myLabelControl19.UseMnemonic = false;
            // 
            // myLabelControl20
            // 
            this.myLabelControl20.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl20.Appearance.Options.UseFont = true;
            this.myLabelControl20.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl20.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl20.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl20.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl20.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl20.AppearancePressed.Options.UseFont = true;
            this.myLabelControl20.Location = new System.Drawing.Point(13, 15);
            this.myLabelControl20.Margin = new System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl20.Name = "myLabelControl20";
            this.myLabelControl20.Size = new System.Drawing.Size(42, 13);
            this.myLabelControl20.TabIndex = 99;
            this.myLabelControl20.Text = "Nozzles";
            this.myLabelControl20.UseMnemonic = false;
            // 
            // myLabelControl21
            // 
            this.myLabelControl21.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl21.Appearance.Options.UseFont = true;
            this.myLabelControl21.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl21.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl21.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl21.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl21.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl21.AppearancePressed.Options.UseFont = true;
            this.myLabelControl21.Location = new System.Drawing.Point(13, 15);
            this.myLabelControl21.Margin = new System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl21.Name = "myLabelControl21";
            this.myLabelControl21.Size = new System.Drawing.Size(65, 13);
            this.myLabelControl21.TabIndex = 123;
            this.myLabelControl21.Text = "Installation";
            this.myLabelControl21.UseMnemonic = false;
            // 
            // myLabelControl24
            // 
            this.myLabelControl24.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl24.Appearance.Options.UseFont = true;
            this.myLabelControl24.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl24.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl24.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl24.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl24.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl24.AppearancePressed.Options.UseFont = true;
            this.myLabelControl24.Location = new System.Drawing.Point(14, 201);
            this.myLabelControl24.Margin = new System.Windows.Forms.Padding(10, 36, 3, 10);
            this.myLabelControl24.Name = "myLabelControl24";
            this.myLabelControl24.Size = new System.Drawing.Size(72, 13);
            this.myLabelControl24.TabIndex = 134;
            this.myLabelControl24.Text = "Tube Inserts";
            this.myLabelControl24.UseMnemonic = false;
            // 
            // myLabelControl25
            // 
            this.myLabelControl25.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl25.Appearance.Options.UseFont = true;
            this.myLabelControl25.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl25.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl25.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl25.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl25.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl25.AppearancePressed.Options.UseFont = true;
            this.myLabelControl25.Location = new System.Drawing.Point(14, 305);
            this.myLabelControl25.Margin = new System.Windows.Forms.Padding(10, 36, 3, 10);
            this.myLabelControl25.Name = "myLabelControl25";
            this.myLabelControl25.Size = new System.Drawing.Size(138, 13);
            this.myLabelControl25.TabIndex = 135;
            this.myLabelControl25.Text = "Tube Joint Configuration";
            this.myLabelControl25.UseMnemonic = false;
            // 
            // shellOutletTempEdit
            // 
            this.shellOutletTempEdit.AllowUomSwitching = true;
            this.shellOutletTempEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellOutletTempEdit.CaptionText = "";
            this.shellOutletTempEdit.CausesValidation = false;
            this.shellOutletTempEdit.DataAnnotationDisplayNameDisabled = false;
            this.shellOutletTempEdit.Description = null;
            this.shellOutletTempEdit.DisplayName = null;
            this.shellOutletTempEdit.EditorOffset = 0;
            this.shellOutletTempEdit.EditorWidth = 100;
            this.shellOutletTempEdit.FormatString = "0.####";
            this.shellOutletTempEdit.HideControlWithEmptyNullValue = false;
            this.shellOutletTempEdit.IsDataRequired = false;
            this.shellOutletTempEdit.IsReadOnly = false;
            this.shellOutletTempEdit.Location = new System.Drawing.Point(115, 288);
            this.shellOutletTempEdit.Name = "shellOutletTempEdit";
            this.shellOutletTempEdit.NullValueText = "";
            this.shellOutletTempEdit.ShortCaptionText = null;
            this.shellOutletTempEdit.Size = new System.Drawing.Size(102, 20);
            this.shellOutletTempEdit.TabIndex = 19;
            this.shellOutletTempEdit.ToolTipText = "";
            this.shellOutletTempEdit.UomText = "";
            this.shellOutletTempEdit.UseDataAnnotations = true;
            // 
            // chanOutletTempEdit
            // 
            this.chanOutletTempEdit.AllowUomSwitching = true;
            this.chanOutletTempEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.chanOutletTempEdit.CaptionText = "";
            this.chanOutletTempEdit.CausesValidation = false;
            this.chanOutletTempEdit.DataAnnotationDisplayNameDisabled = false;
            this.chanOutletTempEdit.Description = null;
            this.chanOutletTempEdit.DisplayName = null;
            this.chanOutletTempEdit.EditorOffset = 0;
            this.chanOutletTempEdit.EditorWidth = 100;
            this.chanOutletTempEdit.FormatString = "0.####";
            this.chanOutletTempEdit.HideControlWithEmptyNullValue = false;
            this.chanOutletTempEdit.IsDataRequired = false;
            this.chanOutletTempEdit.IsReadOnly = false;
            this.chanOutletTempEdit.Location = new System.Drawing.Point(221, 288);
            this.chanOutletTempEdit.Name = "chanOutletTempEdit";
            this.chanOutletTempEdit.NullValueText = "";
            this.chanOutletTempEdit.ShortCaptionText = null;
            this.chanOutletTempEdit.Size = new System.Drawing.Size(135, 20);
            this.chanOutletTempEdit.TabIndex = 20;
            this.chanOutletTempEdit.ToolTipText = "";
            this.chanOutletTempEdit.UomText = "";
            this.chanOutletTempEdit.UseDataAnnotations = true;
            // 
            // myLabelControl26
            // 
            this.myLabelControl26.Location = new System.Drawing.Point(13, 291);
            this.myLabelControl26.Name = "myLabelControl26";
            this.myLabelControl26.Size = new System.Drawing.Size(93, 13);
            this.myLabelControl26.TabIndex = 109;
            this.myLabelControl26.Text = "Outlet temperature";
            this.myLabelControl26.UseMnemonic = false;
            // 
            // myLabelControl6
            // 
            this.myLabelControl6.Location = new System.Drawing.Point(13, 197);
            this.myLabelControl6.Name = "myLabelControl6";
            this.myLabelControl6.Size = new System.Drawing.Size(79, 13);
            this.myLabelControl6.TabIndex = 109;
            this.myLabelControl6.Text = "Nitrogen blanket";
            this.myLabelControl6.UseMnemonic = false;
            // 
            // nitrogenBlanketEdit
            // 
            this.nitrogenBlanketEdit.EvvotixValue = null;
            this.nitrogenBlanketEdit.Location = new System.Drawing.Point(129, 194);
            this.nitrogenBlanketEdit.MaxValue = null;
            this.nitrogenBlanketEdit.MinValue = null;
            this.nitrogenBlanketEdit.Name = "nitrogenBlanketEdit";
            this.nitrogenBlanketEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nitrogenBlanketEdit.Properties.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.nitrogenBlanketEdit.Properties.NullValuePrompt = "Required";
            this.nitrogenBlanketEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.nitrogenBlanketEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.nitrogenBlanketEdit.Size = new System.Drawing.Size(140, 20);
            this.nitrogenBlanketEdit.TabIndex = 9;
            // 
            // heliumLbl
            // 
            this.heliumLbl.Location = new System.Drawing.Point(13, 171);
            this.heliumLbl.Name = "heliumLbl";
            this.heliumLbl.Size = new System.Drawing.Size(75, 13);
            this.heliumLbl.TabIndex = 108;
            this.heliumLbl.Text = "Helium leak test";
            this.heliumLbl.UseMnemonic = false;
            // 
            // heliumLeakTestEdit
            // 
            this.heliumLeakTestEdit.EvvotixValue = null;
            this.heliumLeakTestEdit.Location = new System.Drawing.Point(129, 168);
            this.heliumLeakTestEdit.MaxValue = null;
            this.heliumLeakTestEdit.MinValue = null;
            this.heliumLeakTestEdit.Name = "heliumLeakTestEdit";
            this.heliumLeakTestEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.heliumLeakTestEdit.Properties.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.heliumLeakTestEdit.Properties.NullValuePrompt = "Required";
            this.heliumLeakTestEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.heliumLeakTestEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.heliumLeakTestEdit.Size = new System.Drawing.Size(140, 20);
            this.heliumLeakTestEdit.TabIndex = 5;
            // 
            // shellInsulationThicknessEdit
            // 
            this.shellInsulationThicknessEdit.AllowUomSwitching = true;
            this.shellInsulationThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellInsulationThicknessEdit.CaptionText = "";
            this.shellInsulationThicknessEdit.CausesValidation = false;
            this.shellInsulationThicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.shellInsulationThicknessEdit.Description = null;
            this.shellInsulationThicknessEdit.DisplayName = null;
            this.shellInsulationThicknessEdit.EditorOffset = 0;
            this.shellInsulationThicknessEdit.EditorWidth = 100;
            this.shellInsulationThicknessEdit.FormatString = "0.####";
            this.shellInsulationThicknessEdit.HideControlWithEmptyNullValue = false;
            this.shellInsulationThicknessEdit.IsDataRequired = false;
            this.shellInsulationThicknessEdit.IsReadOnly = false;
            this.shellInsulationThicknessEdit.Location = new System.Drawing.Point(115, 236);
            this.shellInsulationThicknessEdit.Name = "shellInsulationThicknessEdit";
            this.shellInsulationThicknessEdit.NullValueText = "";
            this.shellInsulationThicknessEdit.ShortCaptionText = null;
            this.shellInsulationThicknessEdit.Size = new System.Drawing.Size(102, 20);
            this.shellInsulationThicknessEdit.TabIndex = 15;
            this.shellInsulationThicknessEdit.ToolTipText = "";
            this.shellInsulationThicknessEdit.UomText = "";
            this.shellInsulationThicknessEdit.UseDataAnnotations = true;
            // 
            // chanInsulationThicknessEdit
            // 
            this.chanInsulationThicknessEdit.AllowUomSwitching = true;
            this.chanInsulationThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.chanInsulationThicknessEdit.CaptionText = "";
            this.chanInsulationThicknessEdit.CausesValidation = false;
            this.chanInsulationThicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.chanInsulationThicknessEdit.Description = null;
            this.chanInsulationThicknessEdit.DisplayName = null;
            this.chanInsulationThicknessEdit.EditorOffset = 0;
            this.chanInsulationThicknessEdit.EditorWidth = 100;
            this.chanInsulationThicknessEdit.FormatString = "0.####";
            this.chanInsulationThicknessEdit.HideControlWithEmptyNullValue = false;
            this.chanInsulationThicknessEdit.IsDataRequired = false;
            this.chanInsulationThicknessEdit.IsReadOnly = false;
            this.chanInsulationThicknessEdit.Location = new System.Drawing.Point(221, 236);
            this.chanInsulationThicknessEdit.Name = "chanInsulationThicknessEdit";
            this.chanInsulationThicknessEdit.NullValueText = "";
            this.chanInsulationThicknessEdit.ShortCaptionText = null;
            this.chanInsulationThicknessEdit.Size = new System.Drawing.Size(135, 20);
            this.chanInsulationThicknessEdit.TabIndex = 16;
            this.chanInsulationThicknessEdit.ToolTipText = "";
            this.chanInsulationThicknessEdit.UomText = "";
            this.chanInsulationThicknessEdit.UseDataAnnotations = true;
            // 
            // myLabelControl27
            // 
            this.myLabelControl27.Location = new System.Drawing.Point(13, 239);
            this.myLabelControl27.Name = "myLabelControl27";
            this.myLabelControl27.Size = new System.Drawing.Size(94, 13);
            this.myLabelControl27.TabIndex = 116;
            this.myLabelControl27.Text = "Insulation thickness";
            this.myLabelControl27.UseMnemonic = false;
            // 
            // heatTreatUBendEdit
            // 
            this.heatTreatUBendEdit.EvvotixValue = null;
            this.heatTreatUBendEdit.Location = new System.Drawing.Point(115, 354);
            this.heatTreatUBendEdit.Name = "heatTreatUBendEdit";
            this.heatTreatUBendEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.heatTreatUBendEdit.Size = new System.Drawing.Size(100, 20);
            this.heatTreatUBendEdit.TabIndex = 22;
            // 
            // uTubeHeatTreatLabel
            // 
            this.uTubeHeatTreatLabel.Location = new System.Drawing.Point(13, 357);
            this.uTubeHeatTreatLabel.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.uTubeHeatTreatLabel.Name = "uTubeHeatTreatLabel";
            this.uTubeHeatTreatLabel.Size = new System.Drawing.Size(92, 13);
            this.uTubeHeatTreatLabel.TabIndex = 119;
            this.uTubeHeatTreatLabel.Text = "Heat treat u-bends";
            this.uTubeHeatTreatLabel.UseMnemonic = false;
            // 
            // uTubeHeatTreatQuantiyEdit
            // 
            this.uTubeHeatTreatQuantiyEdit.AllowUomSwitching = false;
            this.uTubeHeatTreatQuantiyEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.uTubeHeatTreatQuantiyEdit.CaptionText = "Quantity";
            this.uTubeHeatTreatQuantiyEdit.CausesValidation = false;
            this.uTubeHeatTreatQuantiyEdit.DataAnnotationDisplayNameDisabled = false;
            this.uTubeHeatTreatQuantiyEdit.Description = null;
            this.uTubeHeatTreatQuantiyEdit.DisplayName = null;
            this.uTubeHeatTreatQuantiyEdit.EditorOffset = 45;
            this.uTubeHeatTreatQuantiyEdit.EditorWidth = 100;
            this.uTubeHeatTreatQuantiyEdit.FormatString = "###0.####";
            this.uTubeHeatTreatQuantiyEdit.HideControlWithEmptyNullValue = false;
            this.uTubeHeatTreatQuantiyEdit.IsDataRequired = false;
            this.uTubeHeatTreatQuantiyEdit.IsReadOnly = false;
            this.uTubeHeatTreatQuantiyEdit.Location = new System.Drawing.Point(242, 354);
            this.uTubeHeatTreatQuantiyEdit.Name = "uTubeHeatTreatQuantiyEdit";
            this.uTubeHeatTreatQuantiyEdit.NullValueText = "Program";
            this.uTubeHeatTreatQuantiyEdit.ShortCaptionText = null;
            this.uTubeHeatTreatQuantiyEdit.Size = new System.Drawing.Size(203, 20);
            this.uTubeHeatTreatQuantiyEdit.TabIndex = 23;
            this.uTubeHeatTreatQuantiyEdit.ToolTipText = "";
            this.uTubeHeatTreatQuantiyEdit.UomText = "U\'s";
            this.uTubeHeatTreatQuantiyEdit.UseDataAnnotations = true;
            // 
            // apiLbl
            // 
            this.apiLbl.Location = new System.Drawing.Point(13, 119);
            this.apiLbl.Name = "apiLbl";
            this.apiLbl.Size = new System.Drawing.Size(38, 13);
            this.apiLbl.TabIndex = 117;
            this.apiLbl.Text = "API 660";
            this.apiLbl.UseMnemonic = false;
            // 
            // api660Edit
            // 
            this.api660Edit.EvvotixValue = null;
            this.api660Edit.Location = new System.Drawing.Point(129, 116);
            this.api660Edit.MaxValue = null;
            this.api660Edit.MinValue = null;
            this.api660Edit.Name = "api660Edit";
            this.api660Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.api660Edit.Properties.NullValuePrompt = "Required";
            this.api660Edit.Properties.NullValuePromptShowForEmptyValue = true;
            this.api660Edit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.api660Edit.Size = new System.Drawing.Size(140, 20);
            this.api660Edit.TabIndex = 3;
            // 
            // myLabelControl1
            // 
            this.myLabelControl1.Location = new System.Drawing.Point(13, 145);
            this.myLabelControl1.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(53, 13);
            this.myLabelControl1.TabIndex = 116;
            this.myLabelControl1.Text = "TEMA class";
            this.myLabelControl1.UseMnemonic = false;
            // 
            // temaClassEdit
            // 
            this.temaClassEdit.EvvotixValue = null;
            this.temaClassEdit.Location = new System.Drawing.Point(129, 142);
            this.temaClassEdit.MaxValue = null;
            this.temaClassEdit.MinValue = null;
            this.temaClassEdit.Name = "temaClassEdit";
            this.temaClassEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.temaClassEdit.Properties.NullValuePrompt = "Required";
            this.temaClassEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.temaClassEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.temaClassEdit.Size = new System.Drawing.Size(140, 20);
            this.temaClassEdit.TabIndex = 4;
            // 
            // myLabelControl28
            // 
            this.myLabelControl28.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl28.Appearance.Options.UseFont = true;
            this.myLabelControl28.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl28.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl28.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl28.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl28.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl28.AppearancePressed.Options.UseFont = true;
            this.myLabelControl28.Location = new System.Drawing.Point(13, 542);
            this.myLabelControl28.Margin = new System.Windows.Forms.Padding(10, 33, 3, 10);
            this.myLabelControl28.Name = "myLabelControl28";
            this.myLabelControl28.Size = new System.Drawing.Size(110, 13);
            this.myLabelControl28.TabIndex = 123;
            this.myLabelControl28.Text = "Longitudinal Baffles";
            this.myLabelControl28.UseMnemonic = false;
            // 
            // longBaffleLengthEdit
            // 
            this.longBaffleLengthEdit.AllowUomSwitching = true;
            this.longBaffleLengthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.longBaffleLengthEdit.CaptionText = "Long baffle length";
            this.longBaffleLengthEdit.CausesValidation = false;
            this.longBaffleLengthEdit.DataAnnotationDisplayNameDisabled = false;
            this.longBaffleLengthEdit.Description = null;
            this.longBaffleLengthEdit.DisplayName = null;
            this.longBaffleLengthEdit.EditorOffset = 116;
            this.longBaffleLengthEdit.EditorWidth = 100;
            this.longBaffleLengthEdit.FormatString = "###0.####";
            this.longBaffleLengthEdit.HideControlWithEmptyNullValue = false;
            this.longBaffleLengthEdit.IsDataRequired = false;
            this.longBaffleLengthEdit.IsReadOnly = false;
            this.longBaffleLengthEdit.Location = new System.Drawing.Point(13, 568);
            this.longBaffleLengthEdit.Name = "longBaffleLengthEdit";
            this.longBaffleLengthEdit.NullValueText = "";
            this.longBaffleLengthEdit.ShortCaptionText = null;
            this.longBaffleLengthEdit.Size = new System.Drawing.Size(267, 20);
            this.longBaffleLengthEdit.TabIndex = 20;
            this.longBaffleLengthEdit.ToolTipText = "";
            this.longBaffleLengthEdit.UomText = "";
            this.longBaffleLengthEdit.UseDataAnnotations = true;
            // 
            // frontHeadLocationEdit
            // 
            this.frontHeadLocationEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.frontHeadLocationEdit.CaptionText = "Front head location";
            this.frontHeadLocationEdit.CausesValidation = false;
            this.frontHeadLocationEdit.EditorOffset = 96;
            this.frontHeadLocationEdit.EditorWidth = 100;
            this.frontHeadLocationEdit.IsDataRequired = false;
            this.frontHeadLocationEdit.IsReadOnly = false;
            this.frontHeadLocationEdit.Location = new System.Drawing.Point(357, 91);
            this.frontHeadLocationEdit.Name = "frontHeadLocationEdit";
            this.frontHeadLocationEdit.NullValueText = "Required";
            this.frontHeadLocationEdit.Size = new System.Drawing.Size(230, 20);
            this.frontHeadLocationEdit.SvgImageCollection = null;
            this.frontHeadLocationEdit.TabIndex = 14;
            this.frontHeadLocationEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frontHeadLocationEdit.ToolTipText = "";
            // 
            // tubesheetTypesEdit
            // 
            this.tubesheetTypesEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubesheetTypesEdit.CaptionText = "Tubesheet type";
            this.tubesheetTypesEdit.CausesValidation = false;
            this.tubesheetTypesEdit.EditorOffset = 116;
            this.tubesheetTypesEdit.EditorWidth = 180;
            this.tubesheetTypesEdit.IsDataRequired = false;
            this.tubesheetTypesEdit.IsReadOnly = false;
            this.tubesheetTypesEdit.Location = new System.Drawing.Point(13, 64);
            this.tubesheetTypesEdit.Name = "tubesheetTypesEdit";
            this.tubesheetTypesEdit.NullValueText = "Required";
            this.tubesheetTypesEdit.Size = new System.Drawing.Size(338, 20);
            this.tubesheetTypesEdit.SvgImageCollection = null;
            this.tubesheetTypesEdit.TabIndex = 1;
            this.tubesheetTypesEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubesheetTypesEdit.ToolTipText = "";
            // 
            // doubleTubesheetGapEdit
            // 
            this.doubleTubesheetGapEdit.AllowUomSwitching = true;
            this.doubleTubesheetGapEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.doubleTubesheetGapEdit.CaptionText = "Double tubesheet gap";
            this.doubleTubesheetGapEdit.CausesValidation = false;
            this.doubleTubesheetGapEdit.DataAnnotationDisplayNameDisabled = false;
            this.doubleTubesheetGapEdit.Description = null;
            this.doubleTubesheetGapEdit.DisplayName = null;
            this.doubleTubesheetGapEdit.EditorOffset = 116;
            this.doubleTubesheetGapEdit.EditorWidth = 140;
            this.doubleTubesheetGapEdit.FormatString = "###0.####";
            this.doubleTubesheetGapEdit.HideControlWithEmptyNullValue = false;
            this.doubleTubesheetGapEdit.IsDataRequired = false;
            this.doubleTubesheetGapEdit.IsReadOnly = false;
            this.doubleTubesheetGapEdit.Location = new System.Drawing.Point(13, 90);
            this.doubleTubesheetGapEdit.Name = "doubleTubesheetGapEdit";
            this.doubleTubesheetGapEdit.NullValueText = "Required";
            this.doubleTubesheetGapEdit.ShortCaptionText = null;
            this.doubleTubesheetGapEdit.Size = new System.Drawing.Size(278, 20);
            this.doubleTubesheetGapEdit.TabIndex = 2;
            this.doubleTubesheetGapEdit.ToolTipText = "";
            this.doubleTubesheetGapEdit.UomText = "";
            this.doubleTubesheetGapEdit.UseDataAnnotations = true;
            // 
            // myLabelControl29
            // 
            this.myLabelControl29.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl29.Appearance.Options.UseFont = true;
            this.myLabelControl29.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl29.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl29.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl29.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl29.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl29.AppearancePressed.Options.UseFont = true;
            this.myLabelControl29.Location = new System.Drawing.Point(13, 624);
        }
    }
}
