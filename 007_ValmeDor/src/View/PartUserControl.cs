/*
 * A WinForms panel that shows the inputs shared by every part (product form, code material and
 * allowable stress), along with a message panel and a help panel. The static factory chooses a
 * part-specific subclass from the runtime type of the part view model, and falls back to this base
 * control for any other type. Callers then call BindData, which stores the part view model, binds
 * the three editors to it and hides rows that have nothing to show. OnLoad applies DPI-scaled
 * spacing once. A mouse down on the code material editor opens a selection dialog for whichever
 * part BindData last stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValmeDor.ViewModels;
using ValmeDor.Controls;
using DevExpress.XtraEditors;

namespace ValmeDor.View
{
    public class PartUserControl : UserControl
    {
        /// <summary>
        /// Set on the first OnLoad so that the spacing and help-panel linking are not applied a
        /// second time if OnLoad is raised again.
        /// </summary>
        bool _isLoaded = false;

        /// <summary>
        /// Stored by BindData and read by the hide-row checks and by the code material mouse-down
        /// handler.
        /// </summary>
        private PartViewModel _partViewModel;

        private System.ComponentModel.IContainer components;

        public double EditorOffset { get; set; }              

        public PartUserControl()
        {
            InitializeComponent();

            ((Control)codeMaterialEdit.Editor).MouseDown += (sender, e) =>
            {
                // Each mouse down creates a new modal form, bound to the current part, with this
                // control as its owner.
                var form = new CodeLineItemSelectionForm();
                form.BindToPart(_partViewModel);
                form.ShowDialog(this);
            };
        }


        protected override void OnLoad(EventArgs e)
        {
            if (_isLoaded == true) return;
            _isLoaded = true;

            // The left padding is the scaled length of 5 plus a fixed 5 pixels, and the top
            // padding is the scaled length of 3 plus a fixed 3 pixels.
            inputPanel.Padding = new Padding(MyDpiHelper.ScaledLength(5) + 5, MyDpiHelper.ScaledLength(3) + 3, 0, 0);

            var scaledMargin = MyDpiHelper.ScaledLength(4);
            // This walks only two levels: the direct children of inputPanel and their children,
            // such as the three editors inside flowLayoutPanel1. Deeper controls keep their
            // designer margins.
            foreach (Control control in inputPanel.Controls)
            {
                foreach (Control cControl in control.Controls)
                {
                    cControl.Margin = new Padding(scaledMargin, scaledMargin + 1, 0, 0);

                    if (cControl is UserControl)
                    {
                        // UserControl children also grow by one pixel in height.
                        cControl.Height++;
                    }
                }
            }

            MouseWheelRedirector.Attach(inputPanel);

            // The help panel is linked to inputPanel and then to each direct child, so controls
            // further down are covered only if LinkControls itself descends into them.
            helpPanel.LinkControls(inputPanel);

            foreach (var cControl in inputPanel.Controls)
            {
                helpPanel.LinkControls(cControl as Control);
            }
        }


        public List<string> GetValidProductForms()
        {
            // Returns the items that are in the product form editor's list at the time of the
            // call, so the result depends on what has been loaded into that editor.
            var validProductForms = ProductFormEdit.Editor.Properties.Items.Cast<string>();
            return validProductForms.ToList();
        }


        public virtual void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            _partViewModel = partViewModel;
            partLabel.Text = partViewModel.Name;

            // Each editor gets the names of its input property and its calculated property on the
            // part view model. The allowable stress editor also gets StressU.
            ProductFormEdit.BindData(nameof(PartViewModel.ProductFormInput), nameof(PartViewModel.ProductFormCalculated), partViewModel, false);
            AllowableStressEdit.BindData(nameof(PartViewModel.AllowableStressInput), nameof(PartViewModel.StressU), nameof(PartViewModel.AllowableStressCalculated), partViewModel, false);
            codeMaterialEdit.BindData(nameof(PartViewModel.CodeMaterialSpecInput), nameof(PartViewModel.MaterialSpecCalculated), partViewModel, false);

            // Hide rows as needed.
            if (ProductFormEdit.Editor.Properties.Items.Count == 0)
            {
                ProductFormEdit.Visible = false;
            }

            if (_partViewModel.AllowableStressCalculated.HasValue == false)
            {
                AllowableStressEdit.Visible = false;
            }

            if (_partViewModel.CodeMaterialIdCalculated.HasValue == false)
            {
                codeMaterialEdit.Visible = false;
            }

            messagePanel1.BindData(new System.ComponentModel.BindingList<MessageViewModel>(_partViewModel.MessageList), exchViewModel);
            // This overrides the designer colour of 253 with 250, which matches the background of
            // inputPanel.
            messagePanel1.Color = Color.FromArgb(250, 250, 250);


        }


        public static List<string> GetAcceptibleProductForms(PartViewModel part, ExchViewModel exchViewModel)
        {
            // Builds a throwaway control through the factory, copies its product form items into a
            // list and disposes the control before returning. BindData is not called on this
            // control.
            var userContol = GetNewPartUserControl(part, exchViewModel);
            var validProductForms = userContol.ProductFormEdit.Editor.Properties.Items.Cast<string>().ToList();
            userContol.Dispose();

            return validProductForms;
        }


        /// <summary>
        /// The checks run in order and use `is`, so a view model that derives from a type tested
        /// earlier gets that earlier control. Three controls also receive the exchanger view model.
        /// Any unmatched type gets a plain PartUserControl.
        /// </summary>
        public static PartUserControl GetNewPartUserControl(PartViewModel part, ExchViewModel exchViewModel)
        {
            if (part is CylinderViewModel)
            {
                return new CylinderUserControl();
            }
            else if (part is TubesheetViewModel)
            {
                return new TubesheetUserControl();
            }
            else if (part is FloatingHeadFlangeViewModel)
            {
                return new FloatingHeadFlangeUserControl { ExchViewModel = exchViewModel };
            }
            else if (part is DishedOnlyHeadViewModel)
            {
                return new DishedHeadUserControl();
            }
            else if (part is FloatingHeadBackingRingViewModel)
            {
                return new FloatingHeadBackingRingUserControl { ExchViewModel = exchViewModel };
            }
            else if (part is FlangeViewModel)
            {
                var control =  new FlangeUserControl {ExchViewModel = exchViewModel};
                return control;
            }
            else if (part is FlatCoverPlateViewModel)
            {
                return new FlatCoverPlateUserControl();
            }
            else if (part is BoltingViewModel)
            {
                var partForm = new BoltingUserControl();
                return partForm;
            }
            else if (part is GasketViewModel)
            {
                var partForm = new GasketUserControl();
                return partForm;
            }
            else if (part is EllipticalHeadViewModel)
            {
                var partForm = new EllipticalHeadUserControl();
                return partForm;
            }
            else if (part is TubesViewModel)
            {
                var partForm = new TubesUserControl();
                return partForm;
            }
            else if (part is TubeInsertViewModel)
            {
                var partForm = new TubeInsertUserControl();
                return partForm;
            }
            else if (part is FlexibleShellElementViewModel)
            {
                return new FlexibleShellElementUserControl();
            }
            else if (part is ConeViewModel)
            {
                return new ConeUserControl();
            }
            else if (part is StiffeningRingGroupViewModel)
            {
                return new StiffeningRingGroupUserControl();
            }
            else if (part is TransverseBaffleViewModel)
            {
                return new TransverseBaffleUserControl();
            }
            else if (part is LongBaffleViewModel)
            {
                return new LongBaffleUserControl();
            }
            else if (part is ImpingementRodViewModel)
            {
                return new ImpingementRodsUserControl();
            }
            else if (part is RepadViewModel)
            {
                return new RepadUserControl();
            }


            var partUserControl = new PartUserControl();
            return partUserControl;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout: panelControl1 fills the control. Inside it, inputPanel fills the remaining
        /// space above messagePanel1 and helpPanel, which are both docked at the bottom. inputPanel
        /// holds partLabel and a top-down flowLayoutPanel1 that contains the three editors.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ProductFormEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.codeMaterialEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.AllowableStressEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.partLabel = new DevExpress.XtraEditors.LabelControl();
            this.helpPanel = new ValmeDor.Controls.HelpPanel();
            this.inputPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.messagePanel1 = new MessagePanel();
            var bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.inputPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.ProductFormEdit);
            this.flowLayoutPanel1.Controls.Add(this.codeMaterialEdit);
            this.flowLayoutPanel1.Controls.Add(this.AllowableStressEdit);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 29);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(384, 78);
            this.flowLayoutPanel1.TabIndex = 5;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ProductFormEdit
            // 
            this.ProductFormEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ProductFormEdit.CaptionText = "";
            this.ProductFormEdit.CausesValidation = false;
            this.ProductFormEdit.Description = null;
            this.ProductFormEdit.DisplayName = null;
            this.ProductFormEdit.EditorOffset = 104;
            this.ProductFormEdit.EditorWidth = 100;
            this.ProductFormEdit.EvvotixValue = null;
            this.ProductFormEdit.IsDataRequired = false;
            this.ProductFormEdit.IsReadOnly = false;
            this.ProductFormEdit.Location = new System.Drawing.Point(3, 3);
            this.ProductFormEdit.Name = "ProductFormEdit";
            this.ProductFormEdit.NullValueText = "Required";
            this.ProductFormEdit.ShortCaptionText = null;
            this.ProductFormEdit.Size = new System.Drawing.Size(280, 20);
            this.ProductFormEdit.TabIndex = 1;
            this.ProductFormEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ProductFormEdit.ToolTipText = "";
            this.ProductFormEdit.UomText = "";
            // 
            // codeMaterialEdit
            // 
            this.codeMaterialEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.codeMaterialEdit.CaptionText = "";
            this.codeMaterialEdit.CausesValidation = false;
            this.codeMaterialEdit.Description = null;
            this.codeMaterialEdit.DisplayName = null;
            this.codeMaterialEdit.EditorOffset = 104;
            this.codeMaterialEdit.EditorWidth = 100;
            this.codeMaterialEdit.EvvotixValue = null;
            this.codeMaterialEdit.IsDataRequired = false;
            this.codeMaterialEdit.IsReadOnly = false;
            this.codeMaterialEdit.Location = new System.Drawing.Point(3, 29);
            this.codeMaterialEdit.Name = "codeMaterialEdit";
            this.codeMaterialEdit.NullValueText = "Required";
            this.codeMaterialEdit.ShortCaptionText = null;
            this.codeMaterialEdit.Size = new System.Drawing.Size(280, 20);
            this.codeMaterialEdit.TabIndex = 2;
            this.codeMaterialEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.codeMaterialEdit.ToolTipText = "";
            this.codeMaterialEdit.UomText = "";
            // 
            // AllowableStressEdit
            // 
            this.AllowableStressEdit.AllowUomSwitching = true;
            this.AllowableStressEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.AllowableStressEdit.CaptionText = "";
            this.AllowableStressEdit.CausesValidation = false;
            this.AllowableStressEdit.DataAnnotationDisplayNameDisabled = false;
            this.AllowableStressEdit.Description = null;
            this.AllowableStressEdit.DisplayName = null;
            this.AllowableStressEdit.EditorOffset = 104;
            this.AllowableStressEdit.EditorWidth = 100;
            this.AllowableStressEdit.FormatString = "###0.###";
            this.AllowableStressEdit.HideControlWithEmptyNullValue = false;
            this.AllowableStressEdit.IsDataRequired = true;
            this.AllowableStressEdit.IsReadOnly = false;
            this.AllowableStressEdit.Location = new System.Drawing.Point(3, 55);
            this.AllowableStressEdit.Name = "AllowableStressEdit";
            this.AllowableStressEdit.NullValueText = "Required";
            this.AllowableStressEdit.ShortCaptionText = null;
            this.AllowableStressEdit.Size = new System.Drawing.Size(280, 20);
            this.AllowableStressEdit.TabIndex = 3;
            this.AllowableStressEdit.ToolTipText = "";
            this.AllowableStressEdit.UomText = "";
            this.AllowableStressEdit.UseDataAnnotations = true;
            // 
            // partLabel
            // 
            this.partLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.partLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.partLabel.Appearance.Options.UseFont = true;
            this.partLabel.Appearance.Options.UseForeColor = true;
            this.partLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.partLabel.Location = new System.Drawing.Point(10, 10);
            this.partLabel.Name = "partLabel";
            this.partLabel.Padding = new System.Windows.Forms.Padding(2, 0, 0, 4);
            this.partLabel.Size = new System.Drawing.Size(76, 19);
            this.partLabel.TabIndex = 4;
            this.partLabel.Text = "labelControl1";
            // 
            // helpPanel
            // 
            this.helpPanel.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.helpPanel.Appearance.Options.UseBackColor = true;
            this.helpPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.helpPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpPanel.Enabled = false;   
            this.helpPanel.HideSeparatorLineAtBottom = true;
            this.helpPanel.HideSeparatorLineAtTop = false;
            this.helpPanel.Location = new System.Drawing.Point(0, 714);
            this.helpPanel.Margin = new System.Windows.Forms.Padding(0);
            this.helpPanel.Name = "helpPanel";
            this.helpPanel.Padding = new System.Windows.Forms.Padding(10);
            this.helpPanel.Size = new System.Drawing.Size(394, 86);
            this.helpPanel.TabIndex = 10;
            // 
            // inputPanel
            // 
            this.inputPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.inputPanel.Appearance.Options.UseBackColor = true;
            this.inputPanel.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.inputPanel.Controls.Add(this.flowLayoutPanel1);
            this.inputPanel.Controls.Add(this.partLabel);
            this.inputPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputPanel.Location = new System.Drawing.Point(0, 0);
            this.inputPanel.Name = "inputPanel";
            this.inputPanel.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.inputPanel.Size = new System.Drawing.Size(394, 662);
            this.inputPanel.TabIndex = 10;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.inputPanel);
            this.panelControl1.Controls.Add(this.messagePanel1);
            this.panelControl1.Controls.Add(this.helpPanel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(394, 800);
            this.panelControl1.TabIndex = 0;
            // 
            // messagePanel1
            // 
            this.messagePanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.messagePanel1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.messagePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.messagePanel1.Location = new System.Drawing.Point(0, 662);
            this.messagePanel1.Name = "messagePanel1";
            this.messagePanel1.Padding = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.messagePanel1.Size = new System.Drawing.Size(394, 52);
            this.messagePanel1.TabIndex = 6;
            // 
            // PartUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "PartUserControl";
            this.Size = new System.Drawing.Size(394, 800);
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// These are protected internal so that subclasses and other code in the assembly can reach
        /// the editors and panels.
        /// </summary>
        protected internal ValmeDor.Controls.MeasurableTextEdit AllowableStressEdit;
        protected internal ValmeDor.Controls.UnitlessComboBoxEdit ProductFormEdit;
        protected internal ValmeDor.Controls.UnitlessComboBoxEdit codeMaterialEdit;
        protected internal DevExpress.XtraEditors.XtraScrollableControl inputPanel;
        protected internal DevExpress.XtraEditors.PanelControl panelControl1;
        protected internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        internal HelpPanel helpPanel;
        private LabelControl partLabel;
        private MessagePanel messagePanel1;
    }
}
