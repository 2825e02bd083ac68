namespace ValmeDor.View
{
    partial class PackedSectionForm
    { /// <summary>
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.distanceEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.descriptonEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.bedLocationEdit = new ValmeDor.Controls.UnitlessLookupEdit();
            this.liquidHoldupEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.bedPriceEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.bedDensityEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.bedDepthEdit = new ValmeDor.Controls.MeasurableTextEdit();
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
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.label);
            this.xtraScrollableControl1.Controls.Add(this.distanceEdit);
            this.xtraScrollableControl1.Controls.Add(this.descriptonEdit);
            this.xtraScrollableControl1.Controls.Add(this.bedLocationEdit);
            this.xtraScrollableControl1.Controls.Add(this.liquidHoldupEdit);
            this.xtraScrollableControl1.Controls.Add(this.bedPriceEdit);
            this.xtraScrollableControl1.Controls.Add(this.bedDensityEdit);
            this.xtraScrollableControl1.Controls.Add(this.bedDepthEdit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl7);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(624, 415);
            this.xtraScrollableControl1.TabIndex = 0;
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
            // descriptonEdit
            // 
            this.descriptonEdit.AllowUomSwitching = false;
            this.descriptonEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.descriptonEdit.CaptionText = "Description";
            this.descriptonEdit.CausesValidation = false;
            this.descriptonEdit.DataAnnotationDisplayNameDisabled = false;
            this.descriptonEdit.Description = null;
            this.descriptonEdit.DisplayName = null;
            this.descriptonEdit.EditorOffset = 90;
            this.descriptonEdit.EditorWidth = 200;
            this.descriptonEdit.FormatString = "###0.####";
            this.descriptonEdit.HideControlWithEmptyNullValue = false;
            this.descriptonEdit.IsDataRequired = false;
            this.descriptonEdit.IsReadOnly = false;
            this.descriptonEdit.Location = new System.Drawing.Point(14, 39);
            this.descriptonEdit.Name = "descriptonEdit";
            this.descriptonEdit.NullValueText = "Required";
            this.descriptonEdit.ShortCaptionText = null;
            this.descriptonEdit.Size = new System.Drawing.Size(309, 20);
            this.descriptonEdit.TabIndex = 0;
            this.descriptonEdit.ToolTipText = "";
            this.descriptonEdit.UomText = "";
            this.descriptonEdit.UseDataAnnotations = true;
            // 
            // bedLocationEdit
            // 
            this.bedLocationEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.bedLocationEdit.CaptionText = "Location";
            this.bedLocationEdit.CausesValidation = false;
            this.bedLocationEdit.DataSource = null;
            this.bedLocationEdit.Description = "";
            this.bedLocationEdit.DisplayName = null;
            this.bedLocationEdit.EditorOffset = 90;
            this.bedLocationEdit.EditorWidth = 100;
            this.bedLocationEdit.IsDataRequired = false;
            this.bedLocationEdit.IsReadOnly = false;
            this.bedLocationEdit.Location = new System.Drawing.Point(14, 65);
            this.bedLocationEdit.Name = "bedLocationEdit";
            this.bedLocationEdit.NullValueText = "Required";
            this.bedLocationEdit.Size = new System.Drawing.Size(236, 20);
            this.bedLocationEdit.TabIndex = 1;
            this.bedLocationEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bedLocationEdit.ToolTipText = "";
            this.bedLocationEdit.UomConverter = null;
            // 
            // liquidHoldupEdit
            // 
            this.liquidHoldupEdit.AllowUomSwitching = false;
            this.liquidHoldupEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.liquidHoldupEdit.CaptionText = "Liquid holdup";
            this.liquidHoldupEdit.CausesValidation = false;
            this.liquidHoldupEdit.DataAnnotationDisplayNameDisabled = false;
            this.liquidHoldupEdit.Description = null;
            this.liquidHoldupEdit.DisplayName = null;
            this.liquidHoldupEdit.EditorOffset = 90;
            this.liquidHoldupEdit.EditorWidth = 100;
            this.liquidHoldupEdit.FormatString = "###0.####";
            this.liquidHoldupEdit.HideControlWithEmptyNullValue = false;
            this.liquidHoldupEdit.IsDataRequired = false;
            this.liquidHoldupEdit.IsReadOnly = false;
            this.liquidHoldupEdit.Location = new System.Drawing.Point(14, 195);
            this.liquidHoldupEdit.Name = "liquidHoldupEdit";
            this.liquidHoldupEdit.NullValueText = "Required";
            this.liquidHoldupEdit.ShortCaptionText = null;
            this.liquidHoldupEdit.Size = new System.Drawing.Size(236, 20);
            this.liquidHoldupEdit.TabIndex = 6;
            this.liquidHoldupEdit.ToolTipText = "";
            this.liquidHoldupEdit.UomText = "%";
            this.liquidHoldupEdit.UseDataAnnotations = true;
            // 
            // bedPriceEdit
            // 
            this.bedPriceEdit.AllowUomSwitching = true;
            this.bedPriceEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.bedPriceEdit.CaptionText = "Purchase price";
            this.bedPriceEdit.CausesValidation = false;
            this.bedPriceEdit.DataAnnotationDisplayNameDisabled = false;
            this.bedPriceEdit.Description = null;
            this.bedPriceEdit.DisplayName = null;
            this.bedPriceEdit.EditorOffset = 90;
            this.bedPriceEdit.EditorWidth = 100;
            this.bedPriceEdit.FormatString = "###0.####";
            this.bedPriceEdit.HideControlWithEmptyNullValue = false;
            this.bedPriceEdit.IsDataRequired = false;
            this.bedPriceEdit.IsReadOnly = false;
            this.bedPriceEdit.Location = new System.Drawing.Point(14, 169);
            this.bedPriceEdit.Name = "bedPriceEdit";
            this.bedPriceEdit.NullValueText = "Required";
            this.bedPriceEdit.ShortCaptionText = null;
            this.bedPriceEdit.Size = new System.Drawing.Size(236, 20);
            this.bedPriceEdit.TabIndex = 5;
            this.bedPriceEdit.ToolTipText = "";
            this.bedPriceEdit.UomText = "";
            this.bedPriceEdit.UseDataAnnotations = true;
            // 
            // bedDensityEdit
            // 
            this.bedDensityEdit.AllowUomSwitching = true;
            this.bedDensityEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.bedDensityEdit.CaptionText = "Bed density";
            this.bedDensityEdit.CausesValidation = false;
            this.bedDensityEdit.DataAnnotationDisplayNameDisabled = false;
            this.bedDensityEdit.Description = null;
            this.bedDensityEdit.DisplayName = null;
            this.bedDensityEdit.EditorOffset = 90;
            this.bedDensityEdit.EditorWidth = 100;
            this.bedDensityEdit.FormatString = "###0.####";
            this.bedDensityEdit.HideControlWithEmptyNullValue = false;
            this.bedDensityEdit.IsDataRequired = false;
            this.bedDensityEdit.IsReadOnly = false;
            this.bedDensityEdit.Location = new System.Drawing.Point(14, 143);
            this.bedDensityEdit.Name = "bedDensityEdit";
            this.bedDensityEdit.NullValueText = "Required";
            this.bedDensityEdit.ShortCaptionText = null;
            this.bedDensityEdit.Size = new System.Drawing.Size(236, 20);
            this.bedDensityEdit.TabIndex = 4;
            this.bedDensityEdit.ToolTipText = "";
            this.bedDensityEdit.UomText = "";
            this.bedDensityEdit.UseDataAnnotations = true;
            // 
            // bedDepthEdit
            // 
            this.bedDepthEdit.AllowUomSwitching = true;
            this.bedDepthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.bedDepthEdit.CaptionText = "Bed height";
            this.bedDepthEdit.CausesValidation = false;
            this.bedDepthEdit.DataAnnotationDisplayNameDisabled = false;
            this.bedDepthEdit.Description = null;
            this.bedDepthEdit.DisplayName = null;
            this.bedDepthEdit.EditorOffset = 90;
            this.bedDepthEdit.EditorWidth = 100;
            this.bedDepthEdit.FormatString = "###0.####";
            this.bedDepthEdit.HideControlWithEmptyNullValue = false;
            this.bedDepthEdit.IsDataRequired = false;
            this.bedDepthEdit.IsReadOnly = false;
            this.bedDepthEdit.Location = new System.Drawing.Point(14, 117);
            this.bedDepthEdit.Name = "bedDepthEdit";
            this.bedDepthEdit.NullValueText = "Required";
            this.bedDepthEdit.ShortCaptionText = null;
            this.bedDepthEdit.Size = new System.Drawing.Size(236, 20);
            this.bedDepthEdit.TabIndex = 3;
            this.bedDepthEdit.ToolTipText = "";
            this.bedDepthEdit.UomText = "";
            this.bedDepthEdit.UseDataAnnotations = true;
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
            this.myLabelControl7.Size = new System.Drawing.Size(86, 13);
            this.myLabelControl7.TabIndex = 79;
            this.myLabelControl7.Text = "Packed Section";
            this.myLabelControl7.UseMnemonic = false;
            // 
            // helpPanel1
            // 
            this.helpPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.helpPanel1.Appearance.Options.UseBackColor = true;
            this.helpPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpPanel1.Enabled = false;
            this.helpPanel1.HideSeparatorLineAtBottom = true;
            this.helpPanel1.HideSeparatorLineAtTop = false;
            this.helpPanel1.Location = new System.Drawing.Point(0, 300);
            this.helpPanel1.Name = "helpPanel1";
            this.helpPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.helpPanel1.Size = new System.Drawing.Size(624, 66);
            this.helpPanel1.TabIndex = 114;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.okBtn);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 366);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(624, 49);
            this.panelControl1.TabIndex = 117;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.okBtn.Location = new System.Drawing.Point(537, 14);
            this.okBtn.LookAndFeel.SkinName = "Seven Classic";
            this.okBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okBtn.Name = "okBtn";
            this.okBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 0;
            this.okBtn.Text = "OK";
            // 
            // label
            // 
            this.label.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.label.Appearance.Options.UseForeColor = true;
            this.label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label.Location = new System.Drawing.Point(247, 91);
            this.label.Margin = new System.Windows.Forms.Padding(0, 3, 3, 6);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(365, 20);
            this.label.TabIndex = 118;
            this.label.Text = "[above shell 1]";
            // 
            // PackedSectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 415);
            this.Controls.Add(this.helpPanel1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraScrollableControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PackedSectionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Packed Section";
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private Controls.MyLabelControl myLabelControl7;
        private Controls.HelpPanel helpPanel1;
        private Controls.MeasurableTextEdit bedDepthEdit;
        private Controls.MeasurableTextEdit bedDensityEdit;
        private Controls.MeasurableTextEdit bedPriceEdit;
        private Controls.MeasurableTextEdit liquidHoldupEdit;
        private Controls.UnitlessLookupEdit bedLocationEdit;
        private Controls.MeasurableTextEdit descriptonEdit;
        private Controls.MeasurableTextEdit distanceEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Controls.ExcelButton okBtn;
        private DevExpress.XtraEditors.LabelControl label;
    }
}
