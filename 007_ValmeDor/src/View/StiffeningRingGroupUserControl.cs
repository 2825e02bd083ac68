/*
 * A WinForms panel for editing three stiffening-ring values: count, thickness and depth.
 * InitializeComponent places the three editors in a top-down flow panel inside the inherited
 * inputPanel, and BindData must then be called to connect each editor to the given part view
 * model.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValmeDor.Controls;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public class StiffeningRingGroupUserControl : PartUserControl
    {
        #region Private data

        private System.ComponentModel.IContainer components;
        internal ValmeDor.Controls.MeasurableTextEdit ringThicknessEdit;
        private FlowLayoutPanel flowLayoutPanel2;
        internal MeasurableTextEdit countEdit;
        internal ValmeDor.Controls.MeasurableTextEdit ringDepthEdit;
        #endregion

        public StiffeningRingGroupUserControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The base binding runs first, then each editor is given an Input and a Calc member name
        /// of the same view model.
        /// </summary>
        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            base.BindData(partViewModel, exchViewModel);
            this.ringThicknessEdit.BindData("RingThicknessInput", "LengthU", "RingThicknessCalc", partViewModel, false);
            // Count passes null where the other two pass the "LengthU" unit key.
            this.countEdit.BindData("RingCountInput", null, "RingCountCalc", partViewModel, false);
            this.ringDepthEdit.BindData("RingDepthInput", "LengthU", "RingDepthCalc", partViewModel, false);
        }
        #region Component Designer generated code

        /// <summary>
        /// The component container is disposed only when disposing is true, and always before base
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.ringThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.countEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.ringDepthEdit = new ValmeDor.Controls.MeasurableTextEdit();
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
            // ringThicknessEdit
            // 
            this.ringThicknessEdit.AllowUomSwitching = true;
            this.ringThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ringThicknessEdit.CaptionText = "";
            this.ringThicknessEdit.CausesValidation = false;
            this.ringThicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.ringThicknessEdit.Description = null;
            this.ringThicknessEdit.DisplayName = null;
            this.ringThicknessEdit.EditorOffset = 104;
            this.ringThicknessEdit.EditorWidth = 100;
            this.ringThicknessEdit.FormatString = "###0.####";
            this.ringThicknessEdit.HideControlWithEmptyNullValue = false;
            this.ringThicknessEdit.IsDataRequired = false;
            this.ringThicknessEdit.IsReadOnly = false;
            this.ringThicknessEdit.Location = new System.Drawing.Point(3, 29);
            this.ringThicknessEdit.Name = "ringThicknessEdit";
            this.ringThicknessEdit.NullValueText = "Required";
            this.ringThicknessEdit.ShortCaptionText = null;
            this.ringThicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.ringThicknessEdit.TabIndex = 5;
            this.ringThicknessEdit.ToolTipText = "";
            this.ringThicknessEdit.UomText = "";
            this.ringThicknessEdit.UseDataAnnotations = true;
            //
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.countEdit);
            this.flowLayoutPanel2.Controls.Add(this.ringThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.ringDepthEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 100);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(340, 78);
            this.flowLayoutPanel2.TabIndex = 7;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // countEdit
            //
            this.countEdit.AllowUomSwitching = true;
            this.countEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.countEdit.CaptionText = "";
            this.countEdit.CausesValidation = false;
            this.countEdit.DataAnnotationDisplayNameDisabled = false;
            this.countEdit.Description = null;
            this.countEdit.DisplayName = null;
            this.countEdit.EditorOffset = 104;
            this.countEdit.EditorWidth = 100;
            this.countEdit.FormatString = "###0.####";
            this.countEdit.HideControlWithEmptyNullValue = false;
            this.countEdit.IsDataRequired = false;
            this.countEdit.IsReadOnly = false;
            this.countEdit.Location = new System.Drawing.Point(3, 3);
            this.countEdit.Name = "countEdit";
            this.countEdit.NullValueText = "Required";
            this.countEdit.ShortCaptionText = null;
            this.countEdit.Size = new System.Drawing.Size(280, 20);
            this.countEdit.TabIndex = 6;
            this.countEdit.ToolTipText = "";
            this.countEdit.UomText = "";
            this.countEdit.UseDataAnnotations = true;
            // 
            // ringDepthEdit
            //
            this.ringDepthEdit.AllowUomSwitching = true;
            this.ringDepthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ringDepthEdit.CaptionText = "";
            this.ringDepthEdit.CausesValidation = false;
            this.ringDepthEdit.DataAnnotationDisplayNameDisabled = false;
            this.ringDepthEdit.Description = null;
            this.ringDepthEdit.DisplayName = null;
            this.ringDepthEdit.EditorOffset = 104;
            this.ringDepthEdit.EditorWidth = 100;
            this.ringDepthEdit.FormatString = "###0.####";
            this.ringDepthEdit.HideControlWithEmptyNullValue = false;
            this.ringDepthEdit.IsDataRequired = false;
            this.ringDepthEdit.IsReadOnly = false;
            this.ringDepthEdit.Location = new System.Drawing.Point(3, 55);
            this.ringDepthEdit.Name = "ringDepthEdit";
            this.ringDepthEdit.NullValueText = "Required";
            this.ringDepthEdit.ShortCaptionText = null;
            this.ringDepthEdit.Size = new System.Drawing.Size(280, 20);
            this.ringDepthEdit.TabIndex = 7;
            this.ringDepthEdit.ToolTipText = "";
            this.ringDepthEdit.UomText = "";
            this.ringDepthEdit.UseDataAnnotations = true;
            // 
            // StiffeningRingGroupUserControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "StiffeningRingGroupUserControl";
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
