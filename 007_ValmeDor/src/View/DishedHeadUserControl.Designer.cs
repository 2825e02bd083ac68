namespace ValmeDor.View
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;
    using ValmeDor.ViewModels;
    
    
    partial class DishedHeadUserControl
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
            base.Dispose (disposing);
        }

        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SphericalRadiusEdit = new ValmeDor.Controls.MeasurableTextEdit();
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
            // SphericalRadiusEdit
            // 
            this.SphericalRadiusEdit.AllowUomSwitching = true;
            this.SphericalRadiusEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.SphericalRadiusEdit.CaptionText = "";
            this.SphericalRadiusEdit.CausesValidation = false;
            this.SphericalRadiusEdit.DataAnnotationDisplayNameDisabled = false;
            this.SphericalRadiusEdit.Description = null;
            this.SphericalRadiusEdit.DisplayName = null;
            this.SphericalRadiusEdit.EditorOffset = 104;
            this.SphericalRadiusEdit.EditorWidth = 100;
            this.SphericalRadiusEdit.FormatString = "###0.####";
            this.SphericalRadiusEdit.HideControlWithEmptyNullValue = false;
            this.SphericalRadiusEdit.IsDataRequired = false;
            this.SphericalRadiusEdit.IsReadOnly = false;
            this.SphericalRadiusEdit.Location = new System.Drawing.Point(3, 29);
            this.SphericalRadiusEdit.Name = "SphericalRadiusEdit";
            this.SphericalRadiusEdit.NullValueText = "Required";
            this.SphericalRadiusEdit.Size = new System.Drawing.Size(280, 20);
            this.SphericalRadiusEdit.TabIndex = 8;
            this.SphericalRadiusEdit.ToolTipText = "";
            this.SphericalRadiusEdit.UomText = "";
            this.SphericalRadiusEdit.UseDataAnnotations = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.SphericalRadiusEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 100);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(340, 52);
            this.flowLayoutPanel2.TabIndex = 10;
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
            this.ThicknessEdit.Location = new System.Drawing.Point(3, 3);
            this.ThicknessEdit.Name = "ThicknessEdit";
            this.ThicknessEdit.NullValueText = "Required";
            this.ThicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.ThicknessEdit.TabIndex = 11;
            this.ThicknessEdit.ToolTipText = "";
            this.ThicknessEdit.UomText = "";
            this.ThicknessEdit.UseDataAnnotations = true;
            // 
            // DishedHeadUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DishedHeadUserControl";
            this.Size = new System.Drawing.Size(350, 439);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        #endregion
        /// <summary>
        /// Sets the <see cref="PartViewModel"/> and <see cref="ExchViewModel"/> for the control containers.  
        /// </summary>
        /// <param name="part"></param>
        /// <param name="exchViewModel"></param>
        public override void BindData(PartViewModel part, ExchViewModel exchViewModel)
        {
            base.BindData(part, exchViewModel);
            this.ThicknessEdit.BindData("ThicknessInput", "LengthU", "ThicknessCalculated", part, false);
            this.SphericalRadiusEdit.BindData("SphereInsideRadius", "LengthU", "SphericalRadiusCalc", part, false);
        }

        internal ValmeDor.Controls.MeasurableTextEdit SphericalRadiusEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal ValmeDor.Controls.MeasurableTextEdit ThicknessEdit;
    }
}
