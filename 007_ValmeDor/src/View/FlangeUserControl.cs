/*
 * Provides the editing panel for a flange part: the constructor fills the combo choices and aligns
 * the editors, and BindData ties the panel to a FlangeViewModel. Length editors bind an input
 * property paired with a calculated one, while the type and design combos bind an input to a
 * default or calculated property. Link labels open the related gasket, bolting, mating flange and
 * flat cover view models in a PartUserControlForm, and their visibility and captions are refreshed
 * each time the ExchViewModel output updates. The view model's ring-type flag swaps the weld size
 * editor in for the two hub editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using System.ComponentModel;
using System.Windows.Forms;
using ValmeDor.Calc;

namespace ValmeDor.View
{
    public class FlangeUserControl : PartUserControl
    {
        public FlangeUserControl()
        {
            InitializeComponent();

            // Every control in flowLayoutPanel1 must implement IMeasurableEditor, or the cast
            // throws InvalidCastException. The offset of 106 matches the EditorOffset given to
            // this control's own editors in InitializeComponent.
            foreach (var control in this.flowLayoutPanel1.Controls)
            {
                var measurableEditor = (IMeasurableEditor)control;
                measurableEditor.EditorOffset = 106;
            }

            // Each list starts with an empty entry, followed by the enum descriptions in the order
            // shown.
            this.ProductFormEdit.SetItems(
                string.Empty,
                ProductForm.Cylinder.Description(),
                ProductForm.LapweldCanistlaw6.Description(),
                ProductForm.Ring.Description()
            );

            this.typeEdit.SetItems(
                string.Empty,
                FlangeType.Welding.Description(),
                FlangeType.Lapjoint.Description(),
                FlangeType.Optimized.Description()
            );

            this.designEditor.SetItems(
                string.Empty,
                FlangeDesign.WeldNeckTypeFlange.Description(),
                FlangeDesign.SlipOnTypeFlange.Description(),
                FlangeDesign.LapJointFlange.Description(),
                FlangeDesign.LapJointFlangeWithBackingRingAnsi.Description(),
                FlangeDesign.VanstoneLapJointFlange.Description(),
                FlangeDesign.RevMillerLapJointFlange.Description(),
                FlangeDesign.CanAssembly.Description()
            );
        }

        public ExchViewModel ExchViewModel { get; set; }

        /// <summary>
        /// Expects a FlangeViewModel: the as-cast gives null otherwise, and the handlers below then
        /// dereference flange without a null check. The ExchViewModel property, not the
        /// exchViewModel parameter, is what the handlers and ExecuteOnOutputUpdated use, so it must
        /// be set before this call.
        /// </summary>
        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            var flange = partViewModel as FlangeViewModel;

            // Each handler opens a new non-modal form on the related view model, then repaints its
            // link.
            this.gasketBtn.Click += (s, a) =>
            {
                var userControl = new PartUserControlForm();
                userControl.Show(flange.GasketViewModel, this.ExchViewModel);
                this.gasketBtn.Refresh();
            };

            this.boltingBtn.Click += (s, a) =>
            {
                var userControl = new PartUserControlForm();
                userControl.Show(flange.BoltingViewModel, this.ExchViewModel);
                this.boltingBtn.Refresh();
            };

            this.matingFlangeBtn.Click += (s, a) =>
            {
                var userControl = new PartUserControlForm();
                userControl.Show(flange.MatingFlangeViewModel, this.ExchViewModel);
                this.matingFlangeBtn.Refresh();
            };

            this.flatCoverBtn.Click += (s, a) =>
            {
                var userControl = new PartUserControlForm();
                userControl.Show(flange.FlatCoverViewModel, this.ExchViewModel);
                this.flatCoverBtn.Refresh();
            };

            // The dialog opens modally only when the gasket has PCC-1 Appendix O input. The
            // calculation view model may still be null and is passed on as is.
            this.pcc1InputLabel.Click += (s, a) =>
            {
                var inputPcc1AppendixO = flange?.GasketViewModel?.Pcc1AppendixOInputViewModel;
                var codeCalcPcc1AppendixO = flange.CodeCalcViewModel?.Pcc1AppendixOCalcViewModel;

                if (inputPcc1AppendixO != null)
                {
                    Pcc1InputForm pcc1InputForm = new Pcc1InputForm();
                    pcc1InputForm.BindData(inputPcc1AppendixO, codeCalcPcc1AppendixO);
                    pcc1InputForm.ShowDialog(this);
                }
            };

            // The gasket, bolting and mating flange links are shown when their id is not null, but
            // the flat cover link is shown when its view model exists. A null name leaves the
            // caption as just "View ".
            this.ExecuteOnOutputUpdated(ExchViewModel, () =>
            {
                this.pcc1InputLabel.Visible = flange?.GasketViewModel?.Pcc1AppendixOInputViewModel != null;

                this.gasketBtn.Visible = flange.GasketId != null;
                this.gasketBtn.Text = $"View {flange.GasketViewModel?.Name?.ToTitleCase()}";
                this.boltingBtn.Visible = flange.BoltingId != null;
                this.boltingBtn.Text = $"View {flange.BoltingViewModel?.Name?.ToTitleCase()}";
                this.matingFlangeBtn.Visible = flange.MatingFlangeId != null;
                this.matingFlangeBtn.Text = $"View {flange.MatingFlangeViewModel?.Name?.ToTitleCase()}";
                this.flatCoverBtn.Visible = flange.FlatCoverViewModel != null;
                this.flatCoverBtn.Text = $"View {flange.FlatCoverViewModel?.Name?.ToTitleCase()}";
            });

            // The base binding runs before the flange-specific editors are bound below.
            base.BindData(partViewModel, exchViewModel);

            this.ThicknessEdit.BindData(nameof(FlangeViewModel.ThicknessInput), "LengthU", nameof(FlangeViewModel.ThicknessCalculated), partViewModel);
            this.hubLengthEdit.BindData(nameof(FlangeViewModel.HubLengthInput), "LengthU", nameof(FlangeViewModel.HubLengthCalc), partViewModel);
            this.outsideDiameterEdit.BindData(nameof(FlangeViewModel.OutsideDiameterInput), "LengthU", nameof(FlangeViewModel.OutsideDiameterCalc), partViewModel);
            this.weldSizeEdit.BindData(nameof(FlangeViewModel.WeldSizeInput), "LengthU", nameof(FlangeViewModel.WeldSizeCalc), partViewModel);
            this.typeEdit.BindData(nameof(FlangeViewModel.TypeInput), "TypeDefault", partViewModel);
            this.hubThicknessEdit.BindData(nameof(FlangeViewModel.HubThicknessAtLargeEndInput), "LengthU", nameof(FlangeViewModel.HubThicknessAtLargeEndCalc), partViewModel);
            this.ringFlangeIDEdit.BindData(nameof(FlangeViewModel.RingFlangeClearanceInput), "LengthU", nameof(FlangeViewModel.RingFlangeClearanceCalc), partViewModel);
            this.roughThicknessEdit.BindData(nameof(FlangeViewModel.RoughThicknessInput), "LengthU", nameof(FlangeViewModel.RoughThicknessCalc), partViewModel);
            this.designEditor.BindData(nameof(FlangeViewModel.FlangeDesignInput), $"{nameof(FlangeViewModel.FlangeDesignCalc)}", partViewModel);

            // Visibility is set once here from the current flag, and again in the handler below
            // each time ShowRingTypeProperties changes. When the flag is true, weld size is shown
            // and hub length and hub thickness are hidden; when it is false, the reverse holds.
            this.weldSizeEdit.Visible = (partViewModel as FlangeViewModel).ShowRingTypeProperties;
            this.hubLengthEdit.Visible = !(partViewModel as FlangeViewModel).ShowRingTypeProperties;
            this.hubThicknessEdit.Visible = !(partViewModel as FlangeViewModel).ShowRingTypeProperties;

            this.ExecuteOnPropertyChanged(partViewModel, nameof(FlangeViewModel.ShowRingTypeProperties), () =>
            {
                this.weldSizeEdit.Visible = (partViewModel as FlangeViewModel).ShowRingTypeProperties;
                this.hubLengthEdit.Visible = !(partViewModel as FlangeViewModel).ShowRingTypeProperties;
                this.hubThicknessEdit.Visible = !(partViewModel as FlangeViewModel).ShowRingTypeProperties;
            });
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// and then always defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the editors and link labels in a top-down, non-wrapping flow panel docked to the
        /// top of inputPanel. Their on-screen order follows the Controls.Add order, not their
        /// Location values, so hiding an editor closes its gap.
        /// </summary>
        private void InitializeComponent()
        {
            this.hubLengthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.outsideDiameterEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.typeEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.designEditor = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.ThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.hubThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.weldSizeEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.ringFlangeIDEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.roughThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.gasketBtn = new ValmeDor.Controls.MyLinkLabel();
            this.boltingBtn = new ValmeDor.Controls.MyLinkLabel();
            this.matingFlangeBtn = new ValmeDor.Controls.MyLinkLabel();
            this.flatCoverBtn = new ValmeDor.Controls.MyLinkLabel();
            this.pcc1InputLabel = new ValmeDor.Controls.MyLinkLabel();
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
            this.inputPanel.Size = new System.Drawing.Size(351, 486);
            this.inputPanel.TabIndex = 0;
            this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Size = new System.Drawing.Size(351, 596);
            // 
            // hubLengthEdit
            // 
            this.hubLengthEdit.AllowUomSwitching = true;
            this.hubLengthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.hubLengthEdit.CaptionText = "";
            this.hubLengthEdit.CausesValidation = false;
            this.hubLengthEdit.DataAnnotationDisplayNameDisabled = false;
            this.hubLengthEdit.Description = null;
            this.hubLengthEdit.DisplayName = null;
            this.hubLengthEdit.EditorOffset = 106;
            this.hubLengthEdit.EditorWidth = 100;
            this.hubLengthEdit.FormatString = "###0.####";
            this.hubLengthEdit.HideControlWithEmptyNullValue = false;
            this.hubLengthEdit.IsDataRequired = false;
            this.hubLengthEdit.IsReadOnly = false;
            this.hubLengthEdit.Location = new System.Drawing.Point(3, 133);
            this.hubLengthEdit.Name = "hubLengthEdit";
            this.hubLengthEdit.NullValueText = "Required";
            this.hubLengthEdit.ShortCaptionText = null;
            this.hubLengthEdit.Size = new System.Drawing.Size(280, 20);
            this.hubLengthEdit.TabIndex = 5;
            this.hubLengthEdit.ToolTipText = "";
            this.hubLengthEdit.UomText = "";
            this.hubLengthEdit.UseDataAnnotations = true;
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
            this.outsideDiameterEdit.Location = new System.Drawing.Point(3, 159);
            this.outsideDiameterEdit.Name = "outsideDiameterEdit";
            this.outsideDiameterEdit.NullValueText = "Required";
            this.outsideDiameterEdit.ShortCaptionText = null;
            this.outsideDiameterEdit.Size = new System.Drawing.Size(280, 20);
            this.outsideDiameterEdit.TabIndex = 6;
            this.outsideDiameterEdit.ToolTipText = "";
            this.outsideDiameterEdit.UomText = "";
            this.outsideDiameterEdit.UseDataAnnotations = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.typeEdit);
            this.flowLayoutPanel2.Controls.Add(this.designEditor);
            this.flowLayoutPanel2.Controls.Add(this.ThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.hubThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.weldSizeEdit);
            this.flowLayoutPanel2.Controls.Add(this.hubLengthEdit);
            this.flowLayoutPanel2.Controls.Add(this.outsideDiameterEdit);
            this.flowLayoutPanel2.Controls.Add(this.ringFlangeIDEdit);
            this.flowLayoutPanel2.Controls.Add(this.roughThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.gasketBtn);
            this.flowLayoutPanel2.Controls.Add(this.boltingBtn);
            this.flowLayoutPanel2.Controls.Add(this.matingFlangeBtn);
            this.flowLayoutPanel2.Controls.Add(this.flatCoverBtn);
            this.flowLayoutPanel2.Controls.Add(this.pcc1InputLabel);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 100);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(341, 364);
            this.flowLayoutPanel2.TabIndex = 7;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // typeEdit
            // 
            this.typeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.typeEdit.CaptionText = null;
            this.typeEdit.CausesValidation = false;
            this.typeEdit.Description = null;
            this.typeEdit.DisplayName = null;
            this.typeEdit.EditorOffset = 106;
            this.typeEdit.EditorWidth = 100;
            this.typeEdit.EvvotixValue = null;
            this.typeEdit.IsDataRequired = false;
            this.typeEdit.IsReadOnly = false;
            this.typeEdit.Location = new System.Drawing.Point(3, 3);
            this.typeEdit.Name = "typeEdit";
            this.typeEdit.NullValueText = "Required";
            this.typeEdit.ShortCaptionText = null;
            this.typeEdit.Size = new System.Drawing.Size(280, 20);
            this.typeEdit.TabIndex = 8;
            this.typeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.typeEdit.ToolTipText = "";
            this.typeEdit.UomText = "";
            // 
            // designEditor
            // 
            this.designEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.designEditor.CaptionText = null;
            this.designEditor.CausesValidation = false;
            this.designEditor.Description = null;
            this.designEditor.DisplayName = null;
            this.designEditor.EditorOffset = 106;
            this.designEditor.EditorWidth = 100;
            this.designEditor.EvvotixValue = null;
            this.designEditor.IsDataRequired = false;
            this.designEditor.IsReadOnly = false;
            this.designEditor.Location = new System.Drawing.Point(3, 29);
            this.designEditor.Name = "designEditor";
            this.designEditor.NullValueText = "Required";
            this.designEditor.ShortCaptionText = null;
            this.designEditor.Size = new System.Drawing.Size(280, 20);
            this.designEditor.TabIndex = 12;
            this.designEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.designEditor.ToolTipText = "";
            this.designEditor.UomText = "";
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
            this.ThicknessEdit.Location = new System.Drawing.Point(3, 55);
            this.ThicknessEdit.Name = "ThicknessEdit";
            this.ThicknessEdit.NullValueText = "Required";
            this.ThicknessEdit.ShortCaptionText = null;
            this.ThicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.ThicknessEdit.TabIndex = 11;
            this.ThicknessEdit.ToolTipText = "";
            this.ThicknessEdit.UomText = "";
            this.ThicknessEdit.UseDataAnnotations = true;
            // 
            // hubThicknessEdit
            // 
            this.hubThicknessEdit.AllowUomSwitching = true;
            this.hubThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.hubThicknessEdit.CaptionText = "";
            this.hubThicknessEdit.CausesValidation = false;
            this.hubThicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.hubThicknessEdit.Description = null;
            this.hubThicknessEdit.DisplayName = null;
            this.hubThicknessEdit.EditorOffset = 106;
            this.hubThicknessEdit.EditorWidth = 100;
            this.hubThicknessEdit.FormatString = "###0.####";
            this.hubThicknessEdit.HideControlWithEmptyNullValue = false;
            this.hubThicknessEdit.IsDataRequired = false;
            this.hubThicknessEdit.IsReadOnly = false;
            this.hubThicknessEdit.Location = new System.Drawing.Point(3, 81);
            this.hubThicknessEdit.Name = "hubThicknessEdit";
            this.hubThicknessEdit.NullValueText = "Required";
            this.hubThicknessEdit.ShortCaptionText = null;
            this.hubThicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.hubThicknessEdit.TabIndex = 13;
            this.hubThicknessEdit.ToolTipText = "";
            this.hubThicknessEdit.UomText = "";
            this.hubThicknessEdit.UseDataAnnotations = true;
            // 
            // weldSizeEdit
            // 
            this.weldSizeEdit.AllowUomSwitching = true;
            this.weldSizeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.weldSizeEdit.CaptionText = "";
            this.weldSizeEdit.CausesValidation = false;
            this.weldSizeEdit.DataAnnotationDisplayNameDisabled = false;
            this.weldSizeEdit.Description = null;
            this.weldSizeEdit.DisplayName = null;
            this.weldSizeEdit.EditorOffset = 106;
            this.weldSizeEdit.EditorWidth = 100;
            this.weldSizeEdit.FormatString = "###0.####";
            this.weldSizeEdit.HideControlWithEmptyNullValue = false;
            this.weldSizeEdit.IsDataRequired = false;
            this.weldSizeEdit.IsReadOnly = false;
            this.weldSizeEdit.Location = new System.Drawing.Point(3, 107);
            this.weldSizeEdit.Name = "weldSizeEdit";
            this.weldSizeEdit.NullValueText = "Required";
            this.weldSizeEdit.ShortCaptionText = null;
            this.weldSizeEdit.Size = new System.Drawing.Size(280, 20);
            this.weldSizeEdit.TabIndex = 8;
            this.weldSizeEdit.ToolTipText = "";
            this.weldSizeEdit.UomText = "";
            this.weldSizeEdit.UseDataAnnotations = true;
            // 
            // ringFlangeIDEdit
            // 
            this.ringFlangeIDEdit.AllowUomSwitching = true;
            this.ringFlangeIDEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ringFlangeIDEdit.CaptionText = "";
            this.ringFlangeIDEdit.CausesValidation = false;
            this.ringFlangeIDEdit.DataAnnotationDisplayNameDisabled = false;
            this.ringFlangeIDEdit.Description = null;
            this.ringFlangeIDEdit.DisplayName = null;
            this.ringFlangeIDEdit.EditorOffset = 106;
            this.ringFlangeIDEdit.EditorWidth = 100;
            this.ringFlangeIDEdit.FormatString = "###0.####";
            this.ringFlangeIDEdit.HideControlWithEmptyNullValue = false;
            this.ringFlangeIDEdit.IsDataRequired = false;
            this.ringFlangeIDEdit.IsReadOnly = false;
            this.ringFlangeIDEdit.Location = new System.Drawing.Point(3, 185);
            this.ringFlangeIDEdit.Name = "ringFlangeIDEdit";
            this.ringFlangeIDEdit.NullValueText = "Required";
            this.ringFlangeIDEdit.ShortCaptionText = null;
            this.ringFlangeIDEdit.Size = new System.Drawing.Size(280, 20);
            this.ringFlangeIDEdit.TabIndex = 22;
            this.ringFlangeIDEdit.ToolTipText = "";
            this.ringFlangeIDEdit.UomText = "";
            this.ringFlangeIDEdit.UseDataAnnotations = true;
            // 
            // roughThicknessEdit
            // 
            this.roughThicknessEdit.AllowUomSwitching = true;
            this.roughThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.roughThicknessEdit.CaptionText = "";
            this.roughThicknessEdit.CausesValidation = false;
            this.roughThicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.roughThicknessEdit.Description = null;
            this.roughThicknessEdit.DisplayName = null;
            this.roughThicknessEdit.EditorOffset = 106;
            this.roughThicknessEdit.EditorWidth = 100;
            this.roughThicknessEdit.FormatString = "###0.####";
            this.roughThicknessEdit.HideControlWithEmptyNullValue = false;
            this.roughThicknessEdit.IsDataRequired = false;
            this.roughThicknessEdit.IsReadOnly = false;
            this.roughThicknessEdit.Location = new System.Drawing.Point(3, 211);
            this.roughThicknessEdit.Name = "roughThicknessEdit";
            this.roughThicknessEdit.NullValueText = "Required";
            this.roughThicknessEdit.ShortCaptionText = null;
            this.roughThicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.roughThicknessEdit.TabIndex = 23;
            this.roughThicknessEdit.ToolTipText = "";
            this.roughThicknessEdit.UomText = "";
            this.roughThicknessEdit.UseDataAnnotations = true;
            // 
            // gasketBtn
            // 
            this.gasketBtn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.gasketBtn.Location = new System.Drawing.Point(3, 238);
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
            this.boltingBtn.Location = new System.Drawing.Point(3, 264);
            this.boltingBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.boltingBtn.Name = "boltingBtn";
            this.boltingBtn.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.boltingBtn.Size = new System.Drawing.Size(109, 19);
            this.boltingBtn.TabIndex = 19;
            this.boltingBtn.Text = "hyperlinkLabelControl2";
            // 
            // matingFlangeBtn
            // 
            this.matingFlangeBtn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.matingFlangeBtn.Location = new System.Drawing.Point(3, 290);
            this.matingFlangeBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.matingFlangeBtn.Name = "matingFlangeBtn";
            this.matingFlangeBtn.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.matingFlangeBtn.Size = new System.Drawing.Size(109, 19);
            this.matingFlangeBtn.TabIndex = 20;
            this.matingFlangeBtn.Text = "hyperlinkLabelControl3";
            // 
            // flatCoverBtn
            // 
            this.flatCoverBtn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.flatCoverBtn.Location = new System.Drawing.Point(3, 316);
            this.flatCoverBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.flatCoverBtn.Name = "flatCoverBtn";
            this.flatCoverBtn.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flatCoverBtn.Size = new System.Drawing.Size(109, 19);
            this.flatCoverBtn.TabIndex = 21;
            this.flatCoverBtn.Text = "hyperlinkLabelControl4";
            // 
            // pcc1InputLabel
            // 
            this.pcc1InputLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.pcc1InputLabel.Location = new System.Drawing.Point(3, 342);
            this.pcc1InputLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.pcc1InputLabel.Name = "pcc1InputLabel";
            this.pcc1InputLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pcc1InputLabel.Size = new System.Drawing.Size(114, 19);
            this.pcc1InputLabel.TabIndex = 24;
            this.pcc1InputLabel.Text = "View PCC-1 Appendix O";
            // 
            // FlangeUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.EditorOffset = 106;
            this.Name = "FlangeUserControl";
            this.Size = new System.Drawing.Size(351, 596);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The editors declared internal can be reached from elsewhere in the assembly; the rest
        /// are used only by this control.
        /// </summary>
        internal ValmeDor.Controls.MeasurableTextEdit hubLengthEdit;
        internal ValmeDor.Controls.MeasurableTextEdit outsideDiameterEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal ValmeDor.Controls.MeasurableTextEdit ThicknessEdit;
        internal ValmeDor.Controls.MeasurableTextEdit weldSizeEdit;
        private ValmeDor.Controls.UnitlessComboBoxEdit typeEdit;
        private ValmeDor.Controls.UnitlessComboBoxEdit designEditor;
        internal ValmeDor.Controls.MeasurableTextEdit hubThicknessEdit;
        /// <summary>
        /// The designer placeholder text on these links is replaced by the "View …" captions once
        /// the output updates.
        /// </summary>
        private ValmeDor.Controls.MyLinkLabel gasketBtn;
        private ValmeDor.Controls.MyLinkLabel boltingBtn;
        private ValmeDor.Controls.MyLinkLabel matingFlangeBtn;
        private ValmeDor.Controls.MyLinkLabel flatCoverBtn;
        internal ValmeDor.Controls.MeasurableTextEdit ringFlangeIDEdit;
        internal ValmeDor.Controls.MeasurableTextEdit roughThicknessEdit;
        private ValmeDor.Controls.MyLinkLabel pcc1InputLabel;
    }
}
