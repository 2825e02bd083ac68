using System.Windows.Forms;

namespace ValmeDor.View {
    partial class InstallationOptionsForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && ( components != null )) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallationOptionsForm));
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.measurableTextEdit12 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit11 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit10 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit9 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit7 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit1 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit2 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit3 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit4 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit5 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit6 = new ValmeDor.Controls.MeasurableTextEdit();
            this.measurableTextEdit8 = new ValmeDor.Controls.MeasurableTextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.restoreUserDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.restoreAppDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.saveBtn = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.helpPanel1 = new ValmeDor.Controls.HelpPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panelControl.Appearance.Options.UseBackColor = true;
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.measurableTextEdit12);
            this.panelControl.Controls.Add(this.measurableTextEdit11);
            this.panelControl.Controls.Add(this.measurableTextEdit10);
            this.panelControl.Controls.Add(this.measurableTextEdit9);
            this.panelControl.Controls.Add(this.measurableTextEdit7);
            this.panelControl.Controls.Add(this.measurableTextEdit1);
            this.panelControl.Controls.Add(this.measurableTextEdit2);
            this.panelControl.Controls.Add(this.measurableTextEdit3);
            this.panelControl.Controls.Add(this.measurableTextEdit4);
            this.panelControl.Controls.Add(this.measurableTextEdit5);
            this.panelControl.Controls.Add(this.measurableTextEdit6);
            this.panelControl.Controls.Add(this.measurableTextEdit8);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(0, 42);
            this.panelControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl.Name = "panelControl";
            this.panelControl.Padding = new System.Windows.Forms.Padding(14, 12, 0, 0);
            this.panelControl.Size = new System.Drawing.Size(692, 325);
            this.panelControl.TabIndex = 16;
            // 
            // measurableTextEdit12
            // 
            this.measurableTextEdit12.AllowUomSwitching = false;
            this.measurableTextEdit12.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit12.CaptionText = null;
            this.measurableTextEdit12.CausesValidation = false;
            this.measurableTextEdit12.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit12.EditorOffset = 210;
            this.measurableTextEdit12.EditorWidth = 100;
            this.measurableTextEdit12.FormatString = "###0.####";
            this.measurableTextEdit12.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit12.IsDataRequired = false;
            this.measurableTextEdit12.IsReadOnly = false;
            this.measurableTextEdit12.Location = new System.Drawing.Point(19, 95);
            this.measurableTextEdit12.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit12.Name = "measurableTextEdit12";
            this.measurableTextEdit12.NullValueText = "Required";
            this.measurableTextEdit12.Description = null;
            this.measurableTextEdit12.DisplayName = null;
            this.measurableTextEdit12.Size = new System.Drawing.Size(370, 20);
            this.measurableTextEdit12.TabIndex = 3;
            this.measurableTextEdit12.ToolTipText = "";
            this.measurableTextEdit12.UomText = "%";
            this.measurableTextEdit12.UseDataAnnotations = true;
            // 
            // measurableTextEdit11
            // 
            this.measurableTextEdit11.AllowUomSwitching = false;
            this.measurableTextEdit11.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit11.CaptionText = null;
            this.measurableTextEdit11.CausesValidation = false;
            this.measurableTextEdit11.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit11.EditorOffset = 210;
            this.measurableTextEdit11.EditorWidth = 100;
            this.measurableTextEdit11.FormatString = "###0.####";
            this.measurableTextEdit11.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit11.IsDataRequired = false;
            this.measurableTextEdit11.IsReadOnly = false;
            this.measurableTextEdit11.Location = new System.Drawing.Point(19, 251);
            this.measurableTextEdit11.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit11.Name = "measurableTextEdit11";
            this.measurableTextEdit11.NullValueText = "Required";
            this.measurableTextEdit11.Description = null;
            this.measurableTextEdit11.DisplayName = null;
            this.measurableTextEdit11.Size = new System.Drawing.Size(370, 20);
            this.measurableTextEdit11.TabIndex = 11;
            this.measurableTextEdit11.ToolTipText = "";
            this.measurableTextEdit11.UomText = "%";
            this.measurableTextEdit11.UseDataAnnotations = true;
            // 
            // measurableTextEdit10
            // 
            this.measurableTextEdit10.AllowUomSwitching = false;
            this.measurableTextEdit10.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit10.CaptionText = null;
            this.measurableTextEdit10.CausesValidation = false;
            this.measurableTextEdit10.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit10.EditorOffset = 210;
            this.measurableTextEdit10.EditorWidth = 100;
            this.measurableTextEdit10.FormatString = "###0.####";
            this.measurableTextEdit10.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit10.IsDataRequired = false;
            this.measurableTextEdit10.IsReadOnly = false;
            this.measurableTextEdit10.Location = new System.Drawing.Point(19, 69);
            this.measurableTextEdit10.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit10.Name = "measurableTextEdit10";
            this.measurableTextEdit10.NullValueText = "Required";
            this.measurableTextEdit10.Description = null;
            this.measurableTextEdit10.DisplayName = null;
            this.measurableTextEdit10.Size = new System.Drawing.Size(370, 20);
            this.measurableTextEdit10.TabIndex = 2;
            this.measurableTextEdit10.ToolTipText = "";
            this.measurableTextEdit10.UomText = "%";
            this.measurableTextEdit10.UseDataAnnotations = true;
            // 
            // measurableTextEdit9
            // 
            this.measurableTextEdit9.AllowUomSwitching = false;
            this.measurableTextEdit9.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit9.CaptionText = null;
            this.measurableTextEdit9.CausesValidation = false;
            this.measurableTextEdit9.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit9.EditorOffset = 210;
            this.measurableTextEdit9.EditorWidth = 100;
            this.measurableTextEdit9.FormatString = "###0.####";
            this.measurableTextEdit9.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit9.IsDataRequired = false;
            this.measurableTextEdit9.IsReadOnly = false;
            this.measurableTextEdit9.Location = new System.Drawing.Point(19, 225);
            this.measurableTextEdit9.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit9.Name = "measurableTextEdit9";
            this.measurableTextEdit9.NullValueText = "Required";
            this.measurableTextEdit9.Description = null;
            this.measurableTextEdit9.DisplayName = null;
            this.measurableTextEdit9.Size = new System.Drawing.Size(370, 20);
            this.measurableTextEdit9.TabIndex = 10;
            this.measurableTextEdit9.ToolTipText = "";
            this.measurableTextEdit9.UomText = "%";
            this.measurableTextEdit9.UseDataAnnotations = true;
            // 
            // measurableTextEdit7
            // 
            this.measurableTextEdit7.AllowUomSwitching = false;
            this.measurableTextEdit7.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit7.CaptionText = "+";
            this.measurableTextEdit7.CausesValidation = false;
            this.measurableTextEdit7.DataAnnotationDisplayNameDisabled = true;
            this.measurableTextEdit7.EditorOffset = 32;
            this.measurableTextEdit7.EditorWidth = 100;
            this.measurableTextEdit7.FormatString = "###0.####";
            this.measurableTextEdit7.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit7.IsDataRequired = false;
            this.measurableTextEdit7.IsReadOnly = false;
            this.measurableTextEdit7.Location = new System.Drawing.Point(405, 173);
            this.measurableTextEdit7.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit7.Name = "measurableTextEdit7";
            this.measurableTextEdit7.NullValueText = "Required";
            this.measurableTextEdit7.Description = null;
            this.measurableTextEdit7.DisplayName = null;
            this.measurableTextEdit7.Size = new System.Drawing.Size(202, 20);
            this.measurableTextEdit7.TabIndex = 8;
            this.measurableTextEdit7.ToolTipText = "";
            this.measurableTextEdit7.UomText = "hours/shell";
            this.measurableTextEdit7.UseDataAnnotations = true;
            // 
            // measurableTextEdit1
            // 
            this.measurableTextEdit1.AllowUomSwitching = false;
            this.measurableTextEdit1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit1.CaptionText = null;
            this.measurableTextEdit1.CausesValidation = false;
            this.measurableTextEdit1.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit1.EditorOffset = 210;
            this.measurableTextEdit1.EditorWidth = 100;
            this.measurableTextEdit1.FormatString = "###0.####";
            this.measurableTextEdit1.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit1.IsDataRequired = false;
            this.measurableTextEdit1.IsReadOnly = false;
            this.measurableTextEdit1.Location = new System.Drawing.Point(19, 17);
            this.measurableTextEdit1.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit1.Name = "measurableTextEdit1";
            this.measurableTextEdit1.NullValueText = "Required";
            this.measurableTextEdit1.Description = null;
            this.measurableTextEdit1.DisplayName = null;
            this.measurableTextEdit1.Size = new System.Drawing.Size(370, 20);
            this.measurableTextEdit1.TabIndex = 0;
            this.measurableTextEdit1.ToolTipText = "";
            this.measurableTextEdit1.UomText = "%";
            this.measurableTextEdit1.UseDataAnnotations = true;
            // 
            // measurableTextEdit2
            // 
            this.measurableTextEdit2.AllowUomSwitching = false;
            this.measurableTextEdit2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit2.CaptionText = null;
            this.measurableTextEdit2.CausesValidation = false;
            this.measurableTextEdit2.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit2.EditorOffset = 210;
            this.measurableTextEdit2.EditorWidth = 100;
            this.measurableTextEdit2.FormatString = "###0.####";
            this.measurableTextEdit2.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit2.IsDataRequired = false;
            this.measurableTextEdit2.IsReadOnly = false;
            this.measurableTextEdit2.Location = new System.Drawing.Point(19, 43);
            this.measurableTextEdit2.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit2.Name = "measurableTextEdit2";
            this.measurableTextEdit2.NullValueText = "Required";
            this.measurableTextEdit2.Description = null;
            this.measurableTextEdit2.DisplayName = null;
            this.measurableTextEdit2.Size = new System.Drawing.Size(370, 20);
            this.measurableTextEdit2.TabIndex = 1;
            this.measurableTextEdit2.ToolTipText = "";
            this.measurableTextEdit2.UomText = "%";
            this.measurableTextEdit2.UseDataAnnotations = true;
            // 
            // measurableTextEdit3
            // 
            this.measurableTextEdit3.AllowUomSwitching = false;
            this.measurableTextEdit3.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit3.CaptionText = "";
            this.measurableTextEdit3.CausesValidation = false;
            this.measurableTextEdit3.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit3.EditorOffset = 210;
            this.measurableTextEdit3.EditorWidth = 100;
            this.measurableTextEdit3.FormatString = "###0.####";
            this.measurableTextEdit3.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit3.IsDataRequired = false;
            this.measurableTextEdit3.IsReadOnly = false;
            this.measurableTextEdit3.Location = new System.Drawing.Point(19, 121);
            this.measurableTextEdit3.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit3.Name = "measurableTextEdit3";
            this.measurableTextEdit3.NullValueText = "Required";
            this.measurableTextEdit3.Description = null;
            this.measurableTextEdit3.DisplayName = null;
            this.measurableTextEdit3.Size = new System.Drawing.Size(370, 20);
            this.measurableTextEdit3.TabIndex = 4;
            this.measurableTextEdit3.ToolTipText = "";
            this.measurableTextEdit3.UomText = "hours/unit";
            this.measurableTextEdit3.UseDataAnnotations = true;
            // 
            // measurableTextEdit4
            // 
            this.measurableTextEdit4.AllowUomSwitching = false;
            this.measurableTextEdit4.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit4.CaptionText = "+";
            this.measurableTextEdit4.CausesValidation = false;
            this.measurableTextEdit4.DataAnnotationDisplayNameDisabled = true;
            this.measurableTextEdit4.EditorOffset = 32;
            this.measurableTextEdit4.EditorWidth = 100;
            this.measurableTextEdit4.FormatString = "###0.####";
            this.measurableTextEdit4.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit4.IsDataRequired = false;
            this.measurableTextEdit4.IsReadOnly = false;
            this.measurableTextEdit4.Location = new System.Drawing.Point(405, 121);
            this.measurableTextEdit4.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit4.Name = "measurableTextEdit4";
            this.measurableTextEdit4.NullValueText = "Required";
            this.measurableTextEdit4.Description = null;
            this.measurableTextEdit4.DisplayName = null;
            this.measurableTextEdit4.Size = new System.Drawing.Size(202, 20);
            this.measurableTextEdit4.TabIndex = 5;
            this.measurableTextEdit4.ToolTipText = "";
            this.measurableTextEdit4.UomText = "hours/shell";
            this.measurableTextEdit4.UseDataAnnotations = true;
            // 
            // measurableTextEdit5
            // 
            this.measurableTextEdit5.AllowUomSwitching = false;
            this.measurableTextEdit5.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit5.CaptionText = null;
            this.measurableTextEdit5.CausesValidation = false;
            this.measurableTextEdit5.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit5.EditorOffset = 210;
            this.measurableTextEdit5.EditorWidth = 100;
            this.measurableTextEdit5.FormatString = "###0.####";
            this.measurableTextEdit5.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit5.IsDataRequired = false;
            this.measurableTextEdit5.IsReadOnly = false;
            this.measurableTextEdit5.Location = new System.Drawing.Point(19, 147);
            this.measurableTextEdit5.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit5.Name = "measurableTextEdit5";
            this.measurableTextEdit5.NullValueText = "Required";
            this.measurableTextEdit5.Description = null;
            this.measurableTextEdit5.DisplayName = null;
            this.measurableTextEdit5.Size = new System.Drawing.Size(370, 20);
            this.measurableTextEdit5.TabIndex = 6;
            this.measurableTextEdit5.ToolTipText = "";
            this.measurableTextEdit5.UomText = "";
            this.measurableTextEdit5.UseDataAnnotations = true;
            // 
            // measurableTextEdit6
            // 
            this.measurableTextEdit6.AllowUomSwitching = false;
            this.measurableTextEdit6.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit6.CaptionText = "Shop inspection labor";
            this.measurableTextEdit6.CausesValidation = false;
            this.measurableTextEdit6.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit6.EditorOffset = 210;
            this.measurableTextEdit6.EditorWidth = 100;
            this.measurableTextEdit6.FormatString = "###0.####";
            this.measurableTextEdit6.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit6.IsDataRequired = false;
            this.measurableTextEdit6.IsReadOnly = false;
            this.measurableTextEdit6.Location = new System.Drawing.Point(19, 173);
            this.measurableTextEdit6.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit6.Name = "measurableTextEdit6";
            this.measurableTextEdit6.NullValueText = "Required";
            this.measurableTextEdit6.Description = null;
            this.measurableTextEdit6.DisplayName = null;
            this.measurableTextEdit6.Size = new System.Drawing.Size(369, 20);
            this.measurableTextEdit6.TabIndex = 7;
            this.measurableTextEdit6.ToolTipText = "";
            this.measurableTextEdit6.UomText = "hours/unit";
            this.measurableTextEdit6.UseDataAnnotations = true;
            // 
            // measurableTextEdit8
            // 
            this.measurableTextEdit8.AllowUomSwitching = false;
            this.measurableTextEdit8.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.measurableTextEdit8.CaptionText = null;
            this.measurableTextEdit8.CausesValidation = false;
            this.measurableTextEdit8.DataAnnotationDisplayNameDisabled = false;
            this.measurableTextEdit8.EditorOffset = 210;
            this.measurableTextEdit8.EditorWidth = 100;
            this.measurableTextEdit8.FormatString = "###0.####";
            this.measurableTextEdit8.HideControlWithEmptyNullValue = false;
            this.measurableTextEdit8.IsDataRequired = false;
            this.measurableTextEdit8.IsReadOnly = false;
            this.measurableTextEdit8.Location = new System.Drawing.Point(19, 199);
            this.measurableTextEdit8.LookAndFeel.SkinName = "Office 2013";
            this.measurableTextEdit8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.measurableTextEdit8.Name = "measurableTextEdit8";
            this.measurableTextEdit8.NullValueText = "Required";
            this.measurableTextEdit8.Description = null;
            this.measurableTextEdit8.DisplayName = null;
            this.measurableTextEdit8.Size = new System.Drawing.Size(370, 20);
            this.measurableTextEdit8.TabIndex = 9;
            this.measurableTextEdit8.ToolTipText = "";
            this.measurableTextEdit8.UomText = "";
            this.measurableTextEdit8.UseDataAnnotations = true;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem1,
            this.restoreUserDefaults,
            this.restoreAppDefaults,
            this.saveBtn,
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 9;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonItem1, "Restore"),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveBtn)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.ActAsDropDown = true;
            this.barLargeButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barLargeButtonItem1.Caption = "Restore";
            this.barLargeButtonItem1.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barLargeButtonItem1.DropDownControl = this.popupMenu1;
            this.barLargeButtonItem1.Id = 2;
            this.barLargeButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.ImageOptions.Image")));
            this.barLargeButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.ImageOptions.LargeImage")));
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.restoreUserDefaults),
            new DevExpress.XtraBars.LinkPersistInfo(this.restoreAppDefaults)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // restoreUserDefaults
            // 
            this.restoreUserDefaults.Caption = "Restore User Defaults";
            this.restoreUserDefaults.Id = 3;
            this.restoreUserDefaults.Name = "restoreUserDefaults";
            // 
            // restoreAppDefaults
            // 
            this.restoreAppDefaults.Caption = "Restore Application Defaults";
            this.restoreAppDefaults.Id = 4;
            this.restoreAppDefaults.Name = "restoreAppDefaults";
            // 
            // saveBtn
            // 
            this.saveBtn.Caption = "Save to User Defaults";
            this.saveBtn.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.saveBtn.Id = 5;
            this.saveBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saveBtn.ImageOptions.Image")));
            this.saveBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("saveBtn.ImageOptions.LargeImage")));
            this.saveBtn.Name = "saveBtn";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(692, 42);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 411);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(692, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 42);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 369);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(692, 42);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 369);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Restore User Defaults";
            this.barButtonItem1.Description = "Sets the values to the ";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Restore Application Defaults";
            this.barButtonItem2.Id = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // helpPanel1
            // 
            this.helpPanel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.helpPanel1.Appearance.Options.UseBackColor = true;
            this.helpPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpPanel1.Enabled = false;
            this.helpPanel1.Location = new System.Drawing.Point(0, 367);
            this.helpPanel1.LookAndFeel.SkinName = "Office 2013";
            this.helpPanel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.helpPanel1.Name = "helpPanel1";
            this.helpPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.helpPanel1.Size = new System.Drawing.Size(692, 44);
            this.helpPanel1.TabIndex = 0;
            // 
            // InstallationOptionsForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 411);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.helpPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstallationOptionsForm";
            this.ShowIcon = false;
            this.Text = "Installation Options";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl;
        private Controls.MeasurableTextEdit measurableTextEdit1;
        private Controls.MeasurableTextEdit measurableTextEdit2;
        private Controls.MeasurableTextEdit measurableTextEdit3;
        private Controls.MeasurableTextEdit measurableTextEdit4;
        private Controls.MeasurableTextEdit measurableTextEdit5;
        private Controls.MeasurableTextEdit measurableTextEdit6;
        private Controls.MeasurableTextEdit measurableTextEdit8;
        private Controls.MeasurableTextEdit measurableTextEdit7;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Controls.MeasurableTextEdit measurableTextEdit10;
        private Controls.MeasurableTextEdit measurableTextEdit9;
        private Controls.MeasurableTextEdit measurableTextEdit12;
        private Controls.MeasurableTextEdit measurableTextEdit11;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem restoreUserDefaults;
        private DevExpress.XtraBars.BarButtonItem restoreAppDefaults;
        private DevExpress.XtraBars.BarLargeButtonItem saveBtn;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private Controls.HelpPanel helpPanel1;
    }
}
