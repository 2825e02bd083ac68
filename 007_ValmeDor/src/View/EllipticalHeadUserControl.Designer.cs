namespace ValmeDor.View
{
    public partial class EllipticalHeadUserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.OutsideDiameterEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.JointEfficiencyEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.InsideDiameterEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.RequiredThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.StraightFlangeEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.inputPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // inputPanel
            // 
            this.inputPanel.Controls.Add(this.flowLayoutPanel2);
            this.inputPanel.Size = new System.Drawing.Size(346, 388);
            this.inputPanel.TabIndex = 0;
            this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            // 
            // OutsideDiameterEdit
            // 
            this.OutsideDiameterEdit.AllowUomSwitching = true;
            this.OutsideDiameterEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.OutsideDiameterEdit.CaptionText = "";
            this.OutsideDiameterEdit.CausesValidation = false;
            this.OutsideDiameterEdit.EditorOffset = 104;
            this.OutsideDiameterEdit.FormatString = "###0.####";
            this.OutsideDiameterEdit.HideControlWithEmptyNullValue = false;
            this.OutsideDiameterEdit.EvvotixValue = null;
            this.OutsideDiameterEdit.IsDataRequired = false;
            this.OutsideDiameterEdit.IsReadOnly = false;
            this.OutsideDiameterEdit.Location = new System.Drawing.Point(3, 55);
            this.OutsideDiameterEdit.Name = "OutsideDiameterEdit";
            this.OutsideDiameterEdit.NullValueText = "Required";
            this.OutsideDiameterEdit.Description = null;
            this.OutsideDiameterEdit.DisplayName = null;
            this.OutsideDiameterEdit.Size = new System.Drawing.Size(280, 20);
            this.OutsideDiameterEdit.TabIndex = 8;
            this.OutsideDiameterEdit.ToolTipText = "";
            this.OutsideDiameterEdit.UomConverter = null;
            this.OutsideDiameterEdit.UomText = "";
            // 
            // JointEfficiencyEdit
            // 
            this.JointEfficiencyEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.JointEfficiencyEdit.CaptionText = "";
            this.JointEfficiencyEdit.CausesValidation = false;
            this.JointEfficiencyEdit.EditorOffset = 104;
            this.JointEfficiencyEdit.EvvotixValue = null;
            this.JointEfficiencyEdit.IsDataRequired = false;
            this.JointEfficiencyEdit.IsReadOnly = false;
            this.JointEfficiencyEdit.Location = new System.Drawing.Point(3, 133);
            this.JointEfficiencyEdit.Name = "JointEfficiencyEdit";
            this.JointEfficiencyEdit.NullValueText = "Required";
            this.JointEfficiencyEdit.Description = null;
            this.JointEfficiencyEdit.DisplayName = null;
            this.JointEfficiencyEdit.Size = new System.Drawing.Size(280, 20);
            this.JointEfficiencyEdit.TabIndex = 5;
            this.JointEfficiencyEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.JointEfficiencyEdit.ToolTipText = "";
            // 
            // InsideDiameterEdit
            // 
            this.InsideDiameterEdit.AllowUomSwitching = true;
            this.InsideDiameterEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.InsideDiameterEdit.CaptionText = "Inside diameter";
            this.InsideDiameterEdit.CausesValidation = false;
            this.InsideDiameterEdit.EditorOffset = 104;
            this.InsideDiameterEdit.FormatString = "###0.####";
            this.InsideDiameterEdit.HideControlWithEmptyNullValue = false;
            this.InsideDiameterEdit.EvvotixValue = null;
            this.InsideDiameterEdit.IsDataRequired = false;
            this.InsideDiameterEdit.IsReadOnly = false;
            this.InsideDiameterEdit.Location = new System.Drawing.Point(3, 81);
            this.InsideDiameterEdit.Name = "InsideDiameterEdit";
            this.InsideDiameterEdit.NullValueText = "Required";
            this.InsideDiameterEdit.Description = null;
            this.InsideDiameterEdit.DisplayName = null;
            this.InsideDiameterEdit.Size = new System.Drawing.Size(280, 20);
            this.InsideDiameterEdit.TabIndex = 5;
            this.InsideDiameterEdit.ToolTipText = "";
            this.InsideDiameterEdit.UomConverter = null;
            this.InsideDiameterEdit.UomText = "";
            // 
            // RequiredThicknessEdit
            // 
            this.RequiredThicknessEdit.AllowUomSwitching = true;
            this.RequiredThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.RequiredThicknessEdit.CaptionText = "";
            this.RequiredThicknessEdit.CausesValidation = false;
            this.RequiredThicknessEdit.EditorOffset = 104;
            this.RequiredThicknessEdit.FormatString = "###0.#####";
            this.RequiredThicknessEdit.HideControlWithEmptyNullValue = false;
            this.RequiredThicknessEdit.EvvotixValue = null;
            this.RequiredThicknessEdit.IsDataRequired = false;
            this.RequiredThicknessEdit.IsReadOnly = true;
            this.RequiredThicknessEdit.Location = new System.Drawing.Point(3, 3);
            this.RequiredThicknessEdit.Name = "RequiredThicknessEdit";
            this.RequiredThicknessEdit.NullValueText = "Required";
            this.RequiredThicknessEdit.Description = null;
            this.RequiredThicknessEdit.DisplayName = null;
            this.RequiredThicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.RequiredThicknessEdit.TabIndex = 6;
            this.RequiredThicknessEdit.ToolTipText = "";
            this.RequiredThicknessEdit.UomConverter = null;
            this.RequiredThicknessEdit.UomText = "";
            // 
            // StraightFlangeEdit
            // 
            this.StraightFlangeEdit.AllowUomSwitching = true;
            this.StraightFlangeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.StraightFlangeEdit.CaptionText = "";
            this.StraightFlangeEdit.CausesValidation = false;
            this.StraightFlangeEdit.EditorOffset = 104;
            this.StraightFlangeEdit.FormatString = "###0.####";
            this.StraightFlangeEdit.HideControlWithEmptyNullValue = false;
            this.StraightFlangeEdit.EvvotixValue = null;
            this.StraightFlangeEdit.IsDataRequired = false;
            this.StraightFlangeEdit.IsReadOnly = false;
            this.StraightFlangeEdit.Location = new System.Drawing.Point(3, 107);
            this.StraightFlangeEdit.Name = "StraightFlangeEdit";
            this.StraightFlangeEdit.NullValueText = "Required";
            this.StraightFlangeEdit.Description = null;
            this.StraightFlangeEdit.DisplayName = null;
            this.StraightFlangeEdit.Size = new System.Drawing.Size(280, 20);
            this.StraightFlangeEdit.TabIndex = 9;
            this.StraightFlangeEdit.ToolTipText = "";
            this.StraightFlangeEdit.UomConverter = null;
            this.StraightFlangeEdit.UomText = "";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.RequiredThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.ThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.OutsideDiameterEdit);
            this.flowLayoutPanel2.Controls.Add(this.InsideDiameterEdit);
            this.flowLayoutPanel2.Controls.Add(this.StraightFlangeEdit);
            this.flowLayoutPanel2.Controls.Add(this.JointEfficiencyEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 114);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(336, 156);
            this.flowLayoutPanel2.TabIndex = 10;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // ThicknessEdit
            // 
            this.ThicknessEdit.AllowUomSwitching = true;
            this.ThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ThicknessEdit.CaptionText = "";
            this.ThicknessEdit.CausesValidation = false;
            this.ThicknessEdit.EditorOffset = 104;
            this.ThicknessEdit.FormatString = "###0.####";
            this.ThicknessEdit.HideControlWithEmptyNullValue = false;
            this.ThicknessEdit.EvvotixValue = null;
            this.ThicknessEdit.IsDataRequired = false;
            this.ThicknessEdit.IsReadOnly = false;
            this.ThicknessEdit.Location = new System.Drawing.Point(3, 29);
            this.ThicknessEdit.Name = "ThicknessEdit";
            this.ThicknessEdit.NullValueText = "Required";
            this.ThicknessEdit.Description = null;
            this.ThicknessEdit.DisplayName = null;
            this.ThicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.ThicknessEdit.TabIndex = 11;
            this.ThicknessEdit.ToolTipText = "";
            this.ThicknessEdit.UomConverter = null;
            this.ThicknessEdit.UomText = "";
            // 
            // EllipticalHeadUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EllipticalHeadUserControl";
            this.Size = new System.Drawing.Size(350, 439);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal ValmeDor.Controls.MeasurableTextEdit RequiredThicknessEdit;
        internal ValmeDor.Controls.MeasurableTextEdit StraightFlangeEdit;
        internal ValmeDor.Controls.MeasurableTextEdit InsideDiameterEdit;
        internal ValmeDor.Controls.MeasurableTextEdit OutsideDiameterEdit;
        internal ValmeDor.Controls.UnitlessComboBoxEdit JointEfficiencyEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal ValmeDor.Controls.MeasurableTextEdit ThicknessEdit;
    }
}
