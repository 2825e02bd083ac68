/*
 * Edits a floating-head flange part in a form. It shows three measurable editors for thickness,
 * outside diameter and inside diameter, which all share the flange's LengthU unit. Four link
 * labels each open one related part (gasket, bolting, dished head, backing ring) in its own
 * PartUserControlForm. The constructor sets up the editors and the product-form choices. BindData
 * then attaches the click handlers and an output-updated callback before binding the base part and
 * the editors.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public class FloatingHeadFlangeUserControl : PartUserControl
    {
        public FloatingHeadFlangeUserControl()
        {
            InitializeComponent();

            // Each control in flowLayoutPanel1 must implement IMeasurableEditor, because the
            // foreach casts every child to that type.
            foreach (IMeasurableEditor control in flowLayoutPanel1.Controls)
            {
                control.EditorOffset = 106;
            }

            // The leading empty string gives the list a blank choice ahead of the two ProductForm
            // descriptions.
            ProductFormEdit.SetItems(new object[]
            {
                string.Empty,
                ProductForm.Plate.Description(),
                ProductForm.TubeSheet.Description()
            });
        }

        /// <summary>
        /// The click handlers read this property when a link is clicked, not when they are
        /// attached, so it must be set before any link is used.
        /// </summary>
        public ExchViewModel ExchViewModel { get; set; }

        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            // partViewModel must be a FloatingHeadFlangeViewModel; otherwise flange is null and
            // the handlers and callback below dereference it.
            var flange = partViewModel as FloatingHeadFlangeViewModel;

            // Handlers are attached with +=, so they pile up if BindData runs more than once on
            // the same control.
            gasketBtn.Click += (s, a) =>
            {
                var frm = new PartUserControlForm();
                frm.Show(flange.GasketViewModel, ExchViewModel);
                gasketBtn.Refresh();
            };

            boltingBtn.Click += (s, a) =>
            {
                var frm = new PartUserControlForm();
                frm.Show(flange.BoltingViewModel, ExchViewModel);
                boltingBtn.Refresh();
            };

            dishBtn.Click += (s, a) =>
            {
                var frm = new PartUserControlForm();
                frm.Show(flange.DishedOnlyHeadViewModel, ExchViewModel);
                dishBtn.Refresh();
            };

            backingRingBtn.Click += (s, a) =>
            {
                var frm = new PartUserControlForm();
                frm.Show(flange.FloatingHeadBackingRingViewModel, ExchViewModel);
                backingRingBtn.Refresh();
            };

            // A link is shown only while its matching id is non-null. A missing view model or name
            // makes the text just "View ".
            this.ExecuteOnOutputUpdated(ExchViewModel, () =>
            {
                gasketBtn.Visible = flange.GasketId != null;
                gasketBtn.Text = $"View {flange.GasketViewModel?.Name?.ToTitleCase()}";

                boltingBtn.Visible = flange.BoltingId != null;
                boltingBtn.Text = $"View {flange.BoltingViewModel?.Name?.ToTitleCase()}";

                dishBtn.Visible = flange.DishedOnlyHeadId != null;
                dishBtn.Text = $"View {flange.DishedOnlyHeadViewModel?.Name?.ToTitleCase()}";

                backingRingBtn.Visible = flange.FloatingHeadBackingRingId != null;
                backingRingBtn.Text = $"View {flange.FloatingHeadBackingRingViewModel?.Name?.ToTitleCase()}";
            });

            base.BindData(partViewModel, exchViewModel);

            // Each editor binds an input property, the shared LengthU unit property and a
            // calculated property, in that order.
            ThicknessEdit.BindData(nameof(flange.ThicknessInput), nameof(flange.LengthU), nameof(flange.ThicknessCalculated), partViewModel);
            outsideDiameterEdit.BindData(nameof(flange.OutsideDiameterInput), nameof(flange.LengthU), nameof(flange.OutsideDiameterCalc), partViewModel);
            insideDiameterEdit.BindData(nameof(flange.InsideDiameterInput), nameof(flange.LengthU), nameof(flange.InsideDiameterCalc), partViewModel);
        }

        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created it, so it is checked before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.outsideDiameterEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.insideDiameterEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.gasketBtn = new ValmeDor.Controls.MyLinkLabel();
            this.boltingBtn = new ValmeDor.Controls.MyLinkLabel();
            this.dishBtn = new ValmeDor.Controls.MyLinkLabel();
            this.backingRingBtn = new ValmeDor.Controls.MyLinkLabel();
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
            this.inputPanel.Size = new System.Drawing.Size(349, 463);
            this.inputPanel.TabIndex = 0;
            this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Size = new System.Drawing.Size(349, 573);
            // 
            // outsideDiameterEdit
            // 
            this.outsideDiameterEdit.AllowUomSwitching = true;
            this.outsideDiameterEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.outsideDiameterEdit.CaptionText = "";
            this.outsideDiameterEdit.CausesValidation = false;
            this.outsideDiameterEdit.DataAnnotationDisplayNameDisabled = false;
            this.outsideDiameterEdit.Description = null;
            this.outsideDiameterEdit.DisplayName = null;
            this.outsideDiameterEdit.EditorOffset = 106;
            this.outsideDiameterEdit.EditorWidth = 100;
            this.outsideDiameterEdit.FormatString = "###0.####";
            this.outsideDiameterEdit.HideControlWithEmptyNullValue = false;
            this.outsideDiameterEdit.IsDataRequired = false;
            this.outsideDiameterEdit.IsReadOnly = false;
            this.outsideDiameterEdit.Location = new System.Drawing.Point(3, 29);
            this.outsideDiameterEdit.Name = "outsideDiameterEdit";
            this.outsideDiameterEdit.NullValueText = "Required";
            this.outsideDiameterEdit.Size = new System.Drawing.Size(280, 20);
            this.outsideDiameterEdit.TabIndex = 6;
            this.outsideDiameterEdit.ToolTipText = "";
            this.outsideDiameterEdit.UomText = "";
            this.outsideDiameterEdit.UseDataAnnotations = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.outsideDiameterEdit);
            this.flowLayoutPanel2.Controls.Add(this.insideDiameterEdit);
            this.flowLayoutPanel2.Controls.Add(this.gasketBtn);
            this.flowLayoutPanel2.Controls.Add(this.boltingBtn);
            this.flowLayoutPanel2.Controls.Add(this.dishBtn);
            this.flowLayoutPanel2.Controls.Add(this.backingRingBtn);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 100);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(339, 182);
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
            this.ThicknessEdit.EditorOffset = 106;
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
            // insideDiameterEdit
            // 
            this.insideDiameterEdit.AllowUomSwitching = true;
            this.insideDiameterEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.insideDiameterEdit.CaptionText = "";
            this.insideDiameterEdit.CausesValidation = false;
            this.insideDiameterEdit.DataAnnotationDisplayNameDisabled = false;
            this.insideDiameterEdit.Description = null;
            this.insideDiameterEdit.DisplayName = null;
            this.insideDiameterEdit.EditorOffset = 106;
            this.insideDiameterEdit.EditorWidth = 100;
            this.insideDiameterEdit.FormatString = "###0.####";
            this.insideDiameterEdit.HideControlWithEmptyNullValue = false;
            this.insideDiameterEdit.IsDataRequired = false;
            this.insideDiameterEdit.IsReadOnly = false;
            this.insideDiameterEdit.Location = new System.Drawing.Point(3, 55);
            this.insideDiameterEdit.Name = "insideDiameterEdit";
            this.insideDiameterEdit.NullValueText = "Required";
            this.insideDiameterEdit.Size = new System.Drawing.Size(280, 20);
            this.insideDiameterEdit.TabIndex = 22;
            this.insideDiameterEdit.ToolTipText = "";
            this.insideDiameterEdit.UomText = "";
            this.insideDiameterEdit.UseDataAnnotations = true;
            // 
            // gasketBtn
            // 
            this.gasketBtn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.gasketBtn.Location = new System.Drawing.Point(3, 82);
            this.gasketBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.gasketBtn.Name = "gasketBtn";
            this.gasketBtn.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gasketBtn.Size = new System.Drawing.Size(109, 19);
            this.gasketBtn.TabIndex = 18;
            this.gasketBtn.Text = "hyperlinkLabelControl1";
            // 
            // boltingBtn
            // 
            this.boltingBtn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.boltingBtn.Location = new System.Drawing.Point(3, 108);
            this.boltingBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.boltingBtn.Name = "boltingBtn";
            this.boltingBtn.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.boltingBtn.Size = new System.Drawing.Size(109, 19);
            this.boltingBtn.TabIndex = 19;
            this.boltingBtn.Text = "hyperlinkLabelControl2";
            // 
            // dishBtn
            // 
            this.dishBtn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.dishBtn.Location = new System.Drawing.Point(3, 134);
            this.dishBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.dishBtn.Name = "dishBtn";
            this.dishBtn.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.dishBtn.Size = new System.Drawing.Size(109, 19);
            this.dishBtn.TabIndex = 20;
            this.dishBtn.Text = "hyperlinkLabelControl3";
            // 
            // backingRingBtn
            // 
            this.backingRingBtn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.backingRingBtn.Location = new System.Drawing.Point(3, 160);
            this.backingRingBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.backingRingBtn.Name = "backingRingBtn";
            this.backingRingBtn.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.backingRingBtn.Size = new System.Drawing.Size(109, 19);
            this.backingRingBtn.TabIndex = 21;
            this.backingRingBtn.Text = "hyperlinkLabelControl4";
            // 
            // FloatingHeadFlangeUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.EditorOffset = 106D;
            this.Name = "FloatingHeadFlangeUserControl";
            this.Size = new System.Drawing.Size(349, 573);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        internal MeasurableTextEdit outsideDiameterEdit;
        private FlowLayoutPanel flowLayoutPanel2;
        internal MeasurableTextEdit ThicknessEdit;
        private MyLinkLabel gasketBtn;
        private MyLinkLabel boltingBtn;
        private MyLinkLabel dishBtn;
        private MyLinkLabel backingRingBtn;
        internal MeasurableTextEdit insideDiameterEdit;
        private IContainer components;
    }
}
