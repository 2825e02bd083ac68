/*
 * Adds rough and finished weight fields to the base part editor, stacked top-down in a panel
 * inside the inherited input panel. BindData lets the base class bind its own fields first, then
 * binds each weight editor to its view-model property.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public class UserDefinedPartUserControl : PartUserControl
    {
        public UserDefinedPartUserControl()
        {
            // The base constructor runs before this body, so the inherited inputPanel that
            // InitializeComponent adds to is set up by then.
            this.InitializeComponent();
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private ValmeDor.Controls.MeasurableTextEdit roughWeightEdit;
        private ValmeDor.Controls.MeasurableTextEdit finishedWeightEdit;

        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            base.BindData(partViewModel, exchViewModel);
            // Both editors take their unit from the same WeightUom property, so rough and finished
            // weight share one unit source.
            this.finishedWeightEdit.BindData("FinishedWeightSingle", "WeightUom", partViewModel, false);
            this.roughWeightEdit.BindData("RoughWeightSingle", "WeightUom", partViewModel, false);
        }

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.roughWeightEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.finishedWeightEdit = new ValmeDor.Controls.MeasurableTextEdit();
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
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.roughWeightEdit);
            this.flowLayoutPanel2.Controls.Add(this.finishedWeightEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 114);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(336, 54);
            this.flowLayoutPanel2.TabIndex = 6;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // roughWeightEdit
            // 
            this.roughWeightEdit.AllowUomSwitching = false;
            this.roughWeightEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.roughWeightEdit.CaptionText = null;
            this.roughWeightEdit.CausesValidation = false;
            this.roughWeightEdit.DataAnnotationDisplayNameDisabled = false;
            this.roughWeightEdit.EditorOffset = 104;
            this.roughWeightEdit.FormatString = "###0.####";
            this.roughWeightEdit.HideControlWithEmptyNullValue = false;
            this.roughWeightEdit.EvvotixValue = null;
            this.roughWeightEdit.IsDataRequired = false;
            this.roughWeightEdit.IsReadOnly = false;
            this.roughWeightEdit.Location = new System.Drawing.Point(3, 3);
            this.roughWeightEdit.Name = "roughWeightEdit";
            this.roughWeightEdit.NullValueText = "Required";
            this.roughWeightEdit.Description = null;
            this.roughWeightEdit.DisplayName = null;
            this.roughWeightEdit.Size = new System.Drawing.Size(268, 21);
            this.roughWeightEdit.TabIndex = 3;
            this.roughWeightEdit.ToolTipText = "";
            this.roughWeightEdit.UomText = "";
            // 
            // finishedWeightEdit
            // 
            this.finishedWeightEdit.AllowUomSwitching = false;
            this.finishedWeightEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.finishedWeightEdit.CaptionText = null;
            this.finishedWeightEdit.CausesValidation = false;
            this.finishedWeightEdit.DataAnnotationDisplayNameDisabled = false;
            this.finishedWeightEdit.EditorOffset = 104;
            this.finishedWeightEdit.FormatString = "###0.####";
            this.finishedWeightEdit.HideControlWithEmptyNullValue = false;
            this.finishedWeightEdit.EvvotixValue = null;
            this.finishedWeightEdit.IsDataRequired = false;
            this.finishedWeightEdit.IsReadOnly = false;
            this.finishedWeightEdit.Location = new System.Drawing.Point(3, 30);
            this.finishedWeightEdit.Name = "finishedWeightEdit";
            this.finishedWeightEdit.NullValueText = "Required";
            this.finishedWeightEdit.Description = null;
            this.finishedWeightEdit.DisplayName = null;
            this.finishedWeightEdit.Size = new System.Drawing.Size(268, 21);
            this.finishedWeightEdit.TabIndex = 4;
            this.finishedWeightEdit.ToolTipText = "";
            this.finishedWeightEdit.UomText = "";
            // 
            // UserDefinedPartUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserDefinedPartUserControl";
            this.Size = new System.Drawing.Size(350, 439);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
