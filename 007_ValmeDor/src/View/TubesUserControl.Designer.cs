namespace ValmeDor.View
{
    partial class TubesUserControl
    {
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
            this.costPerLengthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.weightPerLength = new ValmeDor.Controls.MeasurableTextEdit();
            this.totalLengthEdit = new ValmeDor.Controls.MeasurableTextEdit();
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
            // costPerLengthEdit
            // 
            this.costPerLengthEdit.AllowUomSwitching = true;
            this.costPerLengthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.costPerLengthEdit.CaptionText = "";
            this.costPerLengthEdit.CausesValidation = false;
            this.costPerLengthEdit.DataAnnotationDisplayNameDisabled = false;
            this.costPerLengthEdit.Description = null;
            this.costPerLengthEdit.DisplayName = null;
            this.costPerLengthEdit.EditorOffset = 104;
            this.costPerLengthEdit.EditorWidth = 100;
            this.costPerLengthEdit.FormatString = "###0.####";
            this.costPerLengthEdit.HideControlWithEmptyNullValue = false;
            this.costPerLengthEdit.IsDataRequired = false;
            this.costPerLengthEdit.IsReadOnly = false;
            this.costPerLengthEdit.Location = new System.Drawing.Point(3, 3);
            this.costPerLengthEdit.Name = "costPerLengthEdit";
            this.costPerLengthEdit.NullValueText = "Required";
            this.costPerLengthEdit.Size = new System.Drawing.Size(280, 20);
            this.costPerLengthEdit.TabIndex = 5;
            this.costPerLengthEdit.ToolTipText = "";
            this.costPerLengthEdit.UomText = "";
            this.costPerLengthEdit.UseDataAnnotations = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.costPerLengthEdit);
            this.flowLayoutPanel2.Controls.Add(this.weightPerLength);
            this.flowLayoutPanel2.Controls.Add(this.totalLengthEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 100);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(340, 78);
            this.flowLayoutPanel2.TabIndex = 7;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // weightPerLength
            // 
            this.weightPerLength.AllowUomSwitching = true;
            this.weightPerLength.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.weightPerLength.CaptionText = "";
            this.weightPerLength.CausesValidation = false;
            this.weightPerLength.DataAnnotationDisplayNameDisabled = false;
            this.weightPerLength.Description = null;
            this.weightPerLength.DisplayName = null;
            this.weightPerLength.EditorOffset = 104;
            this.weightPerLength.EditorWidth = 100;
            this.weightPerLength.FormatString = "###0.####";
            this.weightPerLength.HideControlWithEmptyNullValue = false;
            this.weightPerLength.IsDataRequired = false;
            this.weightPerLength.IsReadOnly = false;
            this.weightPerLength.Location = new System.Drawing.Point(3, 29);
            this.weightPerLength.Name = "weightPerLength";
            this.weightPerLength.NullValueText = "Required";
            this.weightPerLength.Size = new System.Drawing.Size(280, 20);
            this.weightPerLength.TabIndex = 6;
            this.weightPerLength.ToolTipText = "";
            this.weightPerLength.UomText = "";
            this.weightPerLength.UseDataAnnotations = true;
            // 
            // totalLengthEdit
            // 
            this.totalLengthEdit.AllowUomSwitching = true;
            this.totalLengthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.totalLengthEdit.CaptionText = "";
            this.totalLengthEdit.CausesValidation = false;
            this.totalLengthEdit.DataAnnotationDisplayNameDisabled = false;
            this.totalLengthEdit.Description = null;
            this.totalLengthEdit.DisplayName = null;
            this.totalLengthEdit.EditorOffset = 104;
            this.totalLengthEdit.EditorWidth = 100;
            this.totalLengthEdit.FormatString = "###0.####";
            this.totalLengthEdit.HideControlWithEmptyNullValue = false;
            this.totalLengthEdit.IsDataRequired = false;
            this.totalLengthEdit.IsReadOnly = false;
            this.totalLengthEdit.Location = new System.Drawing.Point(3, 55);
            this.totalLengthEdit.Name = "totalLengthEdit";
            this.totalLengthEdit.NullValueText = "Required";
            this.totalLengthEdit.Size = new System.Drawing.Size(280, 20);
            this.totalLengthEdit.TabIndex = 8;
            this.totalLengthEdit.ToolTipText = "";
            this.totalLengthEdit.UomText = "";
            this.totalLengthEdit.UseDataAnnotations = true;
            // 
            // TubesUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TubesUserControl";
            this.Size = new System.Drawing.Size(350, 439);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        internal ValmeDor.Controls.MeasurableTextEdit costPerLengthEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal ValmeDor.Controls.MeasurableTextEdit weightPerLength;
        internal ValmeDor.Controls.MeasurableTextEdit totalLengthEdit;
    }
}
