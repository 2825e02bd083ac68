namespace ValmeDor.View
{
    partial class DrumInputControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.MyLabelControl myLabelControl1;
        private Controls.UnitlessImageComboBoxEdit head2TypeEdit;
        private Controls.UnitlessImageComboBoxEdit head1TypeEdit;
        private Controls.UnitlessImageComboBoxEdit supportTypeEdit;
        private Controls.MyLabelControl label33;
        private Controls.MyLabelControl label34;
        private Controls.MeasurableTextEdit vesselLengthEdit;
        private Controls.UnitlessImageComboBoxEdit isVesselDiamInsideEdit;
        private Controls.ExcelButton liningDetailsBtn;
        private Controls.MyLabelControl myLabelControl8;
        private Controls.UnitlessImageComboBoxEdit orientationEdit;
        private Controls.MyLabelControl myLabelControl7;
        private Controls.MeasurableTextEdit vesselDiamEdit;
        public Controls.MyLookUpEdit matShellCladCB;
        public Controls.MyLookUpEdit matShellCB;
        private Controls.MyLabelControl shellLbl;
        private BootDomeInputControl bootDomeInputControl1;
        private Controls.MyLabelControl myLabelControl2;
        private Controls.MeasurableTextEdit supportHeightEdit;
        private Controls.HelpPanel helpPanel1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private Controls.UnitlessComboBoxEdit vesselCountEditor;
        private Controls.UnitlessImageComboBoxEdit shellThicknessEditor;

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
            this.myLabelControl1 = new Controls.MyLabelControl();
            this.head2TypeEdit = new Controls.UnitlessImageComboBoxEdit();
            this.head1TypeEdit = new Controls.UnitlessImageComboBoxEdit();
            this.supportTypeEdit = new Controls.UnitlessImageComboBoxEdit();
            this.label33 = new Controls.MyLabelControl();
            this.label34 = new Controls.MyLabelControl();
            this.vesselLengthEdit = new Controls.MeasurableTextEdit();
            this.isVesselDiamInsideEdit = new Controls.UnitlessImageComboBoxEdit();
            this.liningDetailsBtn = new Controls.ExcelButton();
            this.myLabelControl8 = new Controls.MyLabelControl();
            this.orientationEdit = new Controls.UnitlessImageComboBoxEdit();
            this.myLabelControl7 = new Controls.MyLabelControl();
            this.vesselDiamEdit = new Controls.MeasurableTextEdit();
            this.matShellCladCB = new Controls.MyLookUpEdit();
            this.matShellCB = new Controls.MyLookUpEdit();
            this.shellLbl = new Controls.MyLabelControl();
            this.myLabelControl2 = new Controls.MyLabelControl();
            this.supportHeightEdit = new Controls.MeasurableTextEdit();
            this.helpPanel1 = new Controls.HelpPanel();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.shellThicknessEditor = new Controls.UnitlessImageComboBoxEdit();
            this.vesselCountEditor = new Controls.UnitlessComboBoxEdit();
            this.bootDomeInputControl1 = new BootDomeInputControl();
            ((System.ComponentModel.ISupportInitialize)(this.matShellCladCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matShellCB.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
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
            this.myLabelControl1.Location = new System.Drawing.Point(14, 248);
            this.myLabelControl1.Margin = new System.Windows.Forms.Padding(10, 30, 3, 8);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(108, 13);
            this.myLabelControl1.TabIndex = 90;
            this.myLabelControl1.Text = "Head Configuration";
            this.myLabelControl1.UseMnemonic = false;
            // 
            // head2TypeEdit
            // 
            this.head2TypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.head2TypeEdit.CaptionText = null;
            this.head2TypeEdit.CausesValidation = false;
            this.head2TypeEdit.EditorOffset = 80;
            this.head2TypeEdit.EditorWidth = 120;
            this.head2TypeEdit.IsDataRequired = false;
            this.head2TypeEdit.IsReadOnly = false;
            this.head2TypeEdit.Location = new System.Drawing.Point(14, 298);
            this.head2TypeEdit.Name = "head2TypeEdit";
            this.head2TypeEdit.NullValueText = "Required";
            this.head2TypeEdit.ShortCaptionText = null;
            this.head2TypeEdit.Size = new System.Drawing.Size(293, 20);
            this.head2TypeEdit.TabIndex = 8;
            this.head2TypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.head2TypeEdit.ToolTipText = "";
            // 
            // head1TypeEdit
            // 
            this.head1TypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.head1TypeEdit.CaptionText = null;
            this.head1TypeEdit.CausesValidation = false;
            this.head1TypeEdit.EditorOffset = 80;
            this.head1TypeEdit.EditorWidth = 120;
            this.head1TypeEdit.IsDataRequired = false;
            this.head1TypeEdit.IsReadOnly = false;
            this.head1TypeEdit.Location = new System.Drawing.Point(14, 272);
            this.head1TypeEdit.Name = "head1TypeEdit";
            this.head1TypeEdit.NullValueText = "Required";
            this.head1TypeEdit.ShortCaptionText = null;
            this.head1TypeEdit.Size = new System.Drawing.Size(293, 20);
            this.head1TypeEdit.TabIndex = 7;
            this.head1TypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.head1TypeEdit.ToolTipText = "";
            // 
            // supportTypeEdit
            // 
            this.supportTypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.supportTypeEdit.CaptionText = "Support type";
            this.supportTypeEdit.CausesValidation = false;
            this.supportTypeEdit.EditorOffset = 80;
            this.supportTypeEdit.EditorWidth = 100;
            this.supportTypeEdit.IsDataRequired = false;
            this.supportTypeEdit.IsReadOnly = false;
            this.supportTypeEdit.Location = new System.Drawing.Point(14, 169);
            this.supportTypeEdit.Name = "supportTypeEdit";
            this.supportTypeEdit.NullValueText = "Required";
            this.supportTypeEdit.ShortCaptionText = null;
            this.supportTypeEdit.Size = new System.Drawing.Size(229, 20);
            this.supportTypeEdit.TabIndex = 5;
            this.supportTypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.supportTypeEdit.ToolTipText = "";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(240, 358);
            this.label33.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(68, 13);
            this.label33.TabIndex = 85;
            this.label33.Text = "Lining Material";
            this.label33.UseMnemonic = false;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(118, 358);
            this.label34.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(64, 13);
            this.label34.TabIndex = 84;
            this.label34.Text = "Base Material";
            this.label34.UseMnemonic = false;
            // 
            // vesselLengthEdit
            // 
            this.vesselLengthEdit.AllowUomSwitching = true;
            this.vesselLengthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.vesselLengthEdit.CaptionText = "Shell length";
            this.vesselLengthEdit.CausesValidation = false;
            this.vesselLengthEdit.DataAnnotationDisplayNameDisabled = false;
            this.vesselLengthEdit.Description = null;
            this.vesselLengthEdit.DisplayName = null;
            this.vesselLengthEdit.EditorOffset = 80;
            this.vesselLengthEdit.EditorWidth = 100;
            this.vesselLengthEdit.FormatString = "0.####";
            this.vesselLengthEdit.HideControlWithEmptyNullValue = false;
            this.vesselLengthEdit.IsDataRequired = true;
            this.vesselLengthEdit.IsReadOnly = false;
            this.vesselLengthEdit.Location = new System.Drawing.Point(14, 65);
            this.vesselLengthEdit.Name = "vesselLengthEdit";
            this.vesselLengthEdit.NullValueText = "Required";
            this.vesselLengthEdit.ShortCaptionText = null;
            this.vesselLengthEdit.Size = new System.Drawing.Size(214, 20);
            this.vesselLengthEdit.TabIndex = 2;
            this.vesselLengthEdit.ToolTipText = "";
            this.vesselLengthEdit.UomText = "";
            this.vesselLengthEdit.UseDataAnnotations = true;
            // 
            // isVesselDiamInsideEdit
            // 
            this.isVesselDiamInsideEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.isVesselDiamInsideEdit.CaptionText = "";
            this.isVesselDiamInsideEdit.CausesValidation = false;
            this.isVesselDiamInsideEdit.EditorOffset = 0;
            this.isVesselDiamInsideEdit.EditorWidth = 50;
            this.isVesselDiamInsideEdit.IsDataRequired = false;
            this.isVesselDiamInsideEdit.IsReadOnly = false;
            this.isVesselDiamInsideEdit.Location = new System.Drawing.Point(249, 39);
            this.isVesselDiamInsideEdit.Name = "isVesselDiamInsideEdit";
            this.isVesselDiamInsideEdit.NullValueText = "Required";
            this.isVesselDiamInsideEdit.ShortCaptionText = null;
            this.isVesselDiamInsideEdit.Size = new System.Drawing.Size(71, 20);
            this.isVesselDiamInsideEdit.TabIndex = 1;
            this.isVesselDiamInsideEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.isVesselDiamInsideEdit.ToolTipText = "";
            // 
            // liningDetailsBtn
            // 
            this.liningDetailsBtn.Location = new System.Drawing.Point(14, 400);
            this.liningDetailsBtn.Name = "liningDetailsBtn";
            this.liningDetailsBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.liningDetailsBtn.Size = new System.Drawing.Size(123, 23);
            this.liningDetailsBtn.TabIndex = 11;
            this.liningDetailsBtn.Text = "Lining Options...";
            // 
            // myLabelControl8
            // 
            this.myLabelControl8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl8.Appearance.Options.UseFont = true;
            this.myLabelControl8.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl8.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl8.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl8.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl8.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl8.AppearancePressed.Options.UseFont = true;
            this.myLabelControl8.Location = new System.Drawing.Point(14, 351);
            this.myLabelControl8.Margin = new System.Windows.Forms.Padding(10, 30, 3, 10);
            this.myLabelControl8.Name = "myLabelControl8";
            this.myLabelControl8.Size = new System.Drawing.Size(53, 13);
            this.myLabelControl8.TabIndex = 83;
            this.myLabelControl8.Text = "Materials";
            this.myLabelControl8.UseMnemonic = false;
            // 
            // orientationEdit
            // 
            this.orientationEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.orientationEdit.CaptionText = "Orientation";
            this.orientationEdit.CausesValidation = false;
            this.orientationEdit.EditorOffset = 80;
            this.orientationEdit.EditorWidth = 100;
            this.orientationEdit.IsDataRequired = false;
            this.orientationEdit.IsReadOnly = false;
            this.orientationEdit.Location = new System.Drawing.Point(14, 143);
            this.orientationEdit.Name = "orientationEdit";
            this.orientationEdit.NullValueText = "Required";
            this.orientationEdit.ShortCaptionText = null;
            this.orientationEdit.Size = new System.Drawing.Size(229, 20);
            this.orientationEdit.TabIndex = 4;
            this.orientationEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.orientationEdit.ToolTipText = "";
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
            this.myLabelControl7.Size = new System.Drawing.Size(103, 13);
            this.myLabelControl7.TabIndex = 79;
            this.myLabelControl7.Text = "Vessel Description";
            this.myLabelControl7.UseMnemonic = false;
            // 
            // vesselDiamEdit
            // 
            this.vesselDiamEdit.AllowUomSwitching = true;
            this.vesselDiamEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.vesselDiamEdit.CaptionText = "Shell diameter";
            this.vesselDiamEdit.CausesValidation = false;
            this.vesselDiamEdit.DataAnnotationDisplayNameDisabled = false;
            this.vesselDiamEdit.Description = null;
            this.vesselDiamEdit.DisplayName = null;
            this.vesselDiamEdit.EditorOffset = 80;
            this.vesselDiamEdit.EditorWidth = 100;
            this.vesselDiamEdit.FormatString = "0.####";
            this.vesselDiamEdit.HideControlWithEmptyNullValue = false;
            this.vesselDiamEdit.IsDataRequired = true;
            this.vesselDiamEdit.IsReadOnly = false;
            this.vesselDiamEdit.Location = new System.Drawing.Point(14, 39);
            this.vesselDiamEdit.Name = "vesselDiamEdit";
            this.vesselDiamEdit.NullValueText = "Required";
            this.vesselDiamEdit.ShortCaptionText = null;
            this.vesselDiamEdit.Size = new System.Drawing.Size(229, 20);
            this.vesselDiamEdit.TabIndex = 0;
            this.vesselDiamEdit.ToolTipText = "";
            this.vesselDiamEdit.UomText = "";
            this.vesselDiamEdit.UseDataAnnotations = true;
            // 
            // matShellCladCB
            // 
            this.matShellCladCB.Description = null;
            this.matShellCladCB.DisplayName = null;
            this.matShellCladCB.EditorOffset = 0;
            this.matShellCladCB.EditorWidth = 0;
            this.matShellCladCB.EvvotixValue = null;
            this.matShellCladCB.IsRequired = false;
            this.matShellCladCB.Location = new System.Drawing.Point(216, 374);
            this.matShellCladCB.MaxValue = null;
            this.matShellCladCB.MinValue = null;
            this.matShellCladCB.Name = "matShellCladCB";
            this.matShellCladCB.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.matShellCladCB.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.matShellCladCB.Properties.BestFitRowCount = 27;
            this.matShellCladCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.matShellCladCB.Properties.DropDownRows = 27;
            this.matShellCladCB.Properties.NullText = "";
            this.matShellCladCB.Properties.NullValuePrompt = "Required";
            this.matShellCladCB.Properties.NullValuePromptShowForEmptyValue = true;
            this.matShellCladCB.Properties.PopupFormMinSize = new System.Drawing.Size(101, 0);
            this.matShellCladCB.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.matShellCladCB.Properties.ShowFooter = false;
            this.matShellCladCB.Properties.ShowHeader = false;
            this.matShellCladCB.Properties.UseDropDownRowsAsMaxCount = true;
            this.matShellCladCB.Size = new System.Drawing.Size(120, 20);
            this.matShellCladCB.TabIndex = 10;
            // 
            // matShellCB
            // 
            this.matShellCB.Description = null;
            this.matShellCB.DisplayName = null;
            this.matShellCB.EditorOffset = 0;
            this.matShellCB.EditorWidth = 0;
            this.matShellCB.EvvotixValue = null;
            this.matShellCB.IsRequired = false;
            this.matShellCB.Location = new System.Drawing.Point(90, 374);
            this.matShellCB.MaxValue = null;
            this.matShellCB.MinValue = null;
            this.matShellCB.Name = "matShellCB";
            this.matShellCB.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.matShellCB.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.matShellCB.Properties.BestFitRowCount = 27;
            this.matShellCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.matShellCB.Properties.DropDownRows = 27;
            this.matShellCB.Properties.NullText = "";
            this.matShellCB.Properties.NullValuePrompt = "Required";
            this.matShellCB.Properties.NullValuePromptShowForEmptyValue = true;
            this.matShellCB.Properties.PopupFormMinSize = new System.Drawing.Size(101, 0);
            this.matShellCB.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.matShellCB.Properties.ShowFooter = false;
            this.matShellCB.Properties.ShowHeader = false;
            this.matShellCB.Properties.UseDropDownRowsAsMaxCount = true;
            this.matShellCB.Size = new System.Drawing.Size(120, 20);
            this.matShellCB.TabIndex = 9;
            // 
            // shellLbl
            // 
            this.shellLbl.Location = new System.Drawing.Point(15, 377);
            this.shellLbl.Name = "shellLbl";
            this.shellLbl.Size = new System.Drawing.Size(22, 13);
            this.shellLbl.TabIndex = 77;
            this.shellLbl.Text = "Shell";
            this.shellLbl.UseMnemonic = false;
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
            this.myLabelControl2.Location = new System.Drawing.Point(14, 456);
            this.myLabelControl2.Margin = new System.Windows.Forms.Padding(10, 30, 3, 8);
            this.myLabelControl2.Name = "myLabelControl2";
            this.myLabelControl2.Size = new System.Drawing.Size(77, 13);
            this.myLabelControl2.TabIndex = 92;
            this.myLabelControl2.Text = "Boot or Dome";
            this.myLabelControl2.UseMnemonic = false;
            // 
            // supportHeightEdit
            // 
            this.supportHeightEdit.AllowUomSwitching = true;
            this.supportHeightEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.supportHeightEdit.CaptionText = "Skirt height";
            this.supportHeightEdit.CausesValidation = false;
            this.supportHeightEdit.DataAnnotationDisplayNameDisabled = true;
            this.supportHeightEdit.Description = null;
            this.supportHeightEdit.DisplayName = "Skirt height";
            this.supportHeightEdit.EditorOffset = 80;
            this.supportHeightEdit.EditorWidth = 100;
            this.supportHeightEdit.FormatString = "###0.####";
            this.supportHeightEdit.HideControlWithEmptyNullValue = false;
            this.supportHeightEdit.IsDataRequired = false;
            this.supportHeightEdit.IsReadOnly = false;
            this.supportHeightEdit.Location = new System.Drawing.Point(14, 195);
            this.supportHeightEdit.Name = "supportHeightEdit";
            this.supportHeightEdit.NullValueText = "Required";
            this.supportHeightEdit.ShortCaptionText = null;
            this.supportHeightEdit.Size = new System.Drawing.Size(236, 20);
            this.supportHeightEdit.TabIndex = 6;
            this.supportHeightEdit.ToolTipText = "";
            this.supportHeightEdit.UomText = "";
            this.supportHeightEdit.UseDataAnnotations = true;
            // 
            // helpPanel1
            // 
            this.helpPanel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.helpPanel1.Appearance.Options.UseBackColor = true;
            this.helpPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpPanel1.Enabled = false;
            this.helpPanel1.HideSeparatorLineAtBottom = true;
            this.helpPanel1.HideSeparatorLineAtTop = false;
            this.helpPanel1.Location = new System.Drawing.Point(0, 637);
            this.helpPanel1.Name = "helpPanel1";
            this.helpPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.helpPanel1.Size = new System.Drawing.Size(654, 66);
            this.helpPanel1.TabIndex = 112;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.shellThicknessEditor);
            this.xtraScrollableControl1.Controls.Add(this.vesselCountEditor);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl7);
            this.xtraScrollableControl1.Controls.Add(this.shellLbl);
            this.xtraScrollableControl1.Controls.Add(this.supportHeightEdit);
            this.xtraScrollableControl1.Controls.Add(this.matShellCB);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl2);
            this.xtraScrollableControl1.Controls.Add(this.matShellCladCB);
            this.xtraScrollableControl1.Controls.Add(this.bootDomeInputControl1);
            this.xtraScrollableControl1.Controls.Add(this.vesselDiamEdit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl1);
            this.xtraScrollableControl1.Controls.Add(this.orientationEdit);
            this.xtraScrollableControl1.Controls.Add(this.head2TypeEdit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl8);
            this.xtraScrollableControl1.Controls.Add(this.head1TypeEdit);
            this.xtraScrollableControl1.Controls.Add(this.liningDetailsBtn);
            this.xtraScrollableControl1.Controls.Add(this.supportTypeEdit);
            this.xtraScrollableControl1.Controls.Add(this.isVesselDiamInsideEdit);
            this.xtraScrollableControl1.Controls.Add(this.vesselLengthEdit);
            this.xtraScrollableControl1.Controls.Add(this.label34);
            this.xtraScrollableControl1.Controls.Add(this.label33);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(654, 637);
            this.xtraScrollableControl1.TabIndex = 113;
            // 
            // shellThicknessEditor
            // 
            this.shellThicknessEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellThicknessEditor.CaptionText = "Shell thickness";
            this.shellThicknessEditor.CausesValidation = false;
            this.shellThicknessEditor.EditorOffset = 80;
            this.shellThicknessEditor.EditorWidth = 100;
            this.shellThicknessEditor.IsDataRequired = false;
            this.shellThicknessEditor.IsReadOnly = false;
            this.shellThicknessEditor.Location = new System.Drawing.Point(14, 91);
            this.shellThicknessEditor.Name = "shellThicknessEditor";
            this.shellThicknessEditor.NullValueText = "Required";
            this.shellThicknessEditor.ShortCaptionText = null;
            this.shellThicknessEditor.Size = new System.Drawing.Size(214, 20);
            this.shellThicknessEditor.TabIndex = 93;
            this.shellThicknessEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.shellThicknessEditor.ToolTipText = "";
            // 
            // vesselCountEditor
            // 
            this.vesselCountEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.vesselCountEditor.CaptionText = "Vessel count";
            this.vesselCountEditor.CausesValidation = false;
            this.vesselCountEditor.Description = "Specifies the number of identical vessels to be fabricated";
            this.vesselCountEditor.DisplayName = "Vessel count";
            this.vesselCountEditor.EditorOffset = 80;
            this.vesselCountEditor.EditorWidth = 100;
            this.vesselCountEditor.EvvotixValue = null;
            this.vesselCountEditor.IsDataRequired = false;
            this.vesselCountEditor.IsReadOnly = false;
            this.vesselCountEditor.Location = new System.Drawing.Point(14, 117);
            this.vesselCountEditor.Name = "vesselCountEditor";
            this.vesselCountEditor.NullValueText = "Required";
            this.vesselCountEditor.ShortCaptionText = null;
            this.vesselCountEditor.Size = new System.Drawing.Size(236, 20);
            this.vesselCountEditor.TabIndex = 3;
            this.vesselCountEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.vesselCountEditor.ToolTipText = "";
            this.vesselCountEditor.UomText = "";
            // 
            // bootDomeInputControl1
            // 
            this.bootDomeInputControl1.AutoSize = true;
            this.bootDomeInputControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bootDomeInputControl1.Location = new System.Drawing.Point(14, 480);
            this.bootDomeInputControl1.Name = "bootDomeInputControl1";
            this.bootDomeInputControl1.NozzleSizeStandard = null;
            this.bootDomeInputControl1.Size = new System.Drawing.Size(518, 107);
            this.bootDomeInputControl1.TabIndex = 13;
            // 
            // DrumInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.helpPanel1);
            this.Name = "DrumInputControl";
            this.Size = new System.Drawing.Size(654, 703);
            ((System.ComponentModel.ISupportInitialize)(this.matShellCladCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matShellCB.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
