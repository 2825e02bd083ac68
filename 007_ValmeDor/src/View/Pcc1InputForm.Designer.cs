namespace ValmeDor.View
{
    partial class Pcc1InputForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.HelpPanel helpPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private Controls.MeasurableTextEdit edit9;
        private Controls.MeasurableTextEdit edit8;
        private Controls.MeasurableTextEdit edit7;
        private Controls.MeasurableTextEdit edit6;
        private Controls.MeasurableTextEdit edit5;
        private Controls.MeasurableTextEdit edit1;
        private Controls.MeasurableTextEdit edit2;
        private Controls.MeasurableTextEdit edit3;
        private Controls.MyLabelControl myLabelControl2;
        private Controls.MyLabelControl myLabelControl1;
        private Controls.MyLabelControl myLabelControl16;
        private Controls.MeasurableTextEdit edit4;
        private Controls.MeasurableTextEdit edit10;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.edit10 = new Controls.MeasurableTextEdit();
            this.edit4 = new Controls.MeasurableTextEdit();
            this.myLabelControl2 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl1 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl16 = new ValmeDor.Controls.MyLabelControl();
            this.edit9 = new Controls.MeasurableTextEdit();
            this.edit8 = new Controls.MeasurableTextEdit();
            this.edit7 = new Controls.MeasurableTextEdit();
            this.edit6 = new Controls.MeasurableTextEdit();
            this.edit5 = new Controls.MeasurableTextEdit();
            this.edit1 = new Controls.MeasurableTextEdit();
            this.edit2 = new Controls.MeasurableTextEdit();
            this.edit3 = new Controls.MeasurableTextEdit();
            this.helpPanel1 = new Controls.HelpPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelControl.Appearance.Options.UseBackColor = true;
            this.panelControl.AutoSize = true;
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.edit10);
            this.panelControl.Controls.Add(this.edit4);
            this.panelControl.Controls.Add(this.myLabelControl2);
            this.panelControl.Controls.Add(this.myLabelControl1);
            this.panelControl.Controls.Add(this.myLabelControl16);
            this.panelControl.Controls.Add(this.edit9);
            this.panelControl.Controls.Add(this.edit8);
            this.panelControl.Controls.Add(this.edit7);
            this.panelControl.Controls.Add(this.edit6);
            this.panelControl.Controls.Add(this.edit5);
            this.panelControl.Controls.Add(this.edit1);
            this.panelControl.Controls.Add(this.edit2);
            this.panelControl.Controls.Add(this.edit3);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(0, 0);
            this.panelControl.Name = "panelControl";
            this.panelControl.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.panelControl.Size = new System.Drawing.Size(484, 481);
            this.panelControl.TabIndex = 0;
            // 
            // edit10
            // 
            this.edit10.AllowUomSwitching = true;
            this.edit10.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.edit10.CaptionText = "Tubesheet thickness";
            this.edit10.CausesValidation = false;
            this.edit10.DataAnnotationDisplayNameDisabled = false;
            this.edit10.Description = "";
            this.edit10.DisplayName = "Tubesheet thickness";
            this.edit10.EditorOffset = 230;
            this.edit10.EditorWidth = 100;
            this.edit10.FormatString = "###0.####";
            this.edit10.HideControlWithEmptyNullValue = false;
            this.edit10.IsDataRequired = false;
            this.edit10.IsReadOnly = false;
            this.edit10.Location = new System.Drawing.Point(20, 381);
            this.edit10.Name = "edit10";
            this.edit10.NullValueText = "Required";
            this.edit10.ShortCaptionText = null;
            this.edit10.Size = new System.Drawing.Size(418, 20);
            this.edit10.TabIndex = 9;
            this.edit10.ToolTipText = "";
            this.edit10.UomText = "";
            this.edit10.UseDataAnnotations = true;
            // 
            // edit4
            // 
            this.edit4.AllowUomSwitching = true;
            this.edit4.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.edit4.CaptionText = "Tubesheet thickness";
            this.edit4.CausesValidation = false;
            this.edit4.DataAnnotationDisplayNameDisabled = false;
            this.edit4.Description = "";
            this.edit4.DisplayName = "Tubesheet thickness";
            this.edit4.EditorOffset = 230;
            this.edit4.EditorWidth = 100;
            this.edit4.FormatString = "###0.####";
            this.edit4.HideControlWithEmptyNullValue = false;
            this.edit4.IsDataRequired = false;
            this.edit4.IsReadOnly = false;
            this.edit4.Location = new System.Drawing.Point(20, 121);
            this.edit4.Name = "edit4";
            this.edit4.NullValueText = "Required";
            this.edit4.ShortCaptionText = null;
            this.edit4.Size = new System.Drawing.Size(418, 20);
            this.edit4.TabIndex = 3;
            this.edit4.ToolTipText = "";
            this.edit4.UomText = "";
            this.edit4.UseDataAnnotations = true;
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
            this.myLabelControl2.Location = new System.Drawing.Point(20, 277);
            this.myLabelControl2.Margin = new System.Windows.Forms.Padding(10, 33, 3, 10);
            this.myLabelControl2.Name = "myLabelControl2";
            this.myLabelControl2.Size = new System.Drawing.Size(109, 13);
            this.myLabelControl2.TabIndex = 118;
            this.myLabelControl2.Text = "Appendix O Factors";
            this.myLabelControl2.UseMnemonic = false;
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
            this.myLabelControl1.Location = new System.Drawing.Point(20, 169);
            this.myLabelControl1.Margin = new System.Windows.Forms.Padding(10, 33, 3, 10);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(61, 13);
            this.myLabelControl1.TabIndex = 117;
            this.myLabelControl1.Text = "Bolt Stress";
            this.myLabelControl1.UseMnemonic = false;
            // 
            // myLabelControl16
            // 
            this.myLabelControl16.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl16.Appearance.Options.UseFont = true;
            this.myLabelControl16.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl16.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl16.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl16.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl16.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl16.AppearancePressed.Options.UseFont = true;
            this.myLabelControl16.Location = new System.Drawing.Point(20, 17);
            this.myLabelControl16.Margin = new System.Windows.Forms.Padding(10, 33, 3, 10);
            this.myLabelControl16.Name = "myLabelControl16";
            this.myLabelControl16.Size = new System.Drawing.Size(79, 13);
            this.myLabelControl16.TabIndex = 116;
            this.myLabelControl16.Text = "Gasket Stress";
            this.myLabelControl16.UseMnemonic = false;
            // 
            // edit9
            // 
            this.edit9.AllowUomSwitching = true;
            this.edit9.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.edit9.CaptionText = "Tubesheet thickness";
            this.edit9.CausesValidation = false;
            this.edit9.DataAnnotationDisplayNameDisabled = false;
            this.edit9.Description = "";
            this.edit9.DisplayName = "Tubesheet thickness";
            this.edit9.EditorOffset = 230;
            this.edit9.EditorWidth = 100;
            this.edit9.FormatString = "###0.####";
            this.edit9.HideControlWithEmptyNullValue = false;
            this.edit9.IsDataRequired = false;
            this.edit9.IsReadOnly = false;
            this.edit9.Location = new System.Drawing.Point(20, 355);
            this.edit9.Name = "edit9";
            this.edit9.NullValueText = "Required";
            this.edit9.ShortCaptionText = null;
            this.edit9.Size = new System.Drawing.Size(418, 20);
            this.edit9.TabIndex = 8;
            this.edit9.ToolTipText = "";
            this.edit9.UomText = "";
            this.edit9.UseDataAnnotations = true;
            // 
            // edit8
            // 
            this.edit8.AllowUomSwitching = true;
            this.edit8.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.edit8.CaptionText = "Tubesheet thickness";
            this.edit8.CausesValidation = false;
            this.edit8.DataAnnotationDisplayNameDisabled = false;
            this.edit8.Description = "";
            this.edit8.DisplayName = "Tubesheet thickness";
            this.edit8.EditorOffset = 230;
            this.edit8.EditorWidth = 100;
            this.edit8.FormatString = "###0.####";
            this.edit8.HideControlWithEmptyNullValue = false;
            this.edit8.IsDataRequired = false;
            this.edit8.IsReadOnly = false;
            this.edit8.Location = new System.Drawing.Point(20, 329);
            this.edit8.Name = "edit8";
            this.edit8.NullValueText = "Required";
            this.edit8.ShortCaptionText = null;
            this.edit8.Size = new System.Drawing.Size(418, 20);
            this.edit8.TabIndex = 7;
            this.edit8.ToolTipText = "";
            this.edit8.UomText = "";
            this.edit8.UseDataAnnotations = true;
            // 
            // edit7
            // 
            this.edit7.AllowUomSwitching = true;
            this.edit7.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.edit7.CaptionText = "Tubesheet thickness";
            this.edit7.CausesValidation = false;
            this.edit7.DataAnnotationDisplayNameDisabled = false;
            this.edit7.Description = "";
            this.edit7.DisplayName = "Tubesheet thickness";
            this.edit7.EditorOffset = 230;
            this.edit7.EditorWidth = 100;
            this.edit7.FormatString = "###0.####";
            this.edit7.HideControlWithEmptyNullValue = false;
            this.edit7.IsDataRequired = false;
            this.edit7.IsReadOnly = false;
            this.edit7.Location = new System.Drawing.Point(20, 303);
            this.edit7.Name = "edit7";
            this.edit7.NullValueText = "Required";
            this.edit7.ShortCaptionText = null;
            this.edit7.Size = new System.Drawing.Size(418, 20);
            this.edit7.TabIndex = 6;
            this.edit7.ToolTipText = "";
            this.edit7.UomText = "";
            this.edit7.UseDataAnnotations = true;
            // 
            // edit6
            // 
            this.edit6.AllowUomSwitching = true;
            this.edit6.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.edit6.CaptionText = "Tubesheet thickness";
            this.edit6.CausesValidation = false;
            this.edit6.DataAnnotationDisplayNameDisabled = false;
            this.edit6.Description = "";
            this.edit6.DisplayName = "Tubesheet thickness";
            this.edit6.EditorOffset = 230;
            this.edit6.EditorWidth = 100;
            this.edit6.FormatString = "###0.####";
            this.edit6.HideControlWithEmptyNullValue = false;
            this.edit6.IsDataRequired = false;
            this.edit6.IsReadOnly = false;
            this.edit6.Location = new System.Drawing.Point(20, 221);
            this.edit6.Name = "edit6";
            this.edit6.NullValueText = "Required";
            this.edit6.ShortCaptionText = null;
            this.edit6.Size = new System.Drawing.Size(418, 20);
            this.edit6.TabIndex = 5;
            this.edit6.ToolTipText = "";
            this.edit6.UomText = "";
            this.edit6.UseDataAnnotations = true;
            // 
            // edit5
            // 
            this.edit5.AllowUomSwitching = true;
            this.edit5.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.edit5.CaptionText = "Tubesheet thickness";
            this.edit5.CausesValidation = false;
            this.edit5.DataAnnotationDisplayNameDisabled = false;
            this.edit5.Description = "";
            this.edit5.DisplayName = "Tubesheet thickness";
            this.edit5.EditorOffset = 230;
            this.edit5.EditorWidth = 100;
            this.edit5.FormatString = "###0.####";
            this.edit5.HideControlWithEmptyNullValue = false;
            this.edit5.IsDataRequired = false;
            this.edit5.IsReadOnly = false;
            this.edit5.Location = new System.Drawing.Point(20, 195);
            this.edit5.Name = "edit5";
            this.edit5.NullValueText = "Required";
            this.edit5.ShortCaptionText = null;
            this.edit5.Size = new System.Drawing.Size(418, 20);
            this.edit5.TabIndex = 4;
            this.edit5.ToolTipText = "";
            this.edit5.UomText = "";
            this.edit5.UseDataAnnotations = true;
            // 
            // edit1
            // 
            this.edit1.AllowUomSwitching = true;
            this.edit1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.edit1.CaptionText = "Tubesheet thickness";
            this.edit1.CausesValidation = false;
            this.edit1.DataAnnotationDisplayNameDisabled = false;
            this.edit1.Description = "";
            this.edit1.DisplayName = "Tubesheet thickness";
            this.edit1.EditorOffset = 230;
            this.edit1.EditorWidth = 100;
            this.edit1.FormatString = "###0.####";
            this.edit1.HideControlWithEmptyNullValue = false;
            this.edit1.IsDataRequired = false;
            this.edit1.IsReadOnly = false;
            this.edit1.Location = new System.Drawing.Point(20, 43);
            this.edit1.Name = "edit1";
            this.edit1.NullValueText = "Required";
            this.edit1.ShortCaptionText = null;
            this.edit1.Size = new System.Drawing.Size(418, 20);
            this.edit1.TabIndex = 0;
            this.edit1.ToolTipText = "";
            this.edit1.UomText = "";
            this.edit1.UseDataAnnotations = true;
            // 
            // edit2
            // 
            this.edit2.AllowUomSwitching = true;
            this.edit2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.edit2.CaptionText = "Tubesheet thickness";
            this.edit2.CausesValidation = false;
            this.edit2.DataAnnotationDisplayNameDisabled = false;
            this.edit2.Description = "";
            this.edit2.DisplayName = "Tubesheet thickness";
            this.edit2.EditorOffset = 230;
            this.edit2.EditorWidth = 100;
            this.edit2.FormatString = "###0.####";
            this.edit2.HideControlWithEmptyNullValue = false;
            this.edit2.IsDataRequired = false;
            this.edit2.IsReadOnly = false;
            this.edit2.Location = new System.Drawing.Point(20, 69);
            this.edit2.Name = "edit2";
            this.edit2.NullValueText = "Required";
            this.edit2.ShortCaptionText = null;
            this.edit2.Size = new System.Drawing.Size(418, 20);
            this.edit2.TabIndex = 1;
            this.edit2.ToolTipText = "";
            this.edit2.UomText = "";
            this.edit2.UseDataAnnotations = true;
            // 
            // edit3
            // 
            this.edit3.AllowUomSwitching = true;
            this.edit3.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.edit3.CaptionText = "";
            this.edit3.CausesValidation = false;
            this.edit3.DataAnnotationDisplayNameDisabled = false;
            this.edit3.Description = "";
            this.edit3.DisplayName = "";
            this.edit3.EditorOffset = 230;
            this.edit3.EditorWidth = 100;
            this.edit3.FormatString = "###0.####";
            this.edit3.HideControlWithEmptyNullValue = false;
            this.edit3.IsDataRequired = false;
            this.edit3.IsReadOnly = false;
            this.edit3.Location = new System.Drawing.Point(20, 95);
            this.edit3.Name = "edit3";
            this.edit3.NullValueText = "Required";
            this.edit3.ShortCaptionText = null;
            this.edit3.Size = new System.Drawing.Size(418, 20);
            this.edit3.TabIndex = 2;
            this.edit3.ToolTipText = "";
            this.edit3.UomText = "";
            this.edit3.UseDataAnnotations = true;
            // 
            // helpPanel1
            // 
            this.helpPanel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.helpPanel1.Appearance.Options.UseBackColor = true;
            this.helpPanel1.AutoSize = true;
            this.helpPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.helpPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpPanel1.Enabled = false;
            this.helpPanel1.HideSeparatorLineAtBottom = true;
            this.helpPanel1.HideSeparatorLineAtTop = false;
            this.helpPanel1.Location = new System.Drawing.Point(0, 481);
            this.helpPanel1.Name = "helpPanel1";
            this.helpPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.helpPanel1.Size = new System.Drawing.Size(484, 20);
            this.helpPanel1.TabIndex = 16;
            // 
            // Pcc1InputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 501);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.helpPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Pcc1InputForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PCC-1 Appendix O";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
