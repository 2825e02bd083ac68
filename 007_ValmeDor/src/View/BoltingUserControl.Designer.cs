namespace ValmeDor.View
{
    partial class BoltingUserControl
    {
        private System.ComponentModel.IContainer components = null;

        internal ValmeDor.Controls.MeasurableTextEdit diameterEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal ValmeDor.Controls.MeasurableTextEdit quantityEdit;
        internal ValmeDor.Controls.MeasurableTextEdit boltCircleEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.diameterEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.quantityEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.boltCircleEdit = new ValmeDor.Controls.MeasurableTextEdit();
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
            this.inputPanel.Size = new System.Drawing.Size(350, 329);
            this.inputPanel.TabIndex = 0;
            this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Size = new System.Drawing.Size(350, 439);
            // 
            // diameterEdit
            // 
            this.diameterEdit.AllowUomSwitching = true;
            this.diameterEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.diameterEdit.CaptionText = "";
            this.diameterEdit.CausesValidation = false;
            this.diameterEdit.DataAnnotationDisplayNameDisabled = false;
            this.diameterEdit.Description = null;
            this.diameterEdit.DisplayName = null;
            this.diameterEdit.EditorOffset = 104;
            this.diameterEdit.EditorWidth = 100;
            this.diameterEdit.FormatString = "###0.####";
            this.diameterEdit.HideControlWithEmptyNullValue = false;
            this.diameterEdit.IsDataRequired = false;
            this.diameterEdit.IsReadOnly = false;
            this.diameterEdit.Location = new System.Drawing.Point(3, 3);
            this.diameterEdit.Name = "diameterEdit";
            this.diameterEdit.NullValueText = "Required";
            this.diameterEdit.Size = new System.Drawing.Size(280, 20);
            this.diameterEdit.TabIndex = 5;
            this.diameterEdit.ToolTipText = "";
            this.diameterEdit.UomText = "";
            this.diameterEdit.UseDataAnnotations = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.diameterEdit);
            this.flowLayoutPanel2.Controls.Add(this.quantityEdit);
            this.flowLayoutPanel2.Controls.Add(this.boltCircleEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 100);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(340, 78);
            this.flowLayoutPanel2.TabIndex = 7;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // quantityEdit
            // 
            this.quantityEdit.AllowUomSwitching = true;
            this.quantityEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.quantityEdit.CaptionText = "";
            this.quantityEdit.CausesValidation = false;
            this.quantityEdit.DataAnnotationDisplayNameDisabled = false;
            this.quantityEdit.Description = null;
            this.quantityEdit.DisplayName = null;
            this.quantityEdit.EditorOffset = 104;
            this.quantityEdit.EditorWidth = 100;
            this.quantityEdit.FormatString = "###0.####";
            this.quantityEdit.HideControlWithEmptyNullValue = false;
            this.quantityEdit.IsDataRequired = false;
            this.quantityEdit.IsReadOnly = false;
            this.quantityEdit.Location = new System.Drawing.Point(3, 29);
            this.quantityEdit.Name = "quantityEdit";
            this.quantityEdit.NullValueText = "Required";
            this.quantityEdit.Size = new System.Drawing.Size(280, 20);
            this.quantityEdit.TabIndex = 6;
            this.quantityEdit.ToolTipText = "";
            this.quantityEdit.UomText = "";
            this.quantityEdit.UseDataAnnotations = true;
            // 
            // boltCircleEdit
            // 
            this.boltCircleEdit.AllowUomSwitching = true;
            this.boltCircleEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.boltCircleEdit.CaptionText = "";
            this.boltCircleEdit.CausesValidation = false;
            this.boltCircleEdit.DataAnnotationDisplayNameDisabled = false;
            this.boltCircleEdit.Description = null;
            this.boltCircleEdit.DisplayName = null;
            this.boltCircleEdit.EditorOffset = 104;
            this.boltCircleEdit.EditorWidth = 100;
            this.boltCircleEdit.FormatString = "###0.####";
            this.boltCircleEdit.HideControlWithEmptyNullValue = false;
            this.boltCircleEdit.IsDataRequired = false;
            this.boltCircleEdit.IsReadOnly = false;
            this.boltCircleEdit.Location = new System.Drawing.Point(3, 55);
            this.boltCircleEdit.Name = "boltCircleEdit";
            this.boltCircleEdit.NullValueText = "Required";
            this.boltCircleEdit.Size = new System.Drawing.Size(280, 20);
            this.boltCircleEdit.TabIndex = 7;
            this.boltCircleEdit.ToolTipText = "";
            this.boltCircleEdit.UomText = "";
            this.boltCircleEdit.UseDataAnnotations = true;
            // 
            // BoltingUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BoltingUserControl";
            this.Size = new System.Drawing.Size(350, 439);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
