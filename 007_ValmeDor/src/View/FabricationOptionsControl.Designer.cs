namespace ValmeDor.View
{
    partial class FabricationOptionsControl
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
            this.propertyDescriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyNameLable = new DevExpress.XtraEditors.LabelControl();
            this.propertyDescriptionPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.myLabelControl7 = new ValmeDor.Controls.MyLabelControl();
            this.app2FlangeProcurmentFormEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.baffleProcurmentFormEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.tubesheetProcurmentFormEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.cylinderProcurmentFormEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.measurableTextEdit14 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit13 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit12 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit1 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit11 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit2 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit3 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit10 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit4 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit9 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit5 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit8 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit6 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit7 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit15 = new ValmeDor.Controls.MeasurableTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyDescriptionPanel)).BeginInit();
            this.propertyDescriptionPanel.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyDescriptionLabel
            // 
            this.propertyDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyDescriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.propertyDescriptionLabel.Location = new System.Drawing.Point(13, 32);
            this.propertyDescriptionLabel.Name = "propertyDescriptionLabel";
            this.propertyDescriptionLabel.Size = new System.Drawing.Size(694, 13);
            this.propertyDescriptionLabel.TabIndex = 1;
            this.propertyDescriptionLabel.Text = "labelControl2";
            this.propertyDescriptionLabel.Visible = false;
            // 
            // propertyNameLable
            // 
            this.propertyNameLable.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyNameLable.Appearance.Options.UseFont = true;
            this.propertyNameLable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.propertyNameLable.Location = new System.Drawing.Point(13, 13);
            this.propertyNameLable.Name = "propertyNameLable";
            this.propertyNameLable.Size = new System.Drawing.Size(316, 13);
            this.propertyNameLable.TabIndex = 0;
            this.propertyNameLable.Text = "labelControl1";
            this.propertyNameLable.Visible = false;
            // 
            // propertyDescriptionPanel
            // 
            this.propertyDescriptionPanel.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyDescriptionPanel.Appearance.Options.UseBackColor = true;
            this.propertyDescriptionPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.propertyDescriptionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyDescriptionPanel.Controls.Add(this.propertyDescriptionLabel);
            this.propertyDescriptionPanel.Controls.Add(this.propertyNameLable);
            this.propertyDescriptionPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionPanel.Location = new System.Drawing.Point(0, 526);
            this.propertyDescriptionPanel.Margin = new System.Windows.Forms.Padding(0);
            this.propertyDescriptionPanel.Name = "propertyDescriptionPanel";
            this.propertyDescriptionPanel.Padding = new System.Windows.Forms.Padding(10);
            this.propertyDescriptionPanel.Size = new System.Drawing.Size(720, 80);
            this.propertyDescriptionPanel.TabIndex = 12;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit15);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl7);
            this.xtraScrollableControl1.Controls.Add(this.app2FlangeProcurmentFormEdit);
            this.xtraScrollableControl1.Controls.Add(this.baffleProcurmentFormEdit);
            this.xtraScrollableControl1.Controls.Add(this.tubesheetProcurmentFormEdit);
            this.xtraScrollableControl1.Controls.Add(this.cylinderProcurmentFormEdit);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit14);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit13);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit12);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit1);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit11);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit2);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit3);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit10);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit4);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit9);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit5);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit8);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit6);
            this.xtraScrollableControl1.Controls.Add(this.measurableTextEdit7);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(720, 526);
            this.xtraScrollableControl1.TabIndex = 14;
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
            this.myLabelControl7.Location = new System.Drawing.Point(383, 16);
            this.myLabelControl7.Margin = new System.Windows.Forms.Padding(8, 12, 3, 7);
            this.myLabelControl7.Name = "myLabelControl7";
            this.myLabelControl7.Size = new System.Drawing.Size(133, 13);
            this.myLabelControl7.TabIndex = 34;
            this.myLabelControl7.Text = "Part Procurement Form";
            this.myLabelControl7.UseMnemonic = false;
            this.myLabelControl7.Click += new System.EventHandler(this.myLabelControl7_Click);
            // 
            // app2FlangeProcurmentFormEdit
            // 
            this.app2FlangeProcurmentFormEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.app2FlangeProcurmentFormEdit.CaptionText = null;
            this.app2FlangeProcurmentFormEdit.CausesValidation = false;
            this.app2FlangeProcurmentFormEdit.EditorOffset = 100;
            this.app2FlangeProcurmentFormEdit.EditorWidth = 100;
            this.app2FlangeProcurmentFormEdit.IsDataRequired = false;
            this.app2FlangeProcurmentFormEdit.IsReadOnly = false;
            this.app2FlangeProcurmentFormEdit.Location = new System.Drawing.Point(383, 117);
            this.app2FlangeProcurmentFormEdit.Name = "app2FlangeProcurmentFormEdit";
            this.app2FlangeProcurmentFormEdit.NullValueText = "Required";
            this.app2FlangeProcurmentFormEdit.Size = new System.Drawing.Size(302, 20);
            this.app2FlangeProcurmentFormEdit.TabIndex = 32;
            this.app2FlangeProcurmentFormEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.app2FlangeProcurmentFormEdit.ToolTipText = "";
            // 
            // baffleProcurmentFormEdit
            // 
            this.baffleProcurmentFormEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.baffleProcurmentFormEdit.CaptionText = null;
            this.baffleProcurmentFormEdit.CausesValidation = false;
            this.baffleProcurmentFormEdit.EditorOffset = 100;
            this.baffleProcurmentFormEdit.EditorWidth = 100;
            this.baffleProcurmentFormEdit.IsDataRequired = false;
            this.baffleProcurmentFormEdit.IsReadOnly = false;
            this.baffleProcurmentFormEdit.Location = new System.Drawing.Point(383, 91);
            this.baffleProcurmentFormEdit.Name = "baffleProcurmentFormEdit";
            this.baffleProcurmentFormEdit.NullValueText = "Required";
            this.baffleProcurmentFormEdit.Size = new System.Drawing.Size(302, 20);
            this.baffleProcurmentFormEdit.TabIndex = 31;
            this.baffleProcurmentFormEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.baffleProcurmentFormEdit.ToolTipText = "";
            // 
            // tubesheetProcurmentFormEdit
            // 
            this.tubesheetProcurmentFormEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubesheetProcurmentFormEdit.CaptionText = null;
            this.tubesheetProcurmentFormEdit.CausesValidation = false;
            this.tubesheetProcurmentFormEdit.EditorOffset = 100;
            this.tubesheetProcurmentFormEdit.EditorWidth = 100;
            this.tubesheetProcurmentFormEdit.IsDataRequired = false;
            this.tubesheetProcurmentFormEdit.IsReadOnly = false;
            this.tubesheetProcurmentFormEdit.Location = new System.Drawing.Point(383, 65);
            this.tubesheetProcurmentFormEdit.Name = "tubesheetProcurmentFormEdit";
            this.tubesheetProcurmentFormEdit.NullValueText = "Required";
            this.tubesheetProcurmentFormEdit.Size = new System.Drawing.Size(302, 20);
            this.tubesheetProcurmentFormEdit.TabIndex = 30;
            this.tubesheetProcurmentFormEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tubesheetProcurmentFormEdit.ToolTipText = "";
            // 
            // cylinderProcurmentFormEdit
            // 
            this.cylinderProcurmentFormEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.cylinderProcurmentFormEdit.CaptionText = null;
            this.cylinderProcurmentFormEdit.CausesValidation = false;
            this.cylinderProcurmentFormEdit.EditorOffset = 100;
            this.cylinderProcurmentFormEdit.EditorWidth = 100;
            this.cylinderProcurmentFormEdit.IsDataRequired = false;
            this.cylinderProcurmentFormEdit.IsReadOnly = false;
            this.cylinderProcurmentFormEdit.Location = new System.Drawing.Point(383, 39);
            this.cylinderProcurmentFormEdit.Name = "cylinderProcurmentFormEdit";
            this.cylinderProcurmentFormEdit.NullValueText = "Required";
            this.cylinderProcurmentFormEdit.Size = new System.Drawing.Size(302, 20);
            this.cylinderProcurmentFormEdit.TabIndex = 29;
            this.cylinderProcurmentFormEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cylinderProcurmentFormEdit.ToolTipText = "";
            // 
            // measurableTextEdit14
            // 
            this.measurableTextEdit14.AllowUomSwitching = true;
            this.measurableTextEdit14.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit14.CaptionText = null;
            this.measurableTextEdit14.CausesValidation = false;
            this.measurableTextEdit14.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit14.Description = null;
            this.measurableTextEdit14.DisplayName = null;
            this.measurableTextEdit14.EditorOffset = 160;
            this.measurableTextEdit14.EditorWidth = 100;
            this.measurableTextEdit14.FormatString = "###0.####";
            this.measurableTextEdit14.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit14.IsDataRequired = false;
            this.measurableTextEdit14.IsReadOnly = false;
            this.measurableTextEdit14.Location = new System.Drawing.Point(13, 377);
            this.measurableTextEdit14.Name = "measurableTextEdit14";
            this.measurableTextEdit14.NullValueText = "Required";
            this.measurableTextEdit14.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit14.TabIndex = 28;
            this.measurableTextEdit14.ToolTipText = "";
            this.measurableTextEdit14.UomText = "";
            this.measurableTextEdit14.UseDataAnnotations = true;
            // 
            // measurableTextEdit13
            // 
            this.measurableTextEdit13.AllowUomSwitching = true;
            this.measurableTextEdit13.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit13.CaptionText = null;
            this.measurableTextEdit13.CausesValidation = false;
            this.measurableTextEdit13.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit13.Description = null;
            this.measurableTextEdit13.DisplayName = null;
            this.measurableTextEdit13.EditorOffset = 160;
            this.measurableTextEdit13.EditorWidth = 100;
            this.measurableTextEdit13.FormatString = "###0.####";
            this.measurableTextEdit13.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit13.IsDataRequired = false;
            this.measurableTextEdit13.IsReadOnly = false;
            this.measurableTextEdit13.Location = new System.Drawing.Point(13, 351);
            this.measurableTextEdit13.Name = "measurableTextEdit13";
            this.measurableTextEdit13.NullValueText = "Required";
            this.measurableTextEdit13.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit13.TabIndex = 27;
            this.measurableTextEdit13.ToolTipText = "";
            this.measurableTextEdit13.UomText = "";
            this.measurableTextEdit13.UseDataAnnotations = true;
            // 
            // measurableTextEdit12
            // 
            this.measurableTextEdit12.AllowUomSwitching = true;
            this.measurableTextEdit12.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit12.CaptionText = null;
            this.measurableTextEdit12.CausesValidation = false;
            this.measurableTextEdit12.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit12.Description = null;
            this.measurableTextEdit12.DisplayName = null;
            this.measurableTextEdit12.EditorOffset = 160;
            this.measurableTextEdit12.EditorWidth = 100;
            this.measurableTextEdit12.FormatString = "###0.####";
            this.measurableTextEdit12.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit12.IsDataRequired = false;
            this.measurableTextEdit12.IsReadOnly = false;
            this.measurableTextEdit12.Location = new System.Drawing.Point(13, 325);
            this.measurableTextEdit12.Name = "measurableTextEdit12";
            this.measurableTextEdit12.NullValueText = "Required";
            this.measurableTextEdit12.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit12.TabIndex = 26;
            this.measurableTextEdit12.ToolTipText = "";
            this.measurableTextEdit12.UomText = "";
            this.measurableTextEdit12.UseDataAnnotations = true;
            // 
            // measurableTextEdit1
            // 
            this.measurableTextEdit1.AllowUomSwitching = true;
            this.measurableTextEdit1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit1.CaptionText = null;
            this.measurableTextEdit1.CausesValidation = false;
            this.measurableTextEdit1.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit1.Description = null;
            this.measurableTextEdit1.DisplayName = null;
            this.measurableTextEdit1.EditorOffset = 160;
            this.measurableTextEdit1.EditorWidth = 100;
            this.measurableTextEdit1.FormatString = "###0.####";
            this.measurableTextEdit1.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit1.IsDataRequired = false;
            this.measurableTextEdit1.IsReadOnly = false;
            this.measurableTextEdit1.Location = new System.Drawing.Point(13, 13);
            this.measurableTextEdit1.Name = "measurableTextEdit1";
            this.measurableTextEdit1.NullValueText = "Required";
            this.measurableTextEdit1.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit1.TabIndex = 15;
            this.measurableTextEdit1.ToolTipText = "";
            this.measurableTextEdit1.UomText = "";
            this.measurableTextEdit1.UseDataAnnotations = true;
            // 
            // measurableTextEdit11
            // 
            this.measurableTextEdit11.AllowUomSwitching = true;
            this.measurableTextEdit11.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit11.CaptionText = null;
            this.measurableTextEdit11.CausesValidation = false;
            this.measurableTextEdit11.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit11.Description = null;
            this.measurableTextEdit11.DisplayName = null;
            this.measurableTextEdit11.EditorOffset = 160;
            this.measurableTextEdit11.EditorWidth = 100;
            this.measurableTextEdit11.FormatString = "###0.####";
            this.measurableTextEdit11.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit11.IsDataRequired = false;
            this.measurableTextEdit11.IsReadOnly = false;
            this.measurableTextEdit11.Location = new System.Drawing.Point(13, 299);
            this.measurableTextEdit11.Name = "measurableTextEdit11";
            this.measurableTextEdit11.NullValueText = "Required";
            this.measurableTextEdit11.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit11.TabIndex = 25;
            this.measurableTextEdit11.ToolTipText = "";
            this.measurableTextEdit11.UomText = "";
            this.measurableTextEdit11.UseDataAnnotations = true;
            // 
            // measurableTextEdit2
            // 
            this.measurableTextEdit2.AllowUomSwitching = true;
            this.measurableTextEdit2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit2.CaptionText = null;
            this.measurableTextEdit2.CausesValidation = false;
            this.measurableTextEdit2.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit2.Description = null;
            this.measurableTextEdit2.DisplayName = null;
            this.measurableTextEdit2.EditorOffset = 160;
            this.measurableTextEdit2.EditorWidth = 100;
            this.measurableTextEdit2.FormatString = "###0.####";
            this.measurableTextEdit2.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit2.IsDataRequired = false;
            this.measurableTextEdit2.IsReadOnly = false;
            this.measurableTextEdit2.Location = new System.Drawing.Point(13, 39);
            this.measurableTextEdit2.Name = "measurableTextEdit2";
            this.measurableTextEdit2.NullValueText = "Required";
            this.measurableTextEdit2.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit2.TabIndex = 16;
            this.measurableTextEdit2.ToolTipText = "";
            this.measurableTextEdit2.UomText = "";
            this.measurableTextEdit2.UseDataAnnotations = true;
            // 
            // measurableTextEdit3
            // 
            this.measurableTextEdit3.AllowUomSwitching = true;
            this.measurableTextEdit3.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit3.CaptionText = null;
            this.measurableTextEdit3.CausesValidation = false;
            this.measurableTextEdit3.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit3.Description = null;
            this.measurableTextEdit3.DisplayName = null;
            this.measurableTextEdit3.EditorOffset = 160;
            this.measurableTextEdit3.EditorWidth = 100;
            this.measurableTextEdit3.FormatString = "###0.####";
            this.measurableTextEdit3.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit3.IsDataRequired = false;
            this.measurableTextEdit3.IsReadOnly = false;
            this.measurableTextEdit3.Location = new System.Drawing.Point(13, 65);
            this.measurableTextEdit3.Name = "measurableTextEdit3";
            this.measurableTextEdit3.NullValueText = "Required";
            this.measurableTextEdit3.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit3.TabIndex = 17;
            this.measurableTextEdit3.ToolTipText = "";
            this.measurableTextEdit3.UomText = "";
            this.measurableTextEdit3.UseDataAnnotations = true;
            // 
            // measurableTextEdit10
            // 
            this.measurableTextEdit10.AllowUomSwitching = true;
            this.measurableTextEdit10.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit10.CaptionText = null;
            this.measurableTextEdit10.CausesValidation = false;
            this.measurableTextEdit10.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit10.Description = null;
            this.measurableTextEdit10.DisplayName = null;
            this.measurableTextEdit10.EditorOffset = 160;
            this.measurableTextEdit10.EditorWidth = 100;
            this.measurableTextEdit10.FormatString = "###0.####";
            this.measurableTextEdit10.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit10.IsDataRequired = false;
            this.measurableTextEdit10.IsReadOnly = false;
            this.measurableTextEdit10.Location = new System.Drawing.Point(13, 273);
            this.measurableTextEdit10.Name = "measurableTextEdit10";
            this.measurableTextEdit10.NullValueText = "Required";
            this.measurableTextEdit10.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit10.TabIndex = 24;
            this.measurableTextEdit10.ToolTipText = "";
            this.measurableTextEdit10.UomText = "";
            this.measurableTextEdit10.UseDataAnnotations = true;
            // 
            // measurableTextEdit4
            // 
            this.measurableTextEdit4.AllowUomSwitching = true;
            this.measurableTextEdit4.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit4.CaptionText = null;
            this.measurableTextEdit4.CausesValidation = false;
            this.measurableTextEdit4.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit4.Description = null;
            this.measurableTextEdit4.DisplayName = null;
            this.measurableTextEdit4.EditorOffset = 160;
            this.measurableTextEdit4.EditorWidth = 100;
            this.measurableTextEdit4.FormatString = "###0.####";
            this.measurableTextEdit4.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit4.IsDataRequired = false;
            this.measurableTextEdit4.IsReadOnly = false;
            this.measurableTextEdit4.Location = new System.Drawing.Point(13, 91);
            this.measurableTextEdit4.Name = "measurableTextEdit4";
            this.measurableTextEdit4.NullValueText = "Required";
            this.measurableTextEdit4.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit4.TabIndex = 18;
            this.measurableTextEdit4.ToolTipText = "";
            this.measurableTextEdit4.UomText = "";
            this.measurableTextEdit4.UseDataAnnotations = true;
            // 
            // measurableTextEdit9
            // 
            this.measurableTextEdit9.AllowUomSwitching = true;
            this.measurableTextEdit9.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit9.CaptionText = null;
            this.measurableTextEdit9.CausesValidation = false;
            this.measurableTextEdit9.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit9.Description = null;
            this.measurableTextEdit9.DisplayName = null;
            this.measurableTextEdit9.EditorOffset = 160;
            this.measurableTextEdit9.EditorWidth = 100;
            this.measurableTextEdit9.FormatString = "###0.####";
            this.measurableTextEdit9.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit9.IsDataRequired = false;
            this.measurableTextEdit9.IsReadOnly = false;
            this.measurableTextEdit9.Location = new System.Drawing.Point(13, 247);
            this.measurableTextEdit9.Name = "measurableTextEdit9";
            this.measurableTextEdit9.NullValueText = "Required";
            this.measurableTextEdit9.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit9.TabIndex = 23;
            this.measurableTextEdit9.ToolTipText = "";
            this.measurableTextEdit9.UomText = "";
            this.measurableTextEdit9.UseDataAnnotations = true;
            // 
            // measurableTextEdit5
            // 
            this.measurableTextEdit5.AllowUomSwitching = true;
            this.measurableTextEdit5.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit5.CaptionText = null;
            this.measurableTextEdit5.CausesValidation = false;
            this.measurableTextEdit5.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit5.Description = null;
            this.measurableTextEdit5.DisplayName = null;
            this.measurableTextEdit5.EditorOffset = 160;
            this.measurableTextEdit5.EditorWidth = 100;
            this.measurableTextEdit5.FormatString = "###0.####";
            this.measurableTextEdit5.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit5.IsDataRequired = false;
            this.measurableTextEdit5.IsReadOnly = false;
            this.measurableTextEdit5.Location = new System.Drawing.Point(13, 117);
            this.measurableTextEdit5.Name = "measurableTextEdit5";
            this.measurableTextEdit5.NullValueText = "Required";
            this.measurableTextEdit5.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit5.TabIndex = 19;
            this.measurableTextEdit5.ToolTipText = "";
            this.measurableTextEdit5.UomText = "";
            this.measurableTextEdit5.UseDataAnnotations = true;
            // 
            // measurableTextEdit8
            // 
            this.measurableTextEdit8.AllowUomSwitching = true;
            this.measurableTextEdit8.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit8.CaptionText = null;
            this.measurableTextEdit8.CausesValidation = false;
            this.measurableTextEdit8.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit8.Description = null;
            this.measurableTextEdit8.DisplayName = null;
            this.measurableTextEdit8.EditorOffset = 160;
            this.measurableTextEdit8.EditorWidth = 100;
            this.measurableTextEdit8.FormatString = "###0.####";
            this.measurableTextEdit8.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit8.IsDataRequired = false;
            this.measurableTextEdit8.IsReadOnly = false;
            this.measurableTextEdit8.Location = new System.Drawing.Point(13, 221);
            this.measurableTextEdit8.Name = "measurableTextEdit8";
            this.measurableTextEdit8.NullValueText = "Required";
            this.measurableTextEdit8.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit8.TabIndex = 22;
            this.measurableTextEdit8.ToolTipText = "";
            this.measurableTextEdit8.UomText = "";
            this.measurableTextEdit8.UseDataAnnotations = true;
            // 
            // measurableTextEdit6
            // 
            this.measurableTextEdit6.AllowUomSwitching = true;
            this.measurableTextEdit6.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit6.CaptionText = null;
            this.measurableTextEdit6.CausesValidation = false;
            this.measurableTextEdit6.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit6.Description = null;
            this.measurableTextEdit6.DisplayName = null;
            this.measurableTextEdit6.EditorOffset = 160;
            this.measurableTextEdit6.EditorWidth = 100;
            this.measurableTextEdit6.FormatString = "###0.####";
            this.measurableTextEdit6.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit6.IsDataRequired = false;
            this.measurableTextEdit6.IsReadOnly = false;
            this.measurableTextEdit6.Location = new System.Drawing.Point(13, 143);
            this.measurableTextEdit6.Name = "measurableTextEdit6";
            this.measurableTextEdit6.NullValueText = "Required";
            this.measurableTextEdit6.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit6.TabIndex = 20;
            this.measurableTextEdit6.ToolTipText = "";
            this.measurableTextEdit6.UomText = "";
            this.measurableTextEdit6.UseDataAnnotations = true;
            // 
            // measurableTextEdit7
            // 
            this.measurableTextEdit7.AllowUomSwitching = true;
            this.measurableTextEdit7.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit7.CaptionText = null;
            this.measurableTextEdit7.CausesValidation = false;
            this.measurableTextEdit7.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit7.Description = null;
            this.measurableTextEdit7.DisplayName = null;
            this.measurableTextEdit7.EditorOffset = 160;
            this.measurableTextEdit7.EditorWidth = 100;
            this.measurableTextEdit7.FormatString = "###0.####";
            this.measurableTextEdit7.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit7.IsDataRequired = false;
            this.measurableTextEdit7.IsReadOnly = false;
            this.measurableTextEdit7.Location = new System.Drawing.Point(13, 169);
            this.measurableTextEdit7.Name = "measurableTextEdit7";
            this.measurableTextEdit7.NullValueText = "Required";
            this.measurableTextEdit7.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit7.TabIndex = 21;
            this.measurableTextEdit7.ToolTipText = "";
            this.measurableTextEdit7.UomText = "";
            this.measurableTextEdit7.UseDataAnnotations = true;
            // 
            // measurableTextEdit15
            // 
            this.measurableTextEdit15.AllowUomSwitching = true;
            this.measurableTextEdit15.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit15.CaptionText = null;
            this.measurableTextEdit15.CausesValidation = false;
            this.measurableTextEdit15.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit15.Description = null;
            this.measurableTextEdit15.DisplayName = null;
            this.measurableTextEdit15.EditorOffset = 160;
            this.measurableTextEdit15.EditorWidth = 100;
            this.measurableTextEdit15.FormatString = "###0.####";
            this.measurableTextEdit15.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit15.IsDataRequired = false;
            this.measurableTextEdit15.IsReadOnly = false;
            this.measurableTextEdit15.Location = new System.Drawing.Point(13, 195);
            this.measurableTextEdit15.Name = "measurableTextEdit15";
            this.measurableTextEdit15.NullValueText = "Required";
            this.measurableTextEdit15.Size = new System.Drawing.Size(307, 20);
            this.measurableTextEdit15.TabIndex = 35;
            this.measurableTextEdit15.ToolTipText = "";
            this.measurableTextEdit15.UomText = "";
            this.measurableTextEdit15.UseDataAnnotations = true;
            // 
            // FabricationOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.propertyDescriptionPanel);
            this.Name = "FabricationOptionsControl";
            this.Size = new System.Drawing.Size(720, 606);
            ((System.ComponentModel.ISupportInitialize)(this.propertyDescriptionPanel)).EndInit();
            this.propertyDescriptionPanel.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl propertyDescriptionLabel;
        private DevExpress.XtraEditors.LabelControl propertyNameLable;
        private DevExpress.XtraEditors.PanelControl propertyDescriptionPanel;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private Controls.MeasurableTextEdit measurableTextEdit12;
        private Controls.MeasurableTextEdit measurableTextEdit1;
        private Controls.MeasurableTextEdit measurableTextEdit11;
        private Controls.MeasurableTextEdit measurableTextEdit2;
        private Controls.MeasurableTextEdit measurableTextEdit3;
        private Controls.MeasurableTextEdit measurableTextEdit10;
        private Controls.MeasurableTextEdit measurableTextEdit4;
        private Controls.MeasurableTextEdit measurableTextEdit9;
        private Controls.MeasurableTextEdit measurableTextEdit5;
        private Controls.MeasurableTextEdit measurableTextEdit8;
        private Controls.MeasurableTextEdit measurableTextEdit6;
        private Controls.MeasurableTextEdit measurableTextEdit7;
        private Controls.MeasurableTextEdit measurableTextEdit13;
        private Controls.MeasurableTextEdit measurableTextEdit14;
        private Controls.UnitlessImageComboBoxEdit cylinderProcurmentFormEdit;
        private Controls.UnitlessImageComboBoxEdit app2FlangeProcurmentFormEdit;
        private Controls.UnitlessImageComboBoxEdit baffleProcurmentFormEdit;
        private Controls.UnitlessImageComboBoxEdit tubesheetProcurmentFormEdit;
        private Controls.MyLabelControl myLabelControl7;
        private Controls.MeasurableTextEdit measurableTextEdit15;
    }
}
