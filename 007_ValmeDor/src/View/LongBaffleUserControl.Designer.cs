using ValmeDor.ViewModels;
namespace ValmeDor.View
{
    public class LongBaffleUserControl : ValmeDor.View.PartUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public LongBaffleUserControl()
        {
            this.InitializeComponent();
        }

        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            base.BindData(partViewModel, exchViewModel);

            // thickness data binding
            this.ThicknessEdit.BindData("ThicknessInput", "LengthUom", "ThicknessCalculated", partViewModel, false);

            // width binding
            this.WidthEdit.BindData("WidthInput", "LengthUom", "WidthCalc", partViewModel, false);

            // length data binding
            this.LengthEdit.BindData("LengthInput", "LengthUom", "LengthCalc", partViewModel, false);
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.WidthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.LengthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.inputPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // inputPanel
            // 
            this.inputPanel.Controls.Add(this.flowLayoutPanel2);
            this.inputPanel.Size = new System.Drawing.Size(346, 382);
            this.inputPanel.TabIndex = 0;
            this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            // 
            // WidthEdit
            // 
            this.WidthEdit.AllowUomSwitching = true;
            this.WidthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.WidthEdit.CaptionText = "";
            this.WidthEdit.CausesValidation = false;
            this.WidthEdit.EditorOffset = 104;
            this.WidthEdit.FormatString = "###0.####";
            this.WidthEdit.HideControlWithEmptyNullValue = false;
            this.WidthEdit.EvvotixValue = null;
            this.WidthEdit.IsDataRequired = false;
            this.WidthEdit.IsReadOnly = false;
            this.WidthEdit.Location = new System.Drawing.Point(3, 29);
            this.WidthEdit.Name = "WidthEdit";
            this.WidthEdit.NullValueText = "Required";
            this.WidthEdit.Description = null;
            this.WidthEdit.DisplayName = null;
            this.WidthEdit.Size = new System.Drawing.Size(280, 20);
            this.WidthEdit.TabIndex = 6;
            this.WidthEdit.ToolTipText = "";
            this.WidthEdit.UomConverter = null;
            this.WidthEdit.UomText = "";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.WidthEdit);
            this.flowLayoutPanel2.Controls.Add(this.LengthEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 114);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(336, 78);
            this.flowLayoutPanel2.TabIndex = 7;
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
            this.ThicknessEdit.Location = new System.Drawing.Point(3, 3);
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
            // LengthEdit
            // 
            this.LengthEdit.AllowUomSwitching = true;
            this.LengthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.LengthEdit.CaptionText = "";
            this.LengthEdit.CausesValidation = false;
            this.LengthEdit.EditorOffset = 104;
            this.LengthEdit.FormatString = "###0.####";
            this.LengthEdit.HideControlWithEmptyNullValue = false;
            this.LengthEdit.EvvotixValue = null;
            this.LengthEdit.IsDataRequired = false;
            this.LengthEdit.IsReadOnly = false;
            this.LengthEdit.Location = new System.Drawing.Point(3, 55);
            this.LengthEdit.Name = "LengthEdit";
            this.LengthEdit.NullValueText = "Required";
            this.LengthEdit.Description = null;
            this.LengthEdit.DisplayName = null;
            this.LengthEdit.Size = new System.Drawing.Size(280, 20);
            this.LengthEdit.TabIndex = 8;
            this.LengthEdit.ToolTipText = "";
            this.LengthEdit.UomConverter = null;
            this.LengthEdit.UomText = "";
            // 
            // LongBaffleUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LongBaffleUserControl";
            this.Size = new System.Drawing.Size(350, 439);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal ValmeDor.Controls.MeasurableTextEdit WidthEdit;
        internal ValmeDor.Controls.MeasurableTextEdit LengthEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal ValmeDor.Controls.MeasurableTextEdit ThicknessEdit;
        #endregion
    }
}
