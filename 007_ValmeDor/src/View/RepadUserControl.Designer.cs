namespace ValmeDor.View
{
    partial class RepadUserControl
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
            this.WidthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.inputPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // inputPanel
            // 
            this.inputPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.inputPanel.Appearance.Options.UseBackColor = true;
            this.inputPanel.Controls.Add(this.flowLayoutPanel2);
            this.inputPanel.Padding = new System.Windows.Forms.Padding(10, 6, 0, 0);
            this.inputPanel.Size = new System.Drawing.Size(350, 235);
            this.inputPanel.TabIndex = 0;
            this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Size = new System.Drawing.Size(350, 293);
            // 
            // WidthEdit
            // 
            this.WidthEdit.AllowUomSwitching = true;
            this.WidthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.WidthEdit.CaptionText = "";
            this.WidthEdit.CausesValidation = false;
            this.WidthEdit.DataAnnotationDisplayNameDisabled = false;
            this.WidthEdit.Description = null;
            this.WidthEdit.DisplayName = null;
            this.WidthEdit.EditorOffset = 104;
            this.WidthEdit.EditorWidth = 100;
            this.WidthEdit.FormatString = "###0.####";
            this.WidthEdit.HideControlWithEmptyNullValue = false;
            this.WidthEdit.IsDataRequired = false;
            this.WidthEdit.IsReadOnly = false;
            this.WidthEdit.Location = new System.Drawing.Point(3, 3);
            this.WidthEdit.Name = "WidthEdit";
            this.WidthEdit.NullValueText = "Required";
            this.WidthEdit.Size = new System.Drawing.Size(280, 20);
            this.WidthEdit.TabIndex = 6;
            this.WidthEdit.ToolTipText = "";
            this.WidthEdit.UomText = "";
            this.WidthEdit.UseDataAnnotations = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.WidthEdit);
            this.flowLayoutPanel2.Controls.Add(this.ThicknessEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 100);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(340, 52);
            this.flowLayoutPanel2.TabIndex = 7;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // ThicknessEdit
            // 
            this.ThicknessEdit.AllowUomSwitching = true;
            this.ThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ThicknessEdit.CaptionText = "";
            this.ThicknessEdit.CausesValidation = false;
            this.ThicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.ThicknessEdit.Description = null;
            this.ThicknessEdit.DisplayName = null;
            this.ThicknessEdit.EditorOffset = 104;
            this.ThicknessEdit.EditorWidth = 100;
            this.ThicknessEdit.FormatString = "###0.####";
            this.ThicknessEdit.HideControlWithEmptyNullValue = false;
            this.ThicknessEdit.IsDataRequired = false;
            this.ThicknessEdit.IsReadOnly = false;
            this.ThicknessEdit.Location = new System.Drawing.Point(3, 29);
            this.ThicknessEdit.Name = "ThicknessEdit";
            this.ThicknessEdit.NullValueText = "Required";
            this.ThicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.ThicknessEdit.TabIndex = 11;
            this.ThicknessEdit.ToolTipText = "";
            this.ThicknessEdit.UomText = "";
            this.ThicknessEdit.UseDataAnnotations = true;
            // 
            // RepadUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RepadUserControl";
            this.Size = new System.Drawing.Size(350, 439);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        internal Controls.MeasurableTextEdit WidthEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal Controls.MeasurableTextEdit ThicknessEdit;
    }
}
