/*
 * A WinForms editor panel for a cylinder part: the constructor builds the editors and fills the
 * fixed combo choices, then BindData ties each editor to named properties on a PartViewModel. Most
 * editors get an input property, a unit property and a calculated property. The
 * IsInsideDiameterEnabled binding decides whether the inside or the outside diameter editor is
 * shown.
 */
namespace ValmeDor.View
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    using Controls;
    using Calc.Enums;
    using ViewModels;

    public class CylinderUserControl : PartUserControl
    {
        private System.ComponentModel.IContainer components;

        public CylinderUserControl()
        {
            InitializeComponent();

            // The Cast throws if any child of that panel does not implement IMeasurableEditor, so
            // only such editors may be placed there.
            foreach (var editor in flowLayoutPanel1.Controls.Cast<IMeasurableEditor>())
            {
                // This gives those editors the same offset that the designer sets on the editors
                // in this control, so their edit boxes line up.
                editor.EditorOffset = 122;
            }

            this.longSeamCountEdit.SetItems(new object[] { 1, 2, 3 });
            // The leading empty entry lets the combo show no form.
            this.ProductFormEdit.SetItems(new object[] { string.Empty, ProductForm.Pipe.Description(), ProductForm.Shell.Description() });
            this.JointEfficiencyEdit.SetItems(new object[] { string.Empty, 1, 0.85, 0.7 });
        }

        public bool IsInsideDiameterEnabled
        {
            get { return InsideDiameterEdit.Visible; }
            // Exactly one of the two diameter editors is visible at a time, so the user edits
            // either the inside or the outside diameter.
            set
            {
                InsideDiameterEdit.Visible = value;
                OutsideDiameterEdit.Visible = !value;
            }
        }

        public override void BindData(PartViewModel part, ExchViewModel exchViewModel)
        {
            // The base binding runs first, before these editors are tied to the same part.
            base.BindData(part, exchViewModel);

            RequiredThicknessEdit.BindData("PressureThickness", "ThicknessUom", part);
            ThicknessEdit.BindData("ThicknessPurchasedInput", "ThicknessUom", "ThicknessPurchasedCalculated", part);
            LengthEdit.BindData("LengthInput", "ThicknessUom", "LengthCalculated", part);
            InsideDiameterEdit.BindData("InsideDiameterInput", "ThicknessUom", "InsideDiameterCalculated", part);
            OutsideDiameterEdit.BindData("OutsideDiameterInput", "ThicknessUom", "OutsideDiameterCalculated", part);
            JointEfficiencyEdit.BindData("JointEfficiencyInput", "JointEfficiencyCalculated", part);
            longSeamCountEdit.BindData("LongSeamCountInput", "LongSeamCountCalc", part);

            // Binds only a calculated property, and the designer marks this editor read-only.
            sectionCountEdit.BindData("SectionCountCalc", part);
            sectionMaxWidthEdit.BindData("SectionMaximumWidthInput", "ThicknessUom", "SectionMaximumWidthCalc", part);

            // MIRROR
            DataBindings.Add("IsInsideDiameterEnabled", part, "IsInsideDiameterEnabled");

            // Runs when the control is disposed, after the user has finished editing the part's
            // inputs.
            Disposed += (s,a) => part.MirrorInputProperties();
        }

        private void JointEfficiencyEdit_Load(object sender, EventArgs e)
        {

        }

        #region region Windows Form Designer days

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer.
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
            this.OutsideDiameterEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.JointEfficiencyEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
            this.InsideDiameterEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.RequiredThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.LengthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.sectionMaxWidthEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.sectionCountEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.longSeamCountEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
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
            this.inputPanel.Size = new System.Drawing.Size(391, 367);
            this.inputPanel.TabIndex = 0;
            this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Size = new System.Drawing.Size(391, 425);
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
            this.OutsideDiameterEdit.EditorOffset = 122;
            this.OutsideDiameterEdit.EditorWidth = 100;
            this.OutsideDiameterEdit.FormatString = "###0.####";
            this.OutsideDiameterEdit.HideControlWithEmptyNullValue = false;
            this.OutsideDiameterEdit.IsDataRequired = false;
            this.OutsideDiameterEdit.IsReadOnly = false;
            this.OutsideDiameterEdit.Location = new System.Drawing.Point(3, 81);
            this.OutsideDiameterEdit.Name = "OutsideDiameterEdit";
            this.OutsideDiameterEdit.NullValueText = "Required";
            this.OutsideDiameterEdit.Size = new System.Drawing.Size(280, 20);
            this.OutsideDiameterEdit.TabIndex = 8;
            this.OutsideDiameterEdit.ToolTipText = "";
            this.OutsideDiameterEdit.UomText = "";
            this.OutsideDiameterEdit.UseDataAnnotations = true;
            // 
            // JointEfficiencyEdit
            // 
            this.JointEfficiencyEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.JointEfficiencyEdit.CaptionText = "";
            this.JointEfficiencyEdit.CausesValidation = false;
            this.JointEfficiencyEdit.Description = null;
            this.JointEfficiencyEdit.DisplayName = null;
            this.JointEfficiencyEdit.EditorOffset = 122;
            this.JointEfficiencyEdit.EditorWidth = 100;
            this.JointEfficiencyEdit.EvvotixValue = null;
            this.JointEfficiencyEdit.IsDataRequired = false;
            this.JointEfficiencyEdit.IsReadOnly = false;
            this.JointEfficiencyEdit.Location = new System.Drawing.Point(3, 3);
            this.JointEfficiencyEdit.Name = "JointEfficiencyEdit";
            this.JointEfficiencyEdit.NullValueText = "Required";
            this.JointEfficiencyEdit.Size = new System.Drawing.Size(280, 20);
            this.JointEfficiencyEdit.TabIndex = 5;
            this.JointEfficiencyEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.JointEfficiencyEdit.ToolTipText = "";
            this.JointEfficiencyEdit.UomText = "";
            this.JointEfficiencyEdit.Load += new System.EventHandler(this.JointEfficiencyEdit_Load);
            // 
            // InsideDiameterEdit
            // 
            this.InsideDiameterEdit.AllowUomSwitching = true;
            this.InsideDiameterEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.InsideDiameterEdit.CaptionText = "Inside diameter";
            this.InsideDiameterEdit.CausesValidation = false;
            this.InsideDiameterEdit.DataAnnotationDisplayNameDisabled = false;
            this.InsideDiameterEdit.Description = null;
            this.InsideDiameterEdit.DisplayName = null;
            this.InsideDiameterEdit.EditorOffset = 122;
            this.InsideDiameterEdit.EditorWidth = 100;
            this.InsideDiameterEdit.FormatString = "###0.####";
            this.InsideDiameterEdit.HideControlWithEmptyNullValue = false;
            this.InsideDiameterEdit.IsDataRequired = false;
            this.InsideDiameterEdit.IsReadOnly = false;
            this.InsideDiameterEdit.Location = new System.Drawing.Point(3, 107);
            this.InsideDiameterEdit.Name = "InsideDiameterEdit";
            this.InsideDiameterEdit.NullValueText = "Required";
            this.InsideDiameterEdit.Size = new System.Drawing.Size(280, 20);
            this.InsideDiameterEdit.TabIndex = 5;
            this.InsideDiameterEdit.ToolTipText = "";
            this.InsideDiameterEdit.UomText = "";
            this.InsideDiameterEdit.UseDataAnnotations = true;
            // 
            // RequiredThicknessEdit
            // 
            this.RequiredThicknessEdit.AllowUomSwitching = true;
            this.RequiredThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.RequiredThicknessEdit.CaptionText = "";
            this.RequiredThicknessEdit.CausesValidation = false;
            this.RequiredThicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.RequiredThicknessEdit.Description = null;
            this.RequiredThicknessEdit.DisplayName = null;
            this.RequiredThicknessEdit.EditorOffset = 122;
            this.RequiredThicknessEdit.EditorWidth = 100;
            this.RequiredThicknessEdit.FormatString = "###0.#####";
            this.RequiredThicknessEdit.HideControlWithEmptyNullValue = false;
            this.RequiredThicknessEdit.IsDataRequired = false;
            this.RequiredThicknessEdit.IsReadOnly = true;
            this.RequiredThicknessEdit.Location = new System.Drawing.Point(3, 29);
            this.RequiredThicknessEdit.Name = "RequiredThicknessEdit";
            this.RequiredThicknessEdit.NullValueText = "Required";
            this.RequiredThicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.RequiredThicknessEdit.TabIndex = 6;
            this.RequiredThicknessEdit.ToolTipText = "";
            this.RequiredThicknessEdit.UomText = "";
            this.RequiredThicknessEdit.UseDataAnnotations = true;
            // 
            // LengthEdit
            // 
            this.LengthEdit.AllowUomSwitching = true;
            this.LengthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.LengthEdit.CaptionText = "";
            this.LengthEdit.CausesValidation = false;
            this.LengthEdit.DataAnnotationDisplayNameDisabled = false;
            this.LengthEdit.Description = null;
            this.LengthEdit.DisplayName = null;
            this.LengthEdit.EditorOffset = 122;
            this.LengthEdit.EditorWidth = 100;
            this.LengthEdit.FormatString = "###0.####";
            this.LengthEdit.HideControlWithEmptyNullValue = false;
            this.LengthEdit.IsDataRequired = false;
            this.LengthEdit.IsReadOnly = false;
            this.LengthEdit.Location = new System.Drawing.Point(3, 133);
            this.LengthEdit.Name = "LengthEdit";
            this.LengthEdit.NullValueText = "Required";
            this.LengthEdit.Size = new System.Drawing.Size(280, 20);
            this.LengthEdit.TabIndex = 9;
            this.LengthEdit.ToolTipText = "";
            this.LengthEdit.UomText = "";
            this.LengthEdit.UseDataAnnotations = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.JointEfficiencyEdit);
            this.flowLayoutPanel2.Controls.Add(this.RequiredThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.ThicknessEdit);
            this.flowLayoutPanel2.Controls.Add(this.OutsideDiameterEdit);
            this.flowLayoutPanel2.Controls.Add(this.InsideDiameterEdit);
            this.flowLayoutPanel2.Controls.Add(this.LengthEdit);
            this.flowLayoutPanel2.Controls.Add(this.sectionMaxWidthEdit);
            this.flowLayoutPanel2.Controls.Add(this.sectionCountEdit);
            this.flowLayoutPanel2.Controls.Add(this.longSeamCountEdit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 100);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(381, 234);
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
            this.ThicknessEdit.EditorOffset = 122;
            this.ThicknessEdit.EditorWidth = 100;
            this.ThicknessEdit.FormatString = "###0.####";
            this.ThicknessEdit.HideControlWithEmptyNullValue = false;
            this.ThicknessEdit.IsDataRequired = false;
            this.ThicknessEdit.IsReadOnly = false;
            this.ThicknessEdit.Location = new System.Drawing.Point(3, 55);
            this.ThicknessEdit.Name = "ThicknessEdit";
            this.ThicknessEdit.NullValueText = "Required";
            this.ThicknessEdit.Size = new System.Drawing.Size(280, 20);
            this.ThicknessEdit.TabIndex = 10;
            this.ThicknessEdit.ToolTipText = "";
            this.ThicknessEdit.UomText = "";
            this.ThicknessEdit.UseDataAnnotations = true;
            // 
            // sectionMaxWidthEdit
            // 
            this.sectionMaxWidthEdit.AllowUomSwitching = true;
            this.sectionMaxWidthEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.sectionMaxWidthEdit.CaptionText = "";
            this.sectionMaxWidthEdit.CausesValidation = false;
            this.sectionMaxWidthEdit.DataAnnotationDisplayNameDisabled = false;
            this.sectionMaxWidthEdit.Description = null;
            this.sectionMaxWidthEdit.DisplayName = null;
            this.sectionMaxWidthEdit.EditorOffset = 122;
            this.sectionMaxWidthEdit.EditorWidth = 100;
            this.sectionMaxWidthEdit.FormatString = "###0.####";
            this.sectionMaxWidthEdit.HideControlWithEmptyNullValue = false;
            this.sectionMaxWidthEdit.IsDataRequired = false;
            this.sectionMaxWidthEdit.IsReadOnly = false;
            this.sectionMaxWidthEdit.Location = new System.Drawing.Point(3, 159);
            this.sectionMaxWidthEdit.Name = "sectionMaxWidthEdit";
            this.sectionMaxWidthEdit.NullValueText = "Required";
            this.sectionMaxWidthEdit.Size = new System.Drawing.Size(280, 20);
            this.sectionMaxWidthEdit.TabIndex = 12;
            this.sectionMaxWidthEdit.ToolTipText = "";
            this.sectionMaxWidthEdit.UomText = "";
            this.sectionMaxWidthEdit.UseDataAnnotations = true;
            // 
            // sectionCountEdit
            // 
            this.sectionCountEdit.AllowUomSwitching = true;
            this.sectionCountEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.sectionCountEdit.CaptionText = "";
            this.sectionCountEdit.CausesValidation = false;
            this.sectionCountEdit.DataAnnotationDisplayNameDisabled = false;
            this.sectionCountEdit.Description = null;
            this.sectionCountEdit.DisplayName = null;
            this.sectionCountEdit.EditorOffset = 122;
            this.sectionCountEdit.EditorWidth = 100;
            this.sectionCountEdit.FormatString = "###0.#####";
            this.sectionCountEdit.HideControlWithEmptyNullValue = false;
            this.sectionCountEdit.IsDataRequired = false;
            this.sectionCountEdit.IsReadOnly = true;
            this.sectionCountEdit.Location = new System.Drawing.Point(3, 185);
            this.sectionCountEdit.Name = "sectionCountEdit";
            this.sectionCountEdit.NullValueText = "Required";
            this.sectionCountEdit.Size = new System.Drawing.Size(280, 20);
            this.sectionCountEdit.TabIndex = 14;
            this.sectionCountEdit.ToolTipText = "";
            this.sectionCountEdit.UomText = "";
            this.sectionCountEdit.UseDataAnnotations = true;
            // 
            // longSeamCountEdit
            // 
            this.longSeamCountEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.longSeamCountEdit.CaptionText = "";
            this.longSeamCountEdit.CausesValidation = false;
            this.longSeamCountEdit.Description = null;
            this.longSeamCountEdit.DisplayName = null;
            this.longSeamCountEdit.EditorOffset = 122;
            this.longSeamCountEdit.EditorWidth = 100;
            this.longSeamCountEdit.EvvotixValue = null;
            this.longSeamCountEdit.IsDataRequired = false;
            this.longSeamCountEdit.IsReadOnly = false;
            this.longSeamCountEdit.Location = new System.Drawing.Point(3, 211);
            this.longSeamCountEdit.Name = "longSeamCountEdit";
            this.longSeamCountEdit.NullValueText = "Required";
            this.longSeamCountEdit.Size = new System.Drawing.Size(280, 20);
            this.longSeamCountEdit.TabIndex = 13;
            this.longSeamCountEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.longSeamCountEdit.ToolTipText = "";
            this.longSeamCountEdit.UomText = "";
            // 
            // CylinderUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CylinderUserControl";
            this.Size = new System.Drawing.Size(391, 571);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal ValmeDor.Controls.MeasurableTextEdit RequiredThicknessEdit;
        internal ValmeDor.Controls.MeasurableTextEdit LengthEdit;
        internal ValmeDor.Controls.MeasurableTextEdit InsideDiameterEdit;
        internal ValmeDor.Controls.MeasurableTextEdit OutsideDiameterEdit;
        internal ValmeDor.Controls.UnitlessComboBoxEdit JointEfficiencyEdit;
        /// <summary>
        /// Stacks the editors top-down without wrapping, in the order they are added in
        /// InitializeComponent.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel2;
        internal Controls.MeasurableTextEdit ThicknessEdit;
        internal Controls.MeasurableTextEdit sectionMaxWidthEdit;
        internal Controls.UnitlessComboBoxEdit longSeamCountEdit;
        internal Controls.MeasurableTextEdit sectionCountEdit;
    }
}
