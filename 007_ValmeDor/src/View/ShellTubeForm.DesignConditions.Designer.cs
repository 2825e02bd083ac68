namespace ValmeDor.View {
    using global::DevExpress.XtraEditors;

    internal partial class ShellTubeForm : ExchForm {
        private void InitializeComponentPart3() {
            this.myLabelControl8.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl8.AppearanceHovered.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl8.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl8.AppearancePressed.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl8.AppearancePressed.Options.UseFont = true;
            this.myLabelControl8.Location = new global::System.Drawing.Point(13, 284);
            this.myLabelControl8.Margin = new global::System.Windows.Forms.Padding(10, 36, 3, 10);
            this.myLabelControl8.Name = "myLabelControl8";
            this.myLabelControl8.Size = new global::System.Drawing.Size(53, 13);
            this.myLabelControl8.TabIndex = 59;
            this.myLabelControl8.Text = "Materials";
            this.myLabelControl8.UseMnemonic = false;

            this.operatingCasesBtn.Location = new global::System.Drawing.Point(13, 319);
            this.operatingCasesBtn.Margin = new global::System.Windows.Forms.Padding(3, 12, 12, 3);
            this.operatingCasesBtn.Name = "operatingCasesBtn";
            this.operatingCasesBtn.ShowFocusRectangle = global::DevExpress.Utils.DefaultBoolean.False;
            this.operatingCasesBtn.Size = new global::System.Drawing.Size(308, 23);
            this.operatingCasesBtn.TabIndex = 21;
            this.operatingCasesBtn.Text = "Operating (Thermal Expansion) Cases...";

            this.myLabelControl4.Location = new global::System.Drawing.Point(347, 161);
            this.myLabelControl4.Name = "myLabelControl4";
            this.myLabelControl4.Size = new global::System.Drawing.Size(36, 13);
            this.myLabelControl4.TabIndex = 83;
            this.myLabelControl4.Text = "Method";
            this.myLabelControl4.UseMnemonic = false;

            this.chanCorAllowEdit.AllowUomSwitching = true;
            this.chanCorAllowEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.chanCorAllowEdit.CaptionText = "";
            this.chanCorAllowEdit.CausesValidation = false;
            this.chanCorAllowEdit.DataAnnotationDisplayNameDisabled = false;
            this.chanCorAllowEdit.Description = null;
            this.chanCorAllowEdit.DisplayName = null;
            this.chanCorAllowEdit.EditorOffset = 0;
            this.chanCorAllowEdit.EditorWidth = 100;
            this.chanCorAllowEdit.FormatString = "0.####";
            this.chanCorAllowEdit.HideControlWithEmptyNullValue = false;
            this.chanCorAllowEdit.IsDataRequired = false;
            this.chanCorAllowEdit.IsReadOnly = false;
            this.chanCorAllowEdit.Location = new global::System.Drawing.Point(221, 132);
            this.chanCorAllowEdit.Name = "chanCorAllowEdit";
            this.chanCorAllowEdit.NullValueText = "Required";
            this.chanCorAllowEdit.ShortCaptionText = null;
            this.chanCorAllowEdit.Size = new global::System.Drawing.Size(135, 20);
            this.chanCorAllowEdit.TabIndex = 7;
            this.chanCorAllowEdit.ToolTipText = "";
            this.chanCorAllowEdit.UomText = "";
            this.chanCorAllowEdit.UseDataAnnotations = true;

            this.heatTreatTypeEdit.EvvotixValue = null;
            this.heatTreatTypeEdit.Location = new global::System.Drawing.Point(389, 158);
            this.heatTreatTypeEdit.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            this.heatTreatTypeEdit.Name = "heatTreatTypeEdit";
            this.heatTreatTypeEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.heatTreatTypeEdit.Size = new global::System.Drawing.Size(123, 20);
            this.heatTreatTypeEdit.TabIndex = 10;

            this.paintLabel.Location = new global::System.Drawing.Point(13, 213);
            this.paintLabel.Name = "paintLabel";
            this.paintLabel.Size = new global::System.Drawing.Size(38, 13);
            this.paintLabel.TabIndex = 79;
            this.paintLabel.Text = "Painting";
            this.paintLabel.UseMnemonic = false;

            this.rtLabel.Location = new global::System.Drawing.Point(13, 187);
            this.rtLabel.Name = "rtLabel";
            this.rtLabel.Size = new global::System.Drawing.Size(61, 13);
            this.rtLabel.TabIndex = 77;
            this.rtLabel.Text = "Radiography";
            this.rtLabel.UseMnemonic = false;

            this.heatTreatLbl.Location = new global::System.Drawing.Point(13, 161);
            this.heatTreatLbl.Name = "heatTreatLbl";
            this.heatTreatLbl.Size = new global::System.Drawing.Size(74, 13);
            this.heatTreatLbl.TabIndex = 74;
            this.heatTreatLbl.Text = "Heat treatment";
            this.heatTreatLbl.UseMnemonic = false;

            this.tubesideHeatTreatmentEdit.EvvotixValue = null;
            this.tubesideHeatTreatmentEdit.Location = new global::System.Drawing.Point(221, 158);
            this.tubesideHeatTreatmentEdit.MaxValue = null;
            this.tubesideHeatTreatmentEdit.MinValue = null;
            this.tubesideHeatTreatmentEdit.Name = "tubesideHeatTreatmentEdit";
            this.tubesideHeatTreatmentEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tubesideHeatTreatmentEdit.Properties.DropDownRows = 25;
            this.tubesideHeatTreatmentEdit.Properties.NullValuePrompt = "Required";
            this.tubesideHeatTreatmentEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.tubesideHeatTreatmentEdit.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubesideHeatTreatmentEdit.Size = new global::System.Drawing.Size(100, 20);
            this.tubesideHeatTreatmentEdit.TabIndex = 9;

            this.channelRadiographyEdit.EvvotixValue = null;
            this.channelRadiographyEdit.Location = new global::System.Drawing.Point(221, 184);
            this.channelRadiographyEdit.MaxValue = null;
            this.channelRadiographyEdit.MinValue = null;
            this.channelRadiographyEdit.Name = "channelRadiographyEdit";
            this.channelRadiographyEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.channelRadiographyEdit.Properties.DropDownRows = 25;
            this.channelRadiographyEdit.Properties.NullValuePrompt = "Required";
            this.channelRadiographyEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.channelRadiographyEdit.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.channelRadiographyEdit.Size = new global::System.Drawing.Size(100, 20);
            this.channelRadiographyEdit.TabIndex = 12;

            this.shellsideRadiographyEdit.EvvotixValue = null;
            this.shellsideRadiographyEdit.Location = new global::System.Drawing.Point(115, 184);
            this.shellsideRadiographyEdit.MaxValue = null;
            this.shellsideRadiographyEdit.MinValue = null;
            this.shellsideRadiographyEdit.Name = "shellsideRadiographyEdit";
            this.shellsideRadiographyEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.shellsideRadiographyEdit.Properties.DropDownRows = 25;
            this.shellsideRadiographyEdit.Properties.NullValuePrompt = "Required";
            this.shellsideRadiographyEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.shellsideRadiographyEdit.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shellsideRadiographyEdit.Size = new global::System.Drawing.Size(100, 20);
            this.shellsideRadiographyEdit.TabIndex = 11;

            this.shellsideHeatTreatmentEdit.EvvotixValue = null;
            this.shellsideHeatTreatmentEdit.Location = new global::System.Drawing.Point(115, 158);
            this.shellsideHeatTreatmentEdit.MaxValue = null;
            this.shellsideHeatTreatmentEdit.MinValue = null;
            this.shellsideHeatTreatmentEdit.Name = "shellsideHeatTreatmentEdit";
            this.shellsideHeatTreatmentEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.shellsideHeatTreatmentEdit.Properties.DropDownRows = 25;
            this.shellsideHeatTreatmentEdit.Properties.NullValuePrompt = "Required";
            this.shellsideHeatTreatmentEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.shellsideHeatTreatmentEdit.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shellsideHeatTreatmentEdit.Size = new global::System.Drawing.Size(100, 20);
            this.shellsideHeatTreatmentEdit.TabIndex = 8;

            this.chanDesignTempEdit.AllowUomSwitching = true;
            this.chanDesignTempEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.chanDesignTempEdit.CaptionText = "";
            this.chanDesignTempEdit.CausesValidation = false;
            this.chanDesignTempEdit.DataAnnotationDisplayNameDisabled = false;
            this.chanDesignTempEdit.Description = null;
            this.chanDesignTempEdit.DisplayName = null;
            this.chanDesignTempEdit.EditorOffset = 0;
            this.chanDesignTempEdit.EditorWidth = 100;
            this.chanDesignTempEdit.FormatString = "0.####";
            this.chanDesignTempEdit.HideControlWithEmptyNullValue = false;
            this.chanDesignTempEdit.IsDataRequired = false;
            this.chanDesignTempEdit.IsReadOnly = false;
            this.chanDesignTempEdit.Location = new global::System.Drawing.Point(221, 80);
            this.chanDesignTempEdit.Name = "chanDesignTempEdit";
            this.chanDesignTempEdit.NullValueText = "Required";
            this.chanDesignTempEdit.ShortCaptionText = null;
            this.chanDesignTempEdit.Size = new global::System.Drawing.Size(135, 20);
            this.chanDesignTempEdit.TabIndex = 3;
            this.chanDesignTempEdit.ToolTipText = "";
            this.chanDesignTempEdit.UomText = "";
            this.chanDesignTempEdit.UseDataAnnotations = true;

            this.chanDesignPressEdit.AllowUomSwitching = true;
            this.chanDesignPressEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.chanDesignPressEdit.CaptionText = "";
            this.chanDesignPressEdit.CausesValidation = false;
            this.chanDesignPressEdit.DataAnnotationDisplayNameDisabled = false;
            this.chanDesignPressEdit.Description = null;
            this.chanDesignPressEdit.DisplayName = null;
            this.chanDesignPressEdit.EditorOffset = 0;
            this.chanDesignPressEdit.EditorWidth = 100;
            this.chanDesignPressEdit.FormatString = "0.####";
            this.chanDesignPressEdit.HideControlWithEmptyNullValue = false;
            this.chanDesignPressEdit.IsDataRequired = false;
            this.chanDesignPressEdit.IsReadOnly = false;
            this.chanDesignPressEdit.Location = new global::System.Drawing.Point(221, 54);
            this.chanDesignPressEdit.Name = "chanDesignPressEdit";
            this.chanDesignPressEdit.NullValueText = "Required";
            this.chanDesignPressEdit.ShortCaptionText = null;
            this.chanDesignPressEdit.Size = new global::System.Drawing.Size(162, 20);
            this.chanDesignPressEdit.TabIndex = 1;
            this.chanDesignPressEdit.ToolTipText = "";
            this.chanDesignPressEdit.UomText = "";
            this.chanDesignPressEdit.UseDataAnnotations = true;

            this.corrAllowLbl.Location = new global::System.Drawing.Point(13, 135);
            this.corrAllowLbl.Name = "corrAllowLbl";
            this.corrAllowLbl.Size = new global::System.Drawing.Size(96, 13);
            this.corrAllowLbl.TabIndex = 71;
            this.corrAllowLbl.Text = "Corrosion allowance";
            this.corrAllowLbl.UseMnemonic = false;

            this.shellCorAllowEdit.EvvotixValue = null;
            this.shellCorAllowEdit.Location = new global::System.Drawing.Point(115, 132);
            this.shellCorAllowEdit.Name = "shellCorAllowEdit";
            this.shellCorAllowEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.shellCorAllowEdit.Properties.DisplayFormat.FormatString = "0.####";
            this.shellCorAllowEdit.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.shellCorAllowEdit.Properties.EditFormat.FormatString = "0.####";
            this.shellCorAllowEdit.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.shellCorAllowEdit.Size = new global::System.Drawing.Size(100, 20);
            this.shellCorAllowEdit.TabIndex = 6;

            this.tempLbl.Location = new global::System.Drawing.Point(13, 84);
            this.tempLbl.Name = "tempLbl";
            this.tempLbl.Size = new global::System.Drawing.Size(95, 13);
            this.tempLbl.TabIndex = 70;
            this.tempLbl.Text = "Design temperature";
            this.tempLbl.UseMnemonic = false;

            this.pressLbl.Location = new global::System.Drawing.Point(13, 57);
            this.pressLbl.Margin = new global::System.Windows.Forms.Padding(6, 12, 3, 3);
            this.pressLbl.Name = "pressLbl";
            this.pressLbl.Size = new global::System.Drawing.Size(77, 13);
            this.pressLbl.TabIndex = 69;
            this.pressLbl.Text = "Design pressure";
            this.pressLbl.UseMnemonic = false;

            this.shellDesignTempTB.EvvotixValue = null;
            this.shellDesignTempTB.Location = new global::System.Drawing.Point(115, 80);
            this.shellDesignTempTB.Name = "shellDesignTempTB";
            this.shellDesignTempTB.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.shellDesignTempTB.Properties.DisplayFormat.FormatString = "0.####";
            this.shellDesignTempTB.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.shellDesignTempTB.Properties.EditFormat.FormatString = "0.####";
            this.shellDesignTempTB.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.shellDesignTempTB.Size = new global::System.Drawing.Size(100, 20);
            this.shellDesignTempTB.TabIndex = 2;

            this.shellDesignPressTB.EvvotixValue = null;
            this.shellDesignPressTB.Location = new global::System.Drawing.Point(115, 54);
            this.shellDesignPressTB.Name = "shellDesignPressTB";
            this.shellDesignPressTB.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.shellDesignPressTB.Properties.DisplayFormat.FormatString = "0.####";
            this.shellDesignPressTB.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.shellDesignPressTB.Properties.EditFormat.FormatString = "0.####";
            this.shellDesignPressTB.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.shellDesignPressTB.Size = new global::System.Drawing.Size(100, 20);
            this.shellDesignPressTB.TabIndex = 0;

            this.label62.Appearance.Options.UseTextOptions = true;
            this.label62.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.label62.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label62.Location = new global::System.Drawing.Point(115, 39);
            this.label62.Name = "label62";
            this.label62.Size = new global::System.Drawing.Size(100, 13);
            this.label62.TabIndex = 64;
            this.label62.Text = "Shellside";
            this.label62.UseMnemonic = false;

            this.label63.Appearance.Options.UseTextOptions = true;
            this.label63.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.label63.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label63.Location = new global::System.Drawing.Point(221, 39);
            this.label63.Name = "label63";
            this.label63.Size = new global::System.Drawing.Size(100, 13);
            this.label63.TabIndex = 61;
            this.label63.Text = "Tubeside";
            this.label63.UseMnemonic = false;

            this.myLabelControl10.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl10.Appearance.Options.UseFont = true;
            this.myLabelControl10.AppearanceDisabled.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl10.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl10.AppearanceHovered.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl10.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl10.AppearancePressed.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl10.AppearancePressed.Options.UseFont = true;
            this.myLabelControl10.Location = new global::System.Drawing.Point(13, 15);
            this.myLabelControl10.Margin = new global::System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl10.Name = "myLabelControl10";
            this.myLabelControl10.Size = new global::System.Drawing.Size(105, 13);
            this.myLabelControl10.TabIndex = 98;
            this.myLabelControl10.Text = "Transverse Baffles";
            this.myLabelControl10.UseMnemonic = false;

            this.myLabelControl11.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl11.Appearance.Options.UseFont = true;
            this.myLabelControl11.AppearanceDisabled.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl11.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl11.AppearanceHovered.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl11.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl11.AppearancePressed.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl11.AppearancePressed.Options.UseFont = true;
            this.myLabelControl11.Location = new global::System.Drawing.Point(13, 170);
            this.myLabelControl11.Margin = new global::System.Windows.Forms.Padding(10, 32, 3, 10);
            this.myLabelControl11.Name = "myLabelControl11";
            this.myLabelControl11.Size = new global::System.Drawing.Size(73, 13);
            this.myLabelControl11.TabIndex = 99;
            this.myLabelControl11.Text = "Bypass Seals";
            this.myLabelControl11.UseMnemonic = false;

            this.baffleCentralSpaceEdit.AllowUomSwitching = true;
            this.baffleCentralSpaceEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.baffleCentralSpaceEdit.CaptionText = "Central spacing";
            this.baffleCentralSpaceEdit.CausesValidation = false;
            this.baffleCentralSpaceEdit.DataAnnotationDisplayNameDisabled = false;
            this.baffleCentralSpaceEdit.Description = null;
            this.baffleCentralSpaceEdit.DisplayName = null;
            this.baffleCentralSpaceEdit.EditorOffset = 101;
            this.baffleCentralSpaceEdit.EditorWidth = 100;
            this.baffleCentralSpaceEdit.FormatString = "###0.###";
            this.baffleCentralSpaceEdit.HideControlWithEmptyNullValue = false;
            this.baffleCentralSpaceEdit.IsDataRequired = false;
            this.baffleCentralSpaceEdit.IsReadOnly = false;
            this.baffleCentralSpaceEdit.Location = new global::System.Drawing.Point(13, 64);
            this.baffleCentralSpaceEdit.Name = "baffleCentralSpaceEdit";
            this.baffleCentralSpaceEdit.NullValueText = "Required";
            this.baffleCentralSpaceEdit.ShortCaptionText = null;
            this.baffleCentralSpaceEdit.Size = new global::System.Drawing.Size(239, 20);
            this.baffleCentralSpaceEdit.TabIndex = 2;
            this.baffleCentralSpaceEdit.ToolTipText = "";
            this.baffleCentralSpaceEdit.UomText = "";
            this.baffleCentralSpaceEdit.UseDataAnnotations = true;

            this.crosspassesTB.EvvotixValue = null;
            this.crosspassesTB.Location = new global::System.Drawing.Point(395, 38);
            this.crosspassesTB.Name = "crosspassesTB";
            this.crosspassesTB.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.crosspassesTB.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.crosspassesTB.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.crosspassesTB.Properties.NullValuePrompt = "Required";
            this.crosspassesTB.Properties.NullValuePromptShowForEmptyValue = true;
            this.crosspassesTB.Size = new global::System.Drawing.Size(100, 20);
            this.crosspassesTB.TabIndex = 1;

            this.crosspassesLabel.Location = new global::System.Drawing.Point(317, 41);
            this.crosspassesLabel.Name = "crosspassesLabel";
            this.crosspassesLabel.Size = new global::System.Drawing.Size(60, 13);
            this.crosspassesLabel.TabIndex = 103;
            this.crosspassesLabel.Text = "Crosspasses";
            this.crosspassesLabel.UseMnemonic = false;

            this.baffleTypeCB.EvvotixValue = null;
            this.baffleTypeCB.Location = new global::System.Drawing.Point(114, 37);
            this.baffleTypeCB.MaxValue = null;
            this.baffleTypeCB.MinValue = null;
            this.baffleTypeCB.Name = "baffleTypeCB";
            this.baffleTypeCB.Properties.Appearance.Options.UseTextOptions = true;
            this.baffleTypeCB.Properties.Appearance.TextOptions.Trimming = global::DevExpress.Utils.Trimming.None;
            this.baffleTypeCB.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.baffleTypeCB.Properties.DropDownRows = 25;
            this.baffleTypeCB.Properties.Items.AddRange(new object[] {
            "None",
            "Single segmental",
            "Double segmental",
            "NTIW",
            "Full supports",
            "Helical"});
            this.baffleTypeCB.Properties.NullValuePrompt = "Required";
            this.baffleTypeCB.Properties.NullValuePromptShowForEmptyValue = true;
            this.baffleTypeCB.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.baffleTypeCB.Size = new global::System.Drawing.Size(122, 20);
            this.baffleTypeCB.TabIndex = 0;

            this.baffleTypeLbl.Location = new global::System.Drawing.Point(13, 41);
            this.baffleTypeLbl.Name = "baffleTypeLbl";
            this.baffleTypeLbl.Size = new global::System.Drawing.Size(53, 13);
            this.baffleTypeLbl.TabIndex = 102;
            this.baffleTypeLbl.Text = "Baffle type";
            this.baffleTypeLbl.UseMnemonic = false;

            this.bodyFlangeCodeEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.bodyFlangeCodeEdit.CaptionText = "Body flange design";
            this.bodyFlangeCodeEdit.CausesValidation = false;
            this.bodyFlangeCodeEdit.EditorOffset = 116;
            this.bodyFlangeCodeEdit.EditorWidth = 140;
            this.bodyFlangeCodeEdit.IsDataRequired = false;
            this.bodyFlangeCodeEdit.IsReadOnly = false;
            this.bodyFlangeCodeEdit.Location = new global::System.Drawing.Point(13, 272);
            this.bodyFlangeCodeEdit.Name = "bodyFlangeCodeEdit";
            this.bodyFlangeCodeEdit.NullValueText = "Required";
            this.bodyFlangeCodeEdit.ShortCaptionText = null;
            this.bodyFlangeCodeEdit.Size = new global::System.Drawing.Size(296, 20);
            this.bodyFlangeCodeEdit.TabIndex = 11;
            this.bodyFlangeCodeEdit.TextEditorStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bodyFlangeCodeEdit.ToolTipText = "";

            this.bodyFlangeTypeEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.bodyFlangeTypeEdit.CaptionText = null;
            this.bodyFlangeTypeEdit.CausesValidation = false;
            this.bodyFlangeTypeEdit.Description = null;
            this.bodyFlangeTypeEdit.DisplayName = null;
            this.bodyFlangeTypeEdit.EditorOffset = 116;
            this.bodyFlangeTypeEdit.EditorWidth = 140;
            this.bodyFlangeTypeEdit.EvvotixValue = null;
            this.bodyFlangeTypeEdit.IsDataRequired = false;
            this.bodyFlangeTypeEdit.IsReadOnly = false;
            this.bodyFlangeTypeEdit.Location = new global::System.Drawing.Point(13, 246);
            this.bodyFlangeTypeEdit.Name = "bodyFlangeTypeEdit";
            this.bodyFlangeTypeEdit.NullValueText = "Required";
            this.bodyFlangeTypeEdit.ShortCaptionText = null;
            this.bodyFlangeTypeEdit.Size = new global::System.Drawing.Size(296, 20);
            this.bodyFlangeTypeEdit.TabIndex = 10;
            this.bodyFlangeTypeEdit.TextEditorStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bodyFlangeTypeEdit.ToolTipText = "";
            this.bodyFlangeTypeEdit.UomText = "";

            this.designRemarkTB.EvvotixValue = null;
            this.designRemarkTB.Location = new global::System.Drawing.Point(129, 376);
            this.designRemarkTB.Name = "designRemarkTB";
            this.designRemarkTB.Size = new global::System.Drawing.Size(356, 20);
            this.designRemarkTB.TabIndex = 13;

            this.label16.Location = new global::System.Drawing.Point(13, 379);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(73, 13);
            this.label16.TabIndex = 56;
            this.label16.Text = "Design remarks";
            this.label16.UseMnemonic = false;

            this.label38.Location = new global::System.Drawing.Point(275, 353);
            this.label38.Name = "label38";
            this.label38.Size = new global::System.Drawing.Size(11, 13);
            this.label38.TabIndex = 55;
            this.label38.Text = "%";
            this.label38.UseMnemonic = false;

            this.costEscTB.EvvotixValue = null;
            this.costEscTB.Location = new global::System.Drawing.Point(129, 350);
            this.costEscTB.Name = "costEscTB";
            this.costEscTB.Properties.DisplayFormat.FormatString = "0.###";
            this.costEscTB.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.costEscTB.Properties.EditFormat.FormatString = "0.###";
            this.costEscTB.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.costEscTB.Size = new global::System.Drawing.Size(140, 20);
            this.costEscTB.TabIndex = 12;

            this.label37.Location = new global::System.Drawing.Point(13, 353);
            this.label37.Name = "label37";
            this.label37.Size = new global::System.Drawing.Size(74, 13);
            this.label37.TabIndex = 54;
            this.label37.Text = "Price escalation";
            this.label37.UseMnemonic = false;

            this.tubesheetDiffPressureEdit.AllowUomSwitching = true;
            this.tubesheetDiffPressureEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubesheetDiffPressureEdit.CaptionText = "Differential pressure";
            this.tubesheetDiffPressureEdit.CausesValidation = false;
            this.tubesheetDiffPressureEdit.DataAnnotationDisplayNameDisabled = false;
            this.tubesheetDiffPressureEdit.Description = null;
            this.tubesheetDiffPressureEdit.DisplayName = null;
            this.tubesheetDiffPressureEdit.EditorOffset = 102;
            this.tubesheetDiffPressureEdit.EditorWidth = 100;
            this.tubesheetDiffPressureEdit.FormatString = "0.####";
            this.tubesheetDiffPressureEdit.HideControlWithEmptyNullValue = false;
            this.tubesheetDiffPressureEdit.IsDataRequired = false;
            this.tubesheetDiffPressureEdit.IsReadOnly = false;
            this.tubesheetDiffPressureEdit.Location = new global::System.Drawing.Point(13, 380);
            this.tubesheetDiffPressureEdit.Name = "tubesheetDiffPressureEdit";
            this.tubesheetDiffPressureEdit.NullValueText = "Required";
            this.tubesheetDiffPressureEdit.ShortCaptionText = null;
            this.tubesheetDiffPressureEdit.Size = new global::System.Drawing.Size(272, 20);
            this.tubesheetDiffPressureEdit.TabIndex = 24;
            this.tubesheetDiffPressureEdit.ToolTipText = "Pressure that is used to determine tubesheet thickness";
            this.tubesheetDiffPressureEdit.UomText = "";
            this.tubesheetDiffPressureEdit.UseDataAnnotations = true;

            this.removableShellCoverEdit.Location = new global::System.Drawing.Point(357, 40);
            this.removableShellCoverEdit.Name = "removableShellCoverEdit";
            this.removableShellCoverEdit.Properties.Caption = "Removable shell cover";
            this.removableShellCoverEdit.Size = new global::System.Drawing.Size(187, 19);
            this.removableShellCoverEdit.TabIndex = 12;
            this.weldingProcessGroup.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.weldingProcessGroup.Controls.Add(this.fabProcessLabel);
            this.weldingProcessGroup.Controls.Add(this.myLabelControl22);
            this.weldingProcessGroup.Controls.Add(this.tubeEndWeldProcessEdit);
            this.weldingProcessGroup.Controls.Add(this.labelControl2);
            this.weldingProcessGroup.Controls.Add(this.labelControl1);
            this.weldingProcessGroup.Controls.Add(this.shellsideSeamWeldProcessEdit);
            this.weldingProcessGroup.Controls.Add(this.tubesideSeamWeldProcessEdit);
            this.weldingProcessGroup.Controls.Add(this.tubesideNozzleWeldProcessEdit);
            this.weldingProcessGroup.Controls.Add(this.shellsideNozzleWeldProcessEdit);
            this.weldingProcessGroup.Location = new global::System.Drawing.Point(0, 0);
            this.weldingProcessGroup.Name = "weldingProcessGroup";
            this.weldingProcessGroup.Size = new global::System.Drawing.Size(515, 308);
            this.weldingProcessGroup.TabIndex = 102;

            this.fabProcessLabel.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.fabProcessLabel.Appearance.Options.UseForeColor = true;
            this.fabProcessLabel.Location = new global::System.Drawing.Point(13, 38);
            this.fabProcessLabel.Margin = new global::System.Windows.Forms.Padding(0, 0, 3, 6);
            this.fabProcessLabel.Name = "fabProcessLabel";
            this.fabProcessLabel.Size = new global::System.Drawing.Size(436, 13);
            this.fabProcessLabel.TabIndex = 125;
            this.fabProcessLabel.Text = "These settings are for shell and tube fabricators to customize the labor estimatio" +
    "n methods";

            this.myLabelControl22.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl22.Appearance.Options.UseFont = true;
            this.myLabelControl22.AppearanceDisabled.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl22.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl22.AppearanceHovered.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl22.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl22.AppearancePressed.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.myLabelControl22.AppearancePressed.Options.UseFont = true;
            this.myLabelControl22.Location = new global::System.Drawing.Point(13, 15);
            this.myLabelControl22.Margin = new global::System.Windows.Forms.Padding(10, 12, 3, 10);
            this.myLabelControl22.Name = "myLabelControl22";
            this.myLabelControl22.Size = new global::System.Drawing.Size(123, 13);
            this.myLabelControl22.TabIndex = 124;
            this.myLabelControl22.Text = "Fabrication Processes";
            this.myLabelControl22.UseMnemonic = false;

            this.tubeEndWeldProcessEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubeEndWeldProcessEdit.CaptionText = "Tube end welding";
            this.tubeEndWeldProcessEdit.CausesValidation = false;
            this.tubeEndWeldProcessEdit.DataSource = null;
            this.tubeEndWeldProcessEdit.Description = null;
            this.tubeEndWeldProcessEdit.DisplayName = null;
            this.tubeEndWeldProcessEdit.EditorOffset = 90;
            this.tubeEndWeldProcessEdit.EditorWidth = 290;
            this.tubeEndWeldProcessEdit.IsDataRequired = false;
            this.tubeEndWeldProcessEdit.IsReadOnly = false;
            this.tubeEndWeldProcessEdit.Location = new global::System.Drawing.Point(13, 174);
            this.tubeEndWeldProcessEdit.Name = "tubeEndWeldProcessEdit";
            this.tubeEndWeldProcessEdit.NullValueText = "";
            this.tubeEndWeldProcessEdit.Size = new global::System.Drawing.Size(398, 20);
            this.tubeEndWeldProcessEdit.TabIndex = 107;
            this.tubeEndWeldProcessEdit.TextEditorStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubeEndWeldProcessEdit.ToolTipText = "";
            this.tubeEndWeldProcessEdit.UomConverter = null;

            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl2.AppearanceDisabled.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl2.AppearanceHovered.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl2.AppearancePressed.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new global::System.Drawing.Point(270, 82);
            this.labelControl2.Margin = new global::System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(100, 13);
            this.labelControl2.TabIndex = 106;
            this.labelControl2.Text = "Nozzles";

            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl1.AppearanceDisabled.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl1.AppearanceHovered.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl1.AppearancePressed.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new global::System.Drawing.Point(115, 82);
            this.labelControl1.Margin = new global::System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(100, 13);
            this.labelControl1.TabIndex = 105;
            this.labelControl1.Text = "Seams";

            this.shellsideSeamWeldProcessEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellsideSeamWeldProcessEdit.CaptionText = "Shellside welding";
            this.shellsideSeamWeldProcessEdit.CausesValidation = false;
            this.shellsideSeamWeldProcessEdit.DataSource = null;
            this.shellsideSeamWeldProcessEdit.Description = null;
            this.shellsideSeamWeldProcessEdit.DisplayName = null;
            this.shellsideSeamWeldProcessEdit.EditorOffset = 90;
            this.shellsideSeamWeldProcessEdit.EditorWidth = 140;
            this.shellsideSeamWeldProcessEdit.IsDataRequired = false;
            this.shellsideSeamWeldProcessEdit.IsReadOnly = false;
            this.shellsideSeamWeldProcessEdit.Location = new global::System.Drawing.Point(13, 98);
            this.shellsideSeamWeldProcessEdit.Name = "shellsideSeamWeldProcessEdit";
            this.shellsideSeamWeldProcessEdit.NullValueText = "";
            this.shellsideSeamWeldProcessEdit.Size = new global::System.Drawing.Size(233, 20);
            this.shellsideSeamWeldProcessEdit.TabIndex = 104;
            this.shellsideSeamWeldProcessEdit.TextEditorStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shellsideSeamWeldProcessEdit.ToolTipText = "";
            this.shellsideSeamWeldProcessEdit.UomConverter = null;

            this.tubesideSeamWeldProcessEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubesideSeamWeldProcessEdit.CaptionText = "Tubeside welding";
            this.tubesideSeamWeldProcessEdit.CausesValidation = false;
            this.tubesideSeamWeldProcessEdit.DataSource = null;
            this.tubesideSeamWeldProcessEdit.Description = null;
            this.tubesideSeamWeldProcessEdit.DisplayName = null;
            this.tubesideSeamWeldProcessEdit.EditorOffset = 90;
            this.tubesideSeamWeldProcessEdit.EditorWidth = 140;
            this.tubesideSeamWeldProcessEdit.IsDataRequired = false;
            this.tubesideSeamWeldProcessEdit.IsReadOnly = false;
            this.tubesideSeamWeldProcessEdit.Location = new global::System.Drawing.Point(13, 124);
            this.tubesideSeamWeldProcessEdit.Name = "tubesideSeamWeldProcessEdit";
            this.tubesideSeamWeldProcessEdit.NullValueText = "";
            this.tubesideSeamWeldProcessEdit.Size = new global::System.Drawing.Size(233, 20);
            this.tubesideSeamWeldProcessEdit.TabIndex = 103;
            this.tubesideSeamWeldProcessEdit.TextEditorStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubesideSeamWeldProcessEdit.ToolTipText = "";
            this.tubesideSeamWeldProcessEdit.UomConverter = null;

            this.tubesideNozzleWeldProcessEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubesideNozzleWeldProcessEdit.CaptionText = null;
            this.tubesideNozzleWeldProcessEdit.CausesValidation = false;
            this.tubesideNozzleWeldProcessEdit.DataSource = null;
            this.tubesideNozzleWeldProcessEdit.Description = null;
            this.tubesideNozzleWeldProcessEdit.DisplayName = null;
            this.tubesideNozzleWeldProcessEdit.EditorOffset = 0;
            this.tubesideNozzleWeldProcessEdit.EditorWidth = 140;
            this.tubesideNozzleWeldProcessEdit.IsDataRequired = false;
            this.tubesideNozzleWeldProcessEdit.IsReadOnly = false;
            this.tubesideNozzleWeldProcessEdit.Location = new global::System.Drawing.Point(252, 124);
            this.tubesideNozzleWeldProcessEdit.Name = "tubesideNozzleWeldProcessEdit";
            this.tubesideNozzleWeldProcessEdit.NullValueText = "";
            this.tubesideNozzleWeldProcessEdit.Size = new global::System.Drawing.Size(186, 20);
            this.tubesideNozzleWeldProcessEdit.TabIndex = 102;
            this.tubesideNozzleWeldProcessEdit.TextEditorStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubesideNozzleWeldProcessEdit.ToolTipText = "";
            this.tubesideNozzleWeldProcessEdit.UomConverter = null;

            this.shellsideNozzleWeldProcessEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellsideNozzleWeldProcessEdit.CaptionText = null;
            this.shellsideNozzleWeldProcessEdit.CausesValidation = false;
            this.shellsideNozzleWeldProcessEdit.DataSource = null;
            this.shellsideNozzleWeldProcessEdit.Description = null;
            this.shellsideNozzleWeldProcessEdit.DisplayName = null;
            this.shellsideNozzleWeldProcessEdit.EditorOffset = 0;
            this.shellsideNozzleWeldProcessEdit.EditorWidth = 140;
            this.shellsideNozzleWeldProcessEdit.IsDataRequired = false;
            this.shellsideNozzleWeldProcessEdit.IsReadOnly = false;
            this.shellsideNozzleWeldProcessEdit.Location = new global::System.Drawing.Point(252, 98);
            this.shellsideNozzleWeldProcessEdit.Name = "shellsideNozzleWeldProcessEdit";
            this.shellsideNozzleWeldProcessEdit.NullValueText = "";
            this.shellsideNozzleWeldProcessEdit.Size = new global::System.Drawing.Size(200, 20);
            this.shellsideNozzleWeldProcessEdit.TabIndex = 101;
            this.shellsideNozzleWeldProcessEdit.TextEditorStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shellsideNozzleWeldProcessEdit.ToolTipText = "";
            this.shellsideNozzleWeldProcessEdit.UomConverter = null;

            this.expansionJointTypeEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.expansionJointTypeEdit.CaptionText = null;
            this.expansionJointTypeEdit.CausesValidation = false;
            this.expansionJointTypeEdit.Description = null;
            this.expansionJointTypeEdit.DisplayName = null;
            this.expansionJointTypeEdit.EditorOffset = 116;
            this.expansionJointTypeEdit.EditorWidth = 140;
            this.expansionJointTypeEdit.EvvotixValue = null;
            this.expansionJointTypeEdit.IsDataRequired = false;
            this.expansionJointTypeEdit.IsReadOnly = false;
            this.expansionJointTypeEdit.Location = new global::System.Drawing.Point(13, 220);
            this.expansionJointTypeEdit.Name = "expansionJointTypeEdit";
            this.expansionJointTypeEdit.NullValueText = "Required";
            this.expansionJointTypeEdit.ShortCaptionText = null;
            this.expansionJointTypeEdit.Size = new global::System.Drawing.Size(353, 20);
            this.expansionJointTypeEdit.TabIndex = 5;
            this.expansionJointTypeEdit.TextEditorStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.expansionJointTypeEdit.ToolTipText = "";
            this.expansionJointTypeEdit.UomText = "";

            this.useXchangerSuiteMaterialsEdit.Location = new global::System.Drawing.Point(114, 281);
            this.useXchangerSuiteMaterialsEdit.Name = "useXchangerSuiteMaterialsEdit";
            this.useXchangerSuiteMaterialsEdit.Properties.Caption = "Ignore Xchanger Suite material specifications";
            this.useXchangerSuiteMaterialsEdit.Size = new global::System.Drawing.Size(246, 19);
            this.useXchangerSuiteMaterialsEdit.TabIndex = 18;

            this.myLabelControl12.Location = new global::System.Drawing.Point(13, 109);
            this.myLabelControl12.Margin = new global::System.Windows.Forms.Padding(6, 12, 3, 3);
            this.myLabelControl12.Name = "myLabelControl12";
            this.myLabelControl12.Size = new global::System.Drawing.Size(82, 13);
            this.myLabelControl12.TabIndex = 99;
            this.myLabelControl12.Text = "Vacuum pressure";
            this.myLabelControl12.UseMnemonic = false;

            this.chanVacPressureEdit.AllowUomSwitching = true;
            this.chanVacPressureEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.chanVacPressureEdit.CaptionText = "";
            this.chanVacPressureEdit.CausesValidation = false;
            this.chanVacPressureEdit.Description = null;
            this.chanVacPressureEdit.DisplayName = null;
            this.chanVacPressureEdit.EditorOffset = 0;
            this.chanVacPressureEdit.EditorWidth = 100;
            this.chanVacPressureEdit.FormatString = "###0.####";
            this.chanVacPressureEdit.IsDataRequired = false;
            this.chanVacPressureEdit.IsReadOnly = false;
            this.chanVacPressureEdit.Location = new global::System.Drawing.Point(221, 106);
            this.chanVacPressureEdit.Name = "chanVacPressureEdit";
            this.chanVacPressureEdit.NullValueText = "";
            this.chanVacPressureEdit.ShortCaption = null;
            this.chanVacPressureEdit.Size = new global::System.Drawing.Size(162, 20);
            this.chanVacPressureEdit.TabIndex = 5;
            this.chanVacPressureEdit.ToolTipText = "";
            this.chanVacPressureEdit.UomText = "";

            this.shellVacPressureEdit.AllowUomSwitching = true;
            this.shellVacPressureEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellVacPressureEdit.CaptionText = "";
            this.shellVacPressureEdit.CausesValidation = false;
            this.shellVacPressureEdit.Description = null;
            this.shellVacPressureEdit.DisplayName = null;
            this.shellVacPressureEdit.EditorOffset = 0;
            this.shellVacPressureEdit.EditorWidth = 100;
            this.shellVacPressureEdit.FormatString = "###0.####";
            this.shellVacPressureEdit.IsDataRequired = false;
            this.shellVacPressureEdit.IsReadOnly = false;
            this.shellVacPressureEdit.Location = new global::System.Drawing.Point(115, 106);
            this.shellVacPressureEdit.Name = "shellVacPressureEdit";
            this.shellVacPressureEdit.NullValueText = "";
            this.shellVacPressureEdit.ShortCaption = null;
            this.shellVacPressureEdit.Size = new global::System.Drawing.Size(100, 20);
            this.shellVacPressureEdit.TabIndex = 4;
            this.shellVacPressureEdit.ToolTipText = "";
            this.shellVacPressureEdit.UomText = "";

            this.chanInletTempEdit.AllowUomSwitching = true;
            this.chanInletTempEdit.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.chanInletTempEdit.CaptionText = "";
            this.chanInletTempEdit.CausesValidation = false;
            this.chanInletTempEdit.DataAnnotationDisplayNameDisabled = false;
            this.chanInletTempEdit.Description = null;
            this.chanInletTempEdit.DisplayName = null;
            this.chanInletTempEdit.EditorOffset = 0;
            this.chanInletTempEdit.EditorWidth = 100;
            this.chanInletTempEdit.FormatString = "0.####";
            this.chanInletTempEdit.HideControlWithEmptyNullValue = false;
            this.chanInletTempEdit.IsDataRequired = false;
            this.chanInletTempEdit.IsReadOnly = false;
        }
    }
}
