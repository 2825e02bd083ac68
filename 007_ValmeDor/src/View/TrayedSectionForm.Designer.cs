namespace ValmeDor.View
{
    partial class TrayedSectionForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.trayMaterialEdit = new ValmeDor.Controls.UnitlessLookupEdit();
            this.distanceEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.descriptionEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.trayLocationEdit = new ValmeDor.Controls.UnitlessLookupEdit();
            this.trayPassesEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.supportWeightEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.myLabelControl1 = new ValmeDor.Controls.MyLabelControl();
            this.specificGravityEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.trayLiquidDepth = new ValmeDor.Controls.MeasurableTextEdit();
            this.purchasePriceEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.traySpacingEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.trayWeightEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.trayThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.trayCountEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.myLabelControl7 = new ValmeDor.Controls.MyLabelControl();
            this.helpPanel1 = new ValmeDor.Controls.HelpPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.okBtn = new ValmeDor.Controls.ExcelButton();
            this.label = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.label);
            this.xtraScrollableControl1.Controls.Add(this.trayMaterialEdit);
            this.xtraScrollableControl1.Controls.Add(this.distanceEdit);
            this.xtraScrollableControl1.Controls.Add(this.descriptionEdit);
            this.xtraScrollableControl1.Controls.Add(this.trayLocationEdit);
            this.xtraScrollableControl1.Controls.Add(this.trayPassesEdit);
            this.xtraScrollableControl1.Controls.Add(this.supportWeightEdit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl1);
            this.xtraScrollableControl1.Controls.Add(this.specificGravityEdit);
            this.xtraScrollableControl1.Controls.Add(this.trayLiquidDepth);
            this.xtraScrollableControl1.Controls.Add(this.purchasePriceEdit);
            this.xtraScrollableControl1.Controls.Add(this.traySpacingEdit);
            this.xtraScrollableControl1.Controls.Add(this.trayWeightEdit);
            this.xtraScrollableControl1.Controls.Add(this.trayThicknessEdit);
            this.xtraScrollableControl1.Controls.Add(this.trayCountEdit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl7);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(624, 460);
            this.xtraScrollableControl1.TabIndex = 115;
            // 
            // trayMaterialEdit
            // 
            this.trayMaterialEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.trayMaterialEdit.CaptionText = "Tray material";
            this.trayMaterialEdit.CausesValidation = false;
            this.trayMaterialEdit.DataSource = null;
            this.trayMaterialEdit.Description = null;
            this.trayMaterialEdit.DisplayName = null;
            this.trayMaterialEdit.EditorOffset = 90;
            this.trayMaterialEdit.EditorWidth = 100;
            this.trayMaterialEdit.IsDataRequired = false;
            this.trayMaterialEdit.IsReadOnly = false;
            this.trayMaterialEdit.Location = new System.Drawing.Point(14, 117);
            this.trayMaterialEdit.Name = "trayMaterialEdit";
            this.trayMaterialEdit.NullValueText = "Required";
            this.trayMaterialEdit.Size = new System.Drawing.Size(236, 20);
            this.trayMaterialEdit.TabIndex = 3;
            this.trayMaterialEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.trayMaterialEdit.ToolTipText = "";
            this.trayMaterialEdit.UomConverter = null;
            // 
            // distanceEdit
            // 
            this.distanceEdit.AllowUomSwitching = true;
            this.distanceEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.distanceEdit.CaptionText = "Location offset";
            this.distanceEdit.CausesValidation = false;
            this.distanceEdit.DataAnnotationDisplayNameDisabled = false;
            this.distanceEdit.Description = null;
            this.distanceEdit.DisplayName = "Location offset";
            this.distanceEdit.EditorOffset = 90;
            this.distanceEdit.EditorWidth = 100;
            this.distanceEdit.FormatString = "###0.####";
            this.distanceEdit.HideControlWithEmptyNullValue = false;
            this.distanceEdit.IsDataRequired = false;
            this.distanceEdit.IsReadOnly = false;
            this.distanceEdit.Location = new System.Drawing.Point(14, 91);
            this.distanceEdit.Name = "distanceEdit";
            this.distanceEdit.NullValueText = "";
            this.distanceEdit.ShortCaptionText = null;
            this.distanceEdit.Size = new System.Drawing.Size(230, 20);
            this.distanceEdit.TabIndex = 2;
            this.distanceEdit.ToolTipText = "";
            this.distanceEdit.UomText = "";
            this.distanceEdit.UseDataAnnotations = true;
            // 
            // descriptionEdit
            // 
            this.descriptionEdit.AllowUomSwitching = false;
            this.descriptionEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.descriptionEdit.CaptionText = "Description";
            this.descriptionEdit.CausesValidation = false;
            this.descriptionEdit.DataAnnotationDisplayNameDisabled = false;
            this.descriptionEdit.Description = null;
            this.descriptionEdit.DisplayName = null;
            this.descriptionEdit.EditorOffset = 90;
            this.descriptionEdit.EditorWidth = 200;
            this.descriptionEdit.FormatString = "###0.####";
            this.descriptionEdit.HideControlWithEmptyNullValue = false;
            this.descriptionEdit.IsDataRequired = false;
            this.descriptionEdit.IsReadOnly = false;
            this.descriptionEdit.Location = new System.Drawing.Point(14, 39);
            this.descriptionEdit.Name = "descriptionEdit";
            this.descriptionEdit.NullValueText = "Required";
            this.descriptionEdit.ShortCaptionText = null;
            this.descriptionEdit.Size = new System.Drawing.Size(354, 20);
            this.descriptionEdit.TabIndex = 0;
            this.descriptionEdit.ToolTipText = "";
            this.descriptionEdit.UomText = "";
            this.descriptionEdit.UseDataAnnotations = true;
            // 
            // trayLocationEdit
            // 
            this.trayLocationEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.trayLocationEdit.CaptionText = "Location";
            this.trayLocationEdit.CausesValidation = false;
            this.trayLocationEdit.DataSource = null;
            this.trayLocationEdit.Description = "";
            this.trayLocationEdit.DisplayName = null;
            this.trayLocationEdit.EditorOffset = 90;
            this.trayLocationEdit.EditorWidth = 100;
            this.trayLocationEdit.IsDataRequired = false;
            this.trayLocationEdit.IsReadOnly = false;
            this.trayLocationEdit.Location = new System.Drawing.Point(14, 65);
            this.trayLocationEdit.Name = "trayLocationEdit";
            this.trayLocationEdit.NullValueText = "Required";
            this.trayLocationEdit.Size = new System.Drawing.Size(236, 20);
            this.trayLocationEdit.TabIndex = 1;
            this.trayLocationEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.trayLocationEdit.ToolTipText = "";
            this.trayLocationEdit.UomConverter = null;
            // 
            // trayPassesEdit
            // 
            this.trayPassesEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.trayPassesEdit.CaptionText = "Tray passes";
            this.trayPassesEdit.CausesValidation = false;
            this.trayPassesEdit.EditorOffset = 90;
            this.trayPassesEdit.EditorWidth = 100;
            this.trayPassesEdit.IsDataRequired = false;
            this.trayPassesEdit.IsReadOnly = false;
            this.trayPassesEdit.Location = new System.Drawing.Point(14, 143);
            this.trayPassesEdit.Name = "trayPassesEdit";
            this.trayPassesEdit.NullValueText = "Required";
            this.trayPassesEdit.ShortCaptionText = null;
            this.trayPassesEdit.Size = new System.Drawing.Size(236, 20);
            this.trayPassesEdit.TabIndex = 4;
            this.trayPassesEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.trayPassesEdit.ToolTipText = "";
            // 
            // supportWeightEdit
            // 
            this.supportWeightEdit.AllowUomSwitching = true;
            this.supportWeightEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.supportWeightEdit.CaptionText = "Support weight";
            this.supportWeightEdit.CausesValidation = false;
            this.supportWeightEdit.DataAnnotationDisplayNameDisabled = false;
            this.supportWeightEdit.Description = null;
            this.supportWeightEdit.DisplayName = null;
            this.supportWeightEdit.EditorOffset = 90;
            this.supportWeightEdit.EditorWidth = 100;
            this.supportWeightEdit.FormatString = "###0.####";
            this.supportWeightEdit.HideControlWithEmptyNullValue = false;
            this.supportWeightEdit.IsDataRequired = false;
            this.supportWeightEdit.IsReadOnly = false;
            this.supportWeightEdit.Location = new System.Drawing.Point(14, 299);
            this.supportWeightEdit.Name = "supportWeightEdit";
            this.supportWeightEdit.NullValueText = "";
            this.supportWeightEdit.ShortCaptionText = null;
            this.supportWeightEdit.Size = new System.Drawing.Size(236, 20);
            this.supportWeightEdit.TabIndex = 11;
            this.supportWeightEdit.ToolTipText = "";
            this.supportWeightEdit.UomText = "";
            this.supportWeightEdit.UseDataAnnotations = true;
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
            this.myLabelControl1.Location = new System.Drawing.Point(14, 334);
            this.myLabelControl1.Margin = new System.Windows.Forms.Padding(10, 12, 3, 8);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(76, 13);
            this.myLabelControl1.TabIndex = 88;
            this.myLabelControl1.Text = "Liquid Weight";
            this.myLabelControl1.UseMnemonic = false;
            // 
            // specificGravityEdit
            // 
            this.specificGravityEdit.AllowUomSwitching = true;
            this.specificGravityEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.specificGravityEdit.CaptionText = "Specific gravity";
            this.specificGravityEdit.CausesValidation = false;
            this.specificGravityEdit.DataAnnotationDisplayNameDisabled = false;
            this.specificGravityEdit.Description = null;
            this.specificGravityEdit.DisplayName = null;
            this.specificGravityEdit.EditorOffset = 90;
            this.specificGravityEdit.EditorWidth = 100;
            this.specificGravityEdit.FormatString = "###0.####";
            this.specificGravityEdit.HideControlWithEmptyNullValue = false;
            this.specificGravityEdit.IsDataRequired = false;
            this.specificGravityEdit.IsReadOnly = false;
            this.specificGravityEdit.Location = new System.Drawing.Point(14, 384);
            this.specificGravityEdit.Name = "specificGravityEdit";
            this.specificGravityEdit.NullValueText = "";
            this.specificGravityEdit.ShortCaptionText = null;
            this.specificGravityEdit.Size = new System.Drawing.Size(236, 20);
            this.specificGravityEdit.TabIndex = 13;
            this.specificGravityEdit.ToolTipText = "";
            this.specificGravityEdit.UomText = "";
            this.specificGravityEdit.UseDataAnnotations = true;
            // 
            // trayLiquidDepth
            // 
            this.trayLiquidDepth.AllowUomSwitching = true;
            this.trayLiquidDepth.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.trayLiquidDepth.CaptionText = "Tray liquid depth";
            this.trayLiquidDepth.CausesValidation = false;
            this.trayLiquidDepth.DataAnnotationDisplayNameDisabled = false;
            this.trayLiquidDepth.Description = null;
            this.trayLiquidDepth.DisplayName = null;
            this.trayLiquidDepth.EditorOffset = 90;
            this.trayLiquidDepth.EditorWidth = 100;
            this.trayLiquidDepth.FormatString = "###0.####";
            this.trayLiquidDepth.HideControlWithEmptyNullValue = false;
            this.trayLiquidDepth.IsDataRequired = false;
            this.trayLiquidDepth.IsReadOnly = false;
            this.trayLiquidDepth.Location = new System.Drawing.Point(14, 358);
            this.trayLiquidDepth.Name = "trayLiquidDepth";
            this.trayLiquidDepth.NullValueText = "";
            this.trayLiquidDepth.ShortCaptionText = null;
            this.trayLiquidDepth.Size = new System.Drawing.Size(236, 20);
            this.trayLiquidDepth.TabIndex = 12;
            this.trayLiquidDepth.ToolTipText = "";
            this.trayLiquidDepth.UomText = "";
            this.trayLiquidDepth.UseDataAnnotations = true;
            // 
            // purchasePriceEdit
            // 
            this.purchasePriceEdit.AllowUomSwitching = true;
            this.purchasePriceEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.purchasePriceEdit.CaptionText = "Purchase price";
            this.purchasePriceEdit.CausesValidation = false;
            this.purchasePriceEdit.DataAnnotationDisplayNameDisabled = false;
            this.purchasePriceEdit.Description = null;
            this.purchasePriceEdit.DisplayName = null;
            this.purchasePriceEdit.EditorOffset = 90;
            this.purchasePriceEdit.EditorWidth = 100;
            this.purchasePriceEdit.FormatString = "###0.####";
            this.purchasePriceEdit.HideControlWithEmptyNullValue = false;
            this.purchasePriceEdit.IsDataRequired = false;
            this.purchasePriceEdit.IsReadOnly = false;
            this.purchasePriceEdit.Location = new System.Drawing.Point(14, 273);
            this.purchasePriceEdit.Name = "purchasePriceEdit";
            this.purchasePriceEdit.NullValueText = "Required";
            this.purchasePriceEdit.ShortCaptionText = null;
            this.purchasePriceEdit.Size = new System.Drawing.Size(236, 20);
            this.purchasePriceEdit.TabIndex = 10;
            this.purchasePriceEdit.ToolTipText = "";
            this.purchasePriceEdit.UomText = "";
            this.purchasePriceEdit.UseDataAnnotations = true;
            // 
            // traySpacingEdit
            // 
            this.traySpacingEdit.AllowUomSwitching = true;
            this.traySpacingEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.traySpacingEdit.CaptionText = "Tray spacing";
            this.traySpacingEdit.CausesValidation = false;
            this.traySpacingEdit.DataAnnotationDisplayNameDisabled = false;
            this.traySpacingEdit.Description = null;
            this.traySpacingEdit.DisplayName = null;
            this.traySpacingEdit.EditorOffset = 90;
            this.traySpacingEdit.EditorWidth = 100;
            this.traySpacingEdit.FormatString = "###0.####";
            this.traySpacingEdit.HideControlWithEmptyNullValue = false;
            this.traySpacingEdit.IsDataRequired = false;
            this.traySpacingEdit.IsReadOnly = false;
            this.traySpacingEdit.Location = new System.Drawing.Point(14, 221);
            this.traySpacingEdit.Name = "traySpacingEdit";
            this.traySpacingEdit.NullValueText = "";
            this.traySpacingEdit.ShortCaptionText = null;
            this.traySpacingEdit.Size = new System.Drawing.Size(236, 20);
            this.traySpacingEdit.TabIndex = 8;
            this.traySpacingEdit.ToolTipText = "";
            this.traySpacingEdit.UomText = "";
            this.traySpacingEdit.UseDataAnnotations = true;
            // 
            // trayWeightEdit
            // 
            this.trayWeightEdit.AllowUomSwitching = true;
            this.trayWeightEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.trayWeightEdit.CaptionText = "Tray weight";
            this.trayWeightEdit.CausesValidation = false;
            this.trayWeightEdit.DataAnnotationDisplayNameDisabled = false;
            this.trayWeightEdit.Description = null;
            this.trayWeightEdit.DisplayName = null;
            this.trayWeightEdit.EditorOffset = 90;
            this.trayWeightEdit.EditorWidth = 100;
            this.trayWeightEdit.FormatString = "###0.####";
            this.trayWeightEdit.HideControlWithEmptyNullValue = false;
            this.trayWeightEdit.IsDataRequired = false;
            this.trayWeightEdit.IsReadOnly = false;
            this.trayWeightEdit.Location = new System.Drawing.Point(14, 247);
            this.trayWeightEdit.Name = "trayWeightEdit";
            this.trayWeightEdit.NullValueText = "";
            this.trayWeightEdit.ShortCaptionText = null;
            this.trayWeightEdit.Size = new System.Drawing.Size(236, 20);
            this.trayWeightEdit.TabIndex = 9;
            this.trayWeightEdit.ToolTipText = "";
            this.trayWeightEdit.UomText = "";
            this.trayWeightEdit.UseDataAnnotations = true;
            // 
            // trayThicknessEdit
            // 
            this.trayThicknessEdit.AllowUomSwitching = true;
            this.trayThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.trayThicknessEdit.CaptionText = "Tray thickness";
            this.trayThicknessEdit.CausesValidation = false;
            this.trayThicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.trayThicknessEdit.Description = null;
            this.trayThicknessEdit.DisplayName = null;
            this.trayThicknessEdit.EditorOffset = 90;
            this.trayThicknessEdit.EditorWidth = 100;
            this.trayThicknessEdit.FormatString = "###0.####";
            this.trayThicknessEdit.HideControlWithEmptyNullValue = false;
            this.trayThicknessEdit.IsDataRequired = false;
            this.trayThicknessEdit.IsReadOnly = false;
            this.trayThicknessEdit.Location = new System.Drawing.Point(14, 195);
            this.trayThicknessEdit.Name = "trayThicknessEdit";
            this.trayThicknessEdit.NullValueText = "";
            this.trayThicknessEdit.ShortCaptionText = null;
            this.trayThicknessEdit.Size = new System.Drawing.Size(236, 20);
            this.trayThicknessEdit.TabIndex = 7;
            this.trayThicknessEdit.ToolTipText = "";
            this.trayThicknessEdit.UomText = "";
            this.trayThicknessEdit.UseDataAnnotations = true;
            // 
            // trayCountEdit
            // 
            this.trayCountEdit.AllowUomSwitching = true;
            this.trayCountEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.trayCountEdit.CaptionText = "Tray count";
            this.trayCountEdit.CausesValidation = false;
            this.trayCountEdit.DataAnnotationDisplayNameDisabled = false;
            this.trayCountEdit.Description = null;
            this.trayCountEdit.DisplayName = null;
            this.trayCountEdit.EditorOffset = 90;
            this.trayCountEdit.EditorWidth = 100;
            this.trayCountEdit.FormatString = "###0.####";
            this.trayCountEdit.HideControlWithEmptyNullValue = false;
            this.trayCountEdit.IsDataRequired = true;
            this.trayCountEdit.IsReadOnly = false;
            this.trayCountEdit.Location = new System.Drawing.Point(14, 169);
            this.trayCountEdit.Name = "trayCountEdit";
            this.trayCountEdit.NullValueText = "Required";
            this.trayCountEdit.ShortCaptionText = null;
            this.trayCountEdit.Size = new System.Drawing.Size(236, 20);
            this.trayCountEdit.TabIndex = 5;
            this.trayCountEdit.ToolTipText = "";
            this.trayCountEdit.UomText = "";
            this.trayCountEdit.UseDataAnnotations = true;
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
            this.myLabelControl7.Size = new System.Drawing.Size(85, 13);
            this.myLabelControl7.TabIndex = 79;
            this.myLabelControl7.Text = "Trayed Section";
            this.myLabelControl7.UseMnemonic = false;
            // 
            // helpPanel1
            // 
            this.helpPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.helpPanel1.Appearance.Options.UseBackColor = true;
            this.helpPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpPanel1.Enabled = false;
            this.helpPanel1.HideSeparatorLineAtBottom = true;
            this.helpPanel1.HideSeparatorLineAtTop = false;
            this.helpPanel1.Location = new System.Drawing.Point(0, 460);
            this.helpPanel1.Name = "helpPanel1";
            this.helpPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.helpPanel1.Size = new System.Drawing.Size(624, 66);
            this.helpPanel1.TabIndex = 114;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.okBtn);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 526);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(624, 49);
            this.panelControl1.TabIndex = 116;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(537, 14);
            this.okBtn.LookAndFeel.SkinName = "Seven Classic";
            this.okBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okBtn.Name = "okBtn";
            this.okBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 0;
            this.okBtn.Text = "OK";
            // 
            // label
            // 
            this.label.Appearance.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.label.Appearance.Options.UseForeColor = true;
            this.label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label.Location = new System.Drawing.Point(249, 91);
            this.label.Margin = new System.Windows.Forms.Padding(0, 3, 3, 6);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(363, 20);
            this.label.TabIndex = 117;
            this.label.Text = "[above shell 1]";
            // 
            // TrayedSectionForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 575);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.helpPanel1);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrayedSectionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Trayed Section";
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private ValmeDor.Controls.MyLabelControl myLabelControl7;
        private ValmeDor.Controls.HelpPanel helpPanel1;
        private ValmeDor.Controls.MeasurableTextEdit trayThicknessEdit;
        private ValmeDor.Controls.MeasurableTextEdit trayCountEdit;
        private ValmeDor.Controls.MeasurableTextEdit trayWeightEdit;
        private ValmeDor.Controls.MeasurableTextEdit traySpacingEdit;
        private ValmeDor.Controls.MeasurableTextEdit purchasePriceEdit;
        private ValmeDor.Controls.MeasurableTextEdit specificGravityEdit;
        private ValmeDor.Controls.MeasurableTextEdit trayLiquidDepth;
        private ValmeDor.Controls.MyLabelControl myLabelControl1;
        private ValmeDor.Controls.MeasurableTextEdit supportWeightEdit;
        private ValmeDor.Controls.UnitlessImageComboBoxEdit trayPassesEdit;
        private ValmeDor.Controls.UnitlessLookupEdit trayLocationEdit;
        private ValmeDor.Controls.MeasurableTextEdit descriptionEdit;
        private ValmeDor.Controls.MeasurableTextEdit distanceEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private ValmeDor.Controls.ExcelButton okBtn;
        private ValmeDor.Controls.UnitlessLookupEdit trayMaterialEdit;
        private DevExpress.XtraEditors.LabelControl label;
    }
}
