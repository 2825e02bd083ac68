using ValmeDor.Calc.Enums;
namespace ValmeDor.View
{
    public class TubesheetUserControl : PartUserControl
    {
        private System.ComponentModel.IContainer components = null;
        internal ValmeDor.Controls.MeasurableTextEdit OutsideDiameterEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal ValmeDor.Controls.MeasurableTextEdit ThicknessEdit;
        internal ValmeDor.Controls.MeasurableTextEdit orderThicknessEdit;
        internal ValmeDor.Controls.MeasurableTextEdit tubesideHubEdit;
        internal ValmeDor.Controls.MeasurableTextEdit shellsideHubEdit;

        public TubesheetUserControl()
        {
            InitializeComponent();

            ProductFormEdit.SetItems(new object[] { string.Empty,
                ValmeDor.Calc.Enums.ProductForm.Plate.Description(),
                ValmeDor.Calc.Enums.ProductForm.Forging.Description() });
        }

        public override void BindData(ValmeDor.ViewModels.PartViewModel partViewModel, ValmeDor.ViewModels.ExchViewModel exchViewModel)
        {
            base.BindData(partViewModel, exchViewModel);

            this.ThicknessEdit.BindData("ThicknessInput", "ThicknessUom", "ThicknessCalculated", partViewModel);
            this.OutsideDiameterEdit.BindData("OutsideDiameterInput", "ThicknessUom", "OutsideDiameterCalculated", partViewModel);

            orderThicknessEdit.BindData("RoughThicknessInput", "LengthU", "RoughThicknessCalc", partViewModel);
            tubesideHubEdit.BindData("TubesideHubLengthInput", "LengthU", "TubesideHubLengthCalc", partViewModel);
            shellsideHubEdit.BindData("ShellsideHubLengthInput", "LengthU", "ShellsideHubLengthCalc", partViewModel);

            Disposed += (s, a) => partViewModel.MirrorInputProperties();
        }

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
            this.OutsideDiameterEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.orderThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.tubesideHubEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.shellsideHubEdit = new ValmeDor.Controls.MeasurableTextEdit();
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
            // OutsideDiameterEdit
            // 
            this.OutsideDiameterEdit.AllowUomSwitching = true;
            this.OutsideDiameterEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.OutsideDiameterEdit.CaptionText = "";
            this.OutsideDiameterEdit.CausesValidation = false;
            this.OutsideDiameterEdit.DataAnnotationDisplayNameDisabled = false;
            this.OutsideDiameterEdit.Description = null;
            this.OutsideDiameterEdit.DisplayName = null;
            this.OutsideDiameterEdit.EditorOffset = 104;
            this.OutsideDiameterEdit.EditorWidth = 100;
            this.OutsideDiameterEdit.FormatString = "###0.####";
            this.OutsideDiameterEdit.HideControlWithEmptyNullValue = false;
            this.OutsideDiameterEdit.IsDataRequired = false;
            this.OutsideDiameterEdit.IsReadOnly = false;
            this.OutsideDiameterEdit.Location = new System.Drawing.Point(3, 3);
            this.OutsideDiameterEdit.Name = "OutsideDiameterEdit";
            this.OutsideDiameterEdit.NullValueText = "Required";
            this.OutsideDiameterEdit.Size = new System.Drawing.Size(280, 20);
            this.OutsideDiameterEdit.TabIndex = 6;
            this.OutsideDiameterEdit.ToolTipText = "";
            this.OutsideDiameterEdit.UomText = "";
            this.OutsideDiameterEdit.UseDataAnnotations = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.OutsideDiameterEdit);
            this.flowLayoutPanel2.Controls.Add(this.ThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.orderThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.tubesideHubEdit);
            this.flowLayoutPanel2.Controls.Add(this.shellsideHubEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 100);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(340, 130);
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
            // orderThicknessEdit
            // 
            this.orderThicknessEdit.AllowUomSwitching = true;
            this.orderThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.orderThicknessEdit.CaptionText = "";
            this.orderThicknessEdit.CausesValidation = false;
            this.orderThicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.orderThicknessEdit.Description = null;
            this.orderThicknessEdit.DisplayName = null;
            this.orderThicknessEdit.EditorOffset = 104;
            this.orderThicknessEdit.EditorWidth = 100;
            this.orderThicknessEdit.FormatString = "###0.####";
            this.orderThicknessEdit.HideControlWithEmptyNullValue = false;
            this.orderThicknessEdit.IsDataRequired = false;
            this.orderThicknessEdit.IsReadOnly = false;
            this.orderThicknessEdit.Location = new System.Drawing.Point(3, 55);
            this.orderThicknessEdit.Name = "orderThicknessEdit";
            this.orderThicknessEdit.NullValueText = "Required";
            this.orderThicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.orderThicknessEdit.TabIndex = 12;
            this.orderThicknessEdit.ToolTipText = "";
            this.orderThicknessEdit.UomText = "";
            this.orderThicknessEdit.UseDataAnnotations = true;
            // 
            // tubesideHubEdit
            // 
            this.tubesideHubEdit.AllowUomSwitching = true;
            this.tubesideHubEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubesideHubEdit.CaptionText = "";
            this.tubesideHubEdit.CausesValidation = false;
            this.tubesideHubEdit.DataAnnotationDisplayNameDisabled = false;
            this.tubesideHubEdit.Description = null;
            this.tubesideHubEdit.DisplayName = null;
            this.tubesideHubEdit.EditorOffset = 104;
            this.tubesideHubEdit.EditorWidth = 100;
            this.tubesideHubEdit.FormatString = "###0.####";
            this.tubesideHubEdit.HideControlWithEmptyNullValue = false;
            this.tubesideHubEdit.IsDataRequired = false;
            this.tubesideHubEdit.IsReadOnly = false;
            this.tubesideHubEdit.Location = new System.Drawing.Point(3, 81);
            this.tubesideHubEdit.Name = "tubesideHubEdit";
            this.tubesideHubEdit.NullValueText = "Required";
            this.tubesideHubEdit.Size = new System.Drawing.Size(280, 20);
            this.tubesideHubEdit.TabIndex = 13;
            this.tubesideHubEdit.ToolTipText = "";
            this.tubesideHubEdit.UomText = "";
            this.tubesideHubEdit.UseDataAnnotations = true;
            // 
            // shellsideHubEdit
            // 
            this.shellsideHubEdit.AllowUomSwitching = true;
            this.shellsideHubEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellsideHubEdit.CaptionText = "";
            this.shellsideHubEdit.CausesValidation = false;
            this.shellsideHubEdit.DataAnnotationDisplayNameDisabled = false;
            this.shellsideHubEdit.Description = null;
            this.shellsideHubEdit.DisplayName = null;
            this.shellsideHubEdit.EditorOffset = 104;
            this.shellsideHubEdit.EditorWidth = 100;
            this.shellsideHubEdit.FormatString = "###0.####";
            this.shellsideHubEdit.HideControlWithEmptyNullValue = false;
            this.shellsideHubEdit.IsDataRequired = false;
            this.shellsideHubEdit.IsReadOnly = false;
            this.shellsideHubEdit.Location = new System.Drawing.Point(3, 107);
            this.shellsideHubEdit.Name = "shellsideHubEdit";
            this.shellsideHubEdit.NullValueText = "Required";
            this.shellsideHubEdit.Size = new System.Drawing.Size(280, 20);
            this.shellsideHubEdit.TabIndex = 14;
            this.shellsideHubEdit.ToolTipText = "";
            this.shellsideHubEdit.UomText = "";
            this.shellsideHubEdit.UseDataAnnotations = true;
            // 
            // TubesheetUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TubesheetUserControl";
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
