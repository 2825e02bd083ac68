/*
 * Shows an editor for a tube insert with five measurable inputs: thickness, width, insert count,
 * weight per length and total length, listed top-down in that order inside the inherited input
 * panel. InitializeComponent also sets the background and padding of the inherited panels,
 * wrapping panelControl1 in BeginInit and EndInit. BindData lets the base class bind first, then
 * links each edit to its input, unit and calculated properties.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValmeDor.ViewModels;
using ValmeDor.Controls;

namespace ValmeDor.View
{
    public class TubeInsertUserControl : PartUserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal MeasurableTextEdit weightPerLength;
        internal MeasurableTextEdit totalLengthEdit;
        internal MeasurableTextEdit insertCountEdit;
        internal MeasurableTextEdit thicknessEdit;
        internal MeasurableTextEdit widthEdit;

        public TubeInsertUserControl()
        {
            InitializeComponent();
        }

        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            base.BindData(partViewModel, exchViewModel);
            
            this.weightPerLength.BindData("WeightPerLengthInput", "WeightPerLengthUom", "WeightPerLengthCalc", partViewModel, false);
            this.totalLengthEdit.BindData("TotalLengthInput", "TotalLengthUom", "TotalLengthCalc", partViewModel, false);
            // The count field gets null for its unit property, unlike the other four fields.
            this.insertCountEdit.BindData("InsertCountInput", null, "InsertCountCalc", partViewModel, false);
            // Width and thickness share the LengthU unit property, while weight per length and
            // total length each have their own unit property.
            this.widthEdit.BindData("WidthInput", "LengthU", "WidthCalc", partViewModel, false);
            this.thicknessEdit.BindData("ThicknessInput", "LengthU", "ThicknessCalc", partViewModel, false);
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
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.insertCountEdit = new MeasurableTextEdit();
            this.weightPerLength = new MeasurableTextEdit();
            this.totalLengthEdit = new MeasurableTextEdit();
            this.thicknessEdit = new MeasurableTextEdit();
            this.widthEdit = new MeasurableTextEdit();
            this.inputPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // inputPanel
            // 
            this.inputPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.inputPanel.Appearance.Options.UseBackColor = true;
            this.inputPanel.Controls.Add(this.flowLayoutPanel2);
            this.inputPanel.Padding = new System.Windows.Forms.Padding(10, 6, 0, 0);
            this.inputPanel.Size = new System.Drawing.Size(350, 329);
            this.inputPanel.TabIndex = 0;
            this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Size = new System.Drawing.Size(350, 439);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.thicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.widthEdit);
            this.flowLayoutPanel2.Controls.Add(this.insertCountEdit);
            this.flowLayoutPanel2.Controls.Add(this.weightPerLength);
            this.flowLayoutPanel2.Controls.Add(this.totalLengthEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 100);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(340, 130);
            this.flowLayoutPanel2.TabIndex = 7;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // insertCountEdit
            // 
            this.insertCountEdit.AllowUomSwitching = true;
            this.insertCountEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.insertCountEdit.CaptionText = "";
            this.insertCountEdit.CausesValidation = false;
            this.insertCountEdit.DataAnnotationDisplayNameDisabled = false;
            this.insertCountEdit.Description = null;
            this.insertCountEdit.DisplayName = null;
            this.insertCountEdit.EditorOffset = 104;
            this.insertCountEdit.EditorWidth = 100;
            this.insertCountEdit.FormatString = "###0.####";
            this.insertCountEdit.HideControlWithEmptyNullValue = false;
            this.insertCountEdit.IsDataRequired = false;
            this.insertCountEdit.IsReadOnly = false;
            this.insertCountEdit.Location = new System.Drawing.Point(3, 55);
            this.insertCountEdit.Name = "insertCountEdit";
            this.insertCountEdit.NullValueText = "Required";
            this.insertCountEdit.Size = new System.Drawing.Size(280, 20);
            this.insertCountEdit.TabIndex = 9;
            this.insertCountEdit.ToolTipText = "";
            this.insertCountEdit.UomText = "";
            this.insertCountEdit.UseDataAnnotations = true;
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
            this.weightPerLength.Location = new System.Drawing.Point(3, 81);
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
            this.totalLengthEdit.Location = new System.Drawing.Point(3, 107);
            this.totalLengthEdit.Name = "totalLengthEdit";
            this.totalLengthEdit.NullValueText = "Required";
            this.totalLengthEdit.Size = new System.Drawing.Size(280, 20);
            this.totalLengthEdit.TabIndex = 8;
            this.totalLengthEdit.ToolTipText = "";
            this.totalLengthEdit.UomText = "";
            this.totalLengthEdit.UseDataAnnotations = true;
            // 
            // thicknessEdit
            // 
            this.thicknessEdit.AllowUomSwitching = true;
            this.thicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.thicknessEdit.CaptionText = "";
            this.thicknessEdit.CausesValidation = false;
            this.thicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.thicknessEdit.Description = null;
            this.thicknessEdit.DisplayName = null;
            this.thicknessEdit.EditorOffset = 104;
            this.thicknessEdit.EditorWidth = 100;
            this.thicknessEdit.FormatString = "###0.####";
            this.thicknessEdit.HideControlWithEmptyNullValue = false;
            this.thicknessEdit.IsDataRequired = false;
            this.thicknessEdit.IsReadOnly = false;
            this.thicknessEdit.Location = new System.Drawing.Point(3, 3);
            this.thicknessEdit.Name = "thicknessEdit";
            this.thicknessEdit.NullValueText = "Required";
            this.thicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.thicknessEdit.TabIndex = 10;
            this.thicknessEdit.ToolTipText = "";
            this.thicknessEdit.UomText = "";
            this.thicknessEdit.UseDataAnnotations = true;
            // 
            // widthEdit
            // 
            this.widthEdit.AllowUomSwitching = true;
            this.widthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.widthEdit.CaptionText = "";
            this.widthEdit.CausesValidation = false;
            this.widthEdit.DataAnnotationDisplayNameDisabled = false;
            this.widthEdit.Description = null;
            this.widthEdit.DisplayName = null;
            this.widthEdit.EditorOffset = 104;
            this.widthEdit.EditorWidth = 100;
            this.widthEdit.FormatString = "###0.####";
            this.widthEdit.HideControlWithEmptyNullValue = false;
            this.widthEdit.IsDataRequired = false;
            this.widthEdit.IsReadOnly = false;
            this.widthEdit.Location = new System.Drawing.Point(3, 29);
            this.widthEdit.Name = "widthEdit";
            this.widthEdit.NullValueText = "Required";
            this.widthEdit.Size = new System.Drawing.Size(280, 20);
            this.widthEdit.TabIndex = 11;
            this.widthEdit.ToolTipText = "";
            this.widthEdit.UomText = "";
            this.widthEdit.UseDataAnnotations = true;
            // 
            // TubeInsertUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TubeInsertUserControl";
            this.Size = new System.Drawing.Size(350, 439);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
