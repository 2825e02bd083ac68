/*
 * Builds the cone part editor and wires it to the part view model. InitializeComponent must run
 * first in the constructor, because the constructor then fills the combo box choices on the editor
 * fields it creates. The constructor also sets the column offset on the controls in the base
 * class's panel. BindData then ties each of the five editors to an input property and a calculated
 * property on the same PartViewModel, after the base class has done its own binding.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using System.Drawing;
using System.Windows.Forms;

namespace ValmeDor.View
{
  public class ConeUserControl : PartUserControl
  {
    private System.ComponentModel.IContainer components;
    internal UnitlessComboBoxEdit JointEfficiencyEdit;
    private FlowLayoutPanel flowLayoutPanel2;
    internal MeasurableTextEdit ThicknessEdit;
    internal UnitlessComboBoxEdit longSeamCountEdit;
    private UnitlessComboBoxEdit coneTypeEditor;
    internal MeasurableTextEdit halfApexAngleEdit;

    public ConeUserControl()
        : base()
    {
      InitializeComponent();

      // The foreach casts every child of the base panel to IMeasurableEditor, so any child that
      // does not implement it throws InvalidCastException here.
      foreach (IMeasurableEditor editor in flowLayoutPanel1.Controls)
      {
        // 122 matches the EditorOffset that InitializeComponent gives this control's own editors,
        // so their editor columns line up.
        editor.EditorOffset = 122;
      }

      this.longSeamCountEdit.SetItems(new object[] { 1, 2, 3 });
      // In this list and the ones below, the leading string.Empty gives a blank first choice.
      this.ProductFormEdit.SetItems(new object[] { string.Empty, ProductForm.Plate.Description(), ProductForm.SeamlessTube.Description() });
      this.JointEfficiencyEdit.SetItems(new object[] { string.Empty, 1, 0.85, 0.7 });
      this.coneTypeEditor.SetItems(new object[] { string.Empty, ConeType.Toriconical, ConeType.Conical });
    }

    public override void BindData(PartViewModel part, ExchViewModel exchViewModel)
    {
      base.BindData(part, exchViewModel);

      // The second argument names the unit property; for the thickness it is ThicknessUom.
      this.ThicknessEdit.BindData("ThicknessPurchasedInput", "ThicknessUom", "ThicknessPurchasedCalculated", part);
      JointEfficiencyEdit.BindData("JointEfficiencyInput", "JointEfficiencyCalculated", part);
      longSeamCountEdit.BindData("LongSeamCountInput", "LongSeamCountCalc", part);
      coneTypeEditor.BindData("ConeTypeInput", "ConeTypeCalc", part);
      // Passing null as the unit property leaves the angle unit fixed to the "°" UomText.
      this.halfApexAngleEdit.BindData("HalfApexAngleDegreesInput", null, "HalfApexAngleDegreesCalc", part);
    }

    protected override void Dispose(bool disposing)
    {
      // Only managed resources are released, and only when components exists and the call comes
      // from Dispose.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.JointEfficiencyEdit = new UnitlessComboBoxEdit();
      this.flowLayoutPanel2 = new FlowLayoutPanel();
      this.ThicknessEdit = new MeasurableTextEdit();
      this.longSeamCountEdit = new UnitlessComboBoxEdit();
      this.coneTypeEditor = new UnitlessComboBoxEdit();
      this.halfApexAngleEdit = new MeasurableTextEdit();
      this.inputPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // inputPanel
      // 
      this.inputPanel.Appearance.BackColor = Color.FromArgb(250, 250, 250);
      this.inputPanel.Appearance.Options.UseBackColor = true;
      this.inputPanel.Controls.Add(this.flowLayoutPanel2);
      this.inputPanel.Padding = new Padding(10, 6, 0, 0);
      this.inputPanel.Size = new Size(391, 461);
      this.inputPanel.TabIndex = 0;
      this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
      // 
      // panelControl1
      // 
      this.panelControl1.Appearance.BackColor = Color.FromArgb(253, 253, 253);
      this.panelControl1.Appearance.Options.UseBackColor = true;
      this.panelControl1.Size = new Size(391, 571);
      // 
      // JointEfficiencyEdit
      // 
      this.JointEfficiencyEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.JointEfficiencyEdit.CaptionText = "";
      this.JointEfficiencyEdit.CausesValidation = false;
      this.JointEfficiencyEdit.Description = null;
      this.JointEfficiencyEdit.DisplayName = null;
      this.JointEfficiencyEdit.EditorOffset = 122;
      this.JointEfficiencyEdit.EditorWidth = 100;
      this.JointEfficiencyEdit.EvvotixValue = null;
      this.JointEfficiencyEdit.IsDataRequired = false;
      this.JointEfficiencyEdit.IsReadOnly = false;
      this.JointEfficiencyEdit.Location = new Point(3, 3);
      this.JointEfficiencyEdit.Name = "JointEfficiencyEdit";
      this.JointEfficiencyEdit.NullValueText = "Required";
      this.JointEfficiencyEdit.ShortCaptionText = null;
      this.JointEfficiencyEdit.Size = new Size(280, 20);
      this.JointEfficiencyEdit.TabIndex = 5;
      this.JointEfficiencyEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.JointEfficiencyEdit.ToolTipText = "";
      this.JointEfficiencyEdit.UomText = "";
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.AutoSize = true;
      this.flowLayoutPanel2.Controls.Add(this.JointEfficiencyEdit);
      this.flowLayoutPanel2.Controls.Add(this.ThicknessEdit);
      this.flowLayoutPanel2.Controls.Add(this.longSeamCountEdit);
      this.flowLayoutPanel2.Controls.Add(this.coneTypeEditor);
      this.flowLayoutPanel2.Controls.Add(this.halfApexAngleEdit);
      this.flowLayoutPanel2.Dock = DockStyle.Top;
      this.flowLayoutPanel2.FlowDirection = FlowDirection.TopDown;
      this.flowLayoutPanel2.Location = new Point(10, 100);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new Size(381, 130);
      this.flowLayoutPanel2.TabIndex = 10;
      this.flowLayoutPanel2.WrapContents = false;
      // 
      // ThicknessEdit
      // 
      this.ThicknessEdit.AllowUomSwitching = true;
      this.ThicknessEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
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
      this.ThicknessEdit.Location = new Point(3, 29);
      this.ThicknessEdit.Name = "ThicknessEdit";
      this.ThicknessEdit.NullValueText = "Required";
      this.ThicknessEdit.ShortCaptionText = null;
      this.ThicknessEdit.Size = new Size(280, 20);
      this.ThicknessEdit.TabIndex = 10;
      this.ThicknessEdit.ToolTipText = "";
      this.ThicknessEdit.UomText = "";
      this.ThicknessEdit.UseDataAnnotations = true;
      // 
      // longSeamCountEdit
      // 
      this.longSeamCountEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.longSeamCountEdit.CaptionText = "";
      this.longSeamCountEdit.CausesValidation = false;
      this.longSeamCountEdit.Description = null;
      this.longSeamCountEdit.DisplayName = null;
      this.longSeamCountEdit.EditorOffset = 122;
      this.longSeamCountEdit.EditorWidth = 100;
      this.longSeamCountEdit.EvvotixValue = null;
      this.longSeamCountEdit.IsDataRequired = false;
      this.longSeamCountEdit.IsReadOnly = false;
      this.longSeamCountEdit.Location = new Point(3, 55);
      this.longSeamCountEdit.Name = "longSeamCountEdit";
      this.longSeamCountEdit.NullValueText = "Required";
      this.longSeamCountEdit.ShortCaptionText = null;
      this.longSeamCountEdit.Size = new Size(280, 20);
      this.longSeamCountEdit.TabIndex = 13;
      this.longSeamCountEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.longSeamCountEdit.ToolTipText = "";
      this.longSeamCountEdit.UomText = "";
      // 
      // coneTypeEditor
      // 
      this.coneTypeEditor.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.coneTypeEditor.CaptionText = null;
      this.coneTypeEditor.CausesValidation = false;
      this.coneTypeEditor.Description = null;
      this.coneTypeEditor.DisplayName = null;
      this.coneTypeEditor.EditorOffset = 122;
      this.coneTypeEditor.EditorWidth = 100;
      this.coneTypeEditor.EvvotixValue = null;
      this.coneTypeEditor.IsDataRequired = false;
      this.coneTypeEditor.IsReadOnly = false;
      this.coneTypeEditor.Location = new Point(3, 81);
      this.coneTypeEditor.Name = "coneTypeEditor";
      this.coneTypeEditor.NullValueText = "Required";
      this.coneTypeEditor.ShortCaptionText = null;
      this.coneTypeEditor.Size = new Size(280, 20);
      this.coneTypeEditor.TabIndex = 13;
      this.coneTypeEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.coneTypeEditor.ToolTipText = "";
      this.coneTypeEditor.UomText = "";
      // 
      // halfApexAngleEdit
      // 
      this.halfApexAngleEdit.AllowUomSwitching = false;
      this.halfApexAngleEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.halfApexAngleEdit.CaptionText = "";
      this.halfApexAngleEdit.CausesValidation = false;
      this.halfApexAngleEdit.DataAnnotationDisplayNameDisabled = false;
      this.halfApexAngleEdit.Description = null;
      this.halfApexAngleEdit.DisplayName = null;
      this.halfApexAngleEdit.EditorOffset = 122;
      this.halfApexAngleEdit.EditorWidth = 100;
      this.halfApexAngleEdit.FormatString = "###0.####";
      this.halfApexAngleEdit.HideControlWithEmptyNullValue = false;
      this.halfApexAngleEdit.IsDataRequired = false;
      this.halfApexAngleEdit.IsReadOnly = false;
      this.halfApexAngleEdit.Location = new Point(3, 107);
      this.halfApexAngleEdit.Name = "halfApexAngleEdit";
      this.halfApexAngleEdit.NullValueText = "Required";
      this.halfApexAngleEdit.ShortCaptionText = null;
      this.halfApexAngleEdit.Size = new Size(280, 20);
      this.halfApexAngleEdit.TabIndex = 14;
      this.halfApexAngleEdit.ToolTipText = "";
      this.halfApexAngleEdit.UomText = "°";
      this.halfApexAngleEdit.UseDataAnnotations = true;
      // 
      // ConeUserControl
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Name = "ConeUserControl";
      this.Size = new Size(391, 571);
      this.inputPanel.ResumeLayout(false);
      this.inputPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.flowLayoutPanel2.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
