/*
 * Shows an editor for a transverse baffle with two measurable inputs, outside diameter then
 * thickness, stacked top-down in a flow panel inside the inherited input panel. The constructor
 * builds the layout, and BindData first lets the base class bind, then links each edit to its
 * input, unit and calculated properties on the part view model.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValmeDor.ViewModels;
using ValmeDor.Controls;

namespace ValmeDor.View
{
    public class TransverseBaffleUserControl : PartUserControl
    {
        private System.ComponentModel.IContainer components;
        internal MeasurableTextEdit OutsideDiameterEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal MeasurableTextEdit ThicknessEdit;

        public TransverseBaffleUserControl()
        {
            InitializeComponent();
        }

        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            base.BindData(partViewModel, exchViewModel);
            
            this.ThicknessEdit.BindData("ThicknessInput", "ThicknessUom", "ThicknessCalculated", partViewModel, false);
            // Outside diameter reads its unit from ThicknessUom, the same unit property as
            // thickness, so both fields show one shared unit.
            this.OutsideDiameterEdit.BindData("OutsideDiameterInput", "ThicknessUom", "OutsideDiameterCalculated", partViewModel, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.OutsideDiameterEdit = new MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ThicknessEdit = new MeasurableTextEdit();
            this.inputPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // inputPanel
            // 
            this.inputPanel.Controls.Add(this.flowLayoutPanel2);
            this.inputPanel.Size = new System.Drawing.Size(346, 287);
            this.inputPanel.TabIndex = 0;
            this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            // 
            // OutsideDiameterEdit
            // 
            this.OutsideDiameterEdit.AllowUomSwitching = true;
            this.OutsideDiameterEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.OutsideDiameterEdit.CaptionText = "";
            this.OutsideDiameterEdit.CausesValidation = false;
            this.OutsideDiameterEdit.DataAnnotationDisplayNameDisabled = false;
            this.OutsideDiameterEdit.EditorOffset = 104;
            this.OutsideDiameterEdit.FormatString = "###0.####";
            this.OutsideDiameterEdit.HideControlWithEmptyNullValue = false;
            this.OutsideDiameterEdit.IsDataRequired = false;
            this.OutsideDiameterEdit.IsReadOnly = false;
            this.OutsideDiameterEdit.Location = new System.Drawing.Point(3, 3);
            this.OutsideDiameterEdit.Name = "OutsideDiameterEdit";
            this.OutsideDiameterEdit.NullValueText = "Required";
            this.OutsideDiameterEdit.Description = null;
            this.OutsideDiameterEdit.DisplayName = null;
            this.OutsideDiameterEdit.Size = new System.Drawing.Size(280, 20);
            this.OutsideDiameterEdit.TabIndex = 6;
            this.OutsideDiameterEdit.ToolTipText = "";
            this.OutsideDiameterEdit.UomText = "";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.OutsideDiameterEdit);
            this.flowLayoutPanel2.Controls.Add(this.ThicknessEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 114);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(336, 52);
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
            this.ThicknessEdit.EditorOffset = 104;
            this.ThicknessEdit.FormatString = "###0.####";
            this.ThicknessEdit.HideControlWithEmptyNullValue = false;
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
            this.ThicknessEdit.UomText = "";
            // 
            // TransverseBaffleUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TransverseBaffleUserControl";
            this.Size = new System.Drawing.Size(350, 439);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
