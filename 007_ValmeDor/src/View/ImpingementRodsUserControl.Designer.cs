namespace ValmeDor.View
{
    partial class ImpingementRodsUserControl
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
            this.DiameterEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.QuantityEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.LengthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.inputPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // inputPanel
            // 
            this.inputPanel.Controls.Add(this.flowLayoutPanel2);
            this.inputPanel.Size = new System.Drawing.Size(346, 421);
            this.inputPanel.TabIndex = 0;
            this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            // 
            // DiameterEdit
            // 
            this.DiameterEdit.AllowUomSwitching = true;
            this.DiameterEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.DiameterEdit.CaptionText = "";
            this.DiameterEdit.CausesValidation = false;
            this.DiameterEdit.DataAnnotationDisplayNameDisabled = false;
            this.DiameterEdit.Description = null;
            this.DiameterEdit.DisplayName = null;
            this.DiameterEdit.EditorOffset = 104;
            this.DiameterEdit.FormatString = "###0.####";
            this.DiameterEdit.HideControlWithEmptyNullValue = false;
            this.DiameterEdit.EvvotixValue = null;
            this.DiameterEdit.IsDataRequired = false;
            this.DiameterEdit.IsReadOnly = false;
            this.DiameterEdit.Location = new System.Drawing.Point(3, 29);
            this.DiameterEdit.Name = "DiameterEdit";
            this.DiameterEdit.NullValueText = "Required";
            this.DiameterEdit.Size = new System.Drawing.Size(280, 20);
            this.DiameterEdit.TabIndex = 6;
            this.DiameterEdit.ToolTipText = "";
            this.DiameterEdit.UomText = "";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.QuantityEdit);
            this.flowLayoutPanel2.Controls.Add(this.DiameterEdit);
            this.flowLayoutPanel2.Controls.Add(this.LengthEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 114);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(336, 78);
            this.flowLayoutPanel2.TabIndex = 7;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // QuantityEdit
            // 
            this.QuantityEdit.AllowUomSwitching = true;
            this.QuantityEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.QuantityEdit.CaptionText = "";
            this.QuantityEdit.CausesValidation = false;
            this.QuantityEdit.DataAnnotationDisplayNameDisabled = false;
            this.QuantityEdit.Description = null;
            this.QuantityEdit.DisplayName = null;
            this.QuantityEdit.EditorOffset = 104;
            this.QuantityEdit.FormatString = "###0.####";
            this.QuantityEdit.HideControlWithEmptyNullValue = false;
            this.QuantityEdit.EvvotixValue = null;
            this.QuantityEdit.IsDataRequired = false;
            this.QuantityEdit.IsReadOnly = false;
            this.QuantityEdit.Location = new System.Drawing.Point(3, 3);
            this.QuantityEdit.Name = "QuantityEdit";
            this.QuantityEdit.NullValueText = "Required";
            this.QuantityEdit.Size = new System.Drawing.Size(280, 20);
            this.QuantityEdit.TabIndex = 11;
            this.QuantityEdit.ToolTipText = "";
            this.QuantityEdit.UomText = "";
            // 
            // LengthEdit
            // 
            this.LengthEdit.AllowUomSwitching = true;
            this.LengthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.LengthEdit.CaptionText = "";
            this.LengthEdit.CausesValidation = false;
            this.LengthEdit.DataAnnotationDisplayNameDisabled = false;
            this.LengthEdit.Description = null;
            this.LengthEdit.DisplayName = null;
            this.LengthEdit.EditorOffset = 104;
            this.LengthEdit.FormatString = "###0.####";
            this.LengthEdit.HideControlWithEmptyNullValue = false;
            this.LengthEdit.EvvotixValue = null;
            this.LengthEdit.IsDataRequired = false;
            this.LengthEdit.IsReadOnly = false;
            this.LengthEdit.Location = new System.Drawing.Point(3, 55);
            this.LengthEdit.Name = "LengthEdit";
            this.LengthEdit.NullValueText = "Required";
            this.LengthEdit.Size = new System.Drawing.Size(280, 20);
            this.LengthEdit.TabIndex = 8;
            this.LengthEdit.ToolTipText = "";
            this.LengthEdit.UomText = "";
            // 
            // ImpingementRodsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ImpingementRodsUserControl";
            this.Size = new System.Drawing.Size(350, 439);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal ValmeDor.Controls.MeasurableTextEdit DiameterEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal ValmeDor.Controls.MeasurableTextEdit QuantityEdit;
        internal ValmeDor.Controls.MeasurableTextEdit LengthEdit;
    }
}
