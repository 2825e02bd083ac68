/*
 * Builds the editor for a flexible shell element's annular plate, knuckles and straight flanges.
 * InitializeComponent runs first so the eight editors exist before the constructor sets offsets
 * and the outer-cylinder choices. BindData first calls the base binding. It then ties each editor
 * to an Input property and a Calc property on the PartViewModel. Every length editor takes
 * ThicknessUom as its unit property, so those fields follow one unit setting.
 */
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using System.Drawing;
using System.Windows.Forms;

namespace ValmeDor.View
{
  public class FlexibleShellElementUserControl : PartUserControl
  {
    private System.ComponentModel.IContainer components;
    internal MeasurableTextEdit OutsideDiameterEdit;
    private FlowLayoutPanel flowLayoutPanel2;
    internal MeasurableTextEdit ThicknessEdit;
    internal MeasurableTextEdit convolutionsEdit;
    private UnitlessComboBoxEdit outerCylinderEdit;
    internal MeasurableTextEdit innerRadiusEdit;
    internal MeasurableTextEdit innerStraightFlangeEdit;
    internal MeasurableTextEdit outerRadiusEdit;
    internal MeasurableTextEdit outerStraightFlangeEdit;

    public FlexibleShellElementUserControl()
        : base()
    {
      InitializeComponent();

      // 144 matches the EditorOffset that InitializeComponent gives this control's eight editors,
      // so fields in both panels line up.
      foreach (IMeasurableEditor editor in flowLayoutPanel1.Controls)
      {
        editor.EditorOffset = 144;
      }

      // The choices are plain strings with a blank first entry, so the bound HasOuterCylinder
      // properties receive "Yes", "No" or empty text.
      this.outerCylinderEdit.SetItems(new object[] { string.Empty, "Yes", "No" });
    }

    public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
    {
      base.BindData(partViewModel, exchViewModel);

      ThicknessEdit.BindData("AnnularPlateThicknessInput", "ThicknessUom", "AnnularPlateThicknessCalc", partViewModel);
      OutsideDiameterEdit.BindData("OutsideDiameterInput", "ThicknessUom", "FlangeInsideDiameterCalc", partViewModel);
      // Passing null as the unit property treats the convolution count as unitless;
      // AllowUomSwitching is also off for this editor.
      convolutionsEdit.BindData("ConvolutionsInput", null, "ConvolutionsCalc", partViewModel);
      outerCylinderEdit.BindData("HasOuterCylinderInput", "HasOuterCylinderCalc", partViewModel);
      outerRadiusEdit.BindData("OuterKnuckleRadiusInput", "ThicknessUom", "OuterKnuckleRadiusCalc", partViewModel);
      outerStraightFlangeEdit.BindData("OuterKnuckleStraightFlangeInput", "ThicknessUom", "OuterKnuckleStraightFlangeCalc", partViewModel);
      innerRadiusEdit.BindData("InnerKnuckleRadiusInput", "ThicknessUom", "InnerKnuckleRadiusCalc", partViewModel);
      innerStraightFlangeEdit.BindData("InnerKnuckleStraightFlangeInput", "ThicknessUom", "InnerKnuckleStraightFlangeCalc", partViewModel);
    }

    protected override void Dispose(bool disposing)
    {
      // The guard skips disposal when components was never created or when the call comes from a
      // finalizer.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.OutsideDiameterEdit = new MeasurableTextEdit();
      this.flowLayoutPanel2 = new FlowLayoutPanel();
      this.ThicknessEdit = new MeasurableTextEdit();
      this.convolutionsEdit = new MeasurableTextEdit();
      this.innerRadiusEdit = new MeasurableTextEdit();
      this.innerStraightFlangeEdit = new MeasurableTextEdit();
      this.outerRadiusEdit = new MeasurableTextEdit();
      this.outerStraightFlangeEdit = new MeasurableTextEdit();
      this.outerCylinderEdit = new UnitlessComboBoxEdit();
      this.inputPanel.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // inputPanel
      // 
      this.inputPanel.Controls.Add(this.flowLayoutPanel2);
      this.inputPanel.Size = new Size(346, 433);
      this.inputPanel.TabIndex = 0;
      this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
      // 
      // OutsideDiameterEdit
      // 
      this.OutsideDiameterEdit.AllowUomSwitching = true;
      this.OutsideDiameterEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.OutsideDiameterEdit.CaptionText = "";
      this.OutsideDiameterEdit.CausesValidation = false;
      this.OutsideDiameterEdit.DataAnnotationDisplayNameDisabled = false;
      this.OutsideDiameterEdit.EditorOffset = 144;
      this.OutsideDiameterEdit.FormatString = "###0.####";
      this.OutsideDiameterEdit.HideControlWithEmptyNullValue = false;
      this.OutsideDiameterEdit.IsDataRequired = false;
      this.OutsideDiameterEdit.IsReadOnly = false;
      this.OutsideDiameterEdit.Location = new Point(3, 29);
      this.OutsideDiameterEdit.Name = "OutsideDiameterEdit";
      this.OutsideDiameterEdit.NullValueText = "Required";
      this.OutsideDiameterEdit.Description = null;
      this.OutsideDiameterEdit.DisplayName = null;
      this.OutsideDiameterEdit.Size = new Size(280, 20);
      this.OutsideDiameterEdit.TabIndex = 5;
      this.OutsideDiameterEdit.ToolTipText = "";
      this.OutsideDiameterEdit.UomText = "";
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.AutoSize = true;
      this.flowLayoutPanel2.Controls.Add(this.ThicknessEdit);
      this.flowLayoutPanel2.Controls.Add(this.OutsideDiameterEdit);
      this.flowLayoutPanel2.Controls.Add(this.convolutionsEdit);
      this.flowLayoutPanel2.Controls.Add(this.innerRadiusEdit);
      this.flowLayoutPanel2.Controls.Add(this.innerStraightFlangeEdit);
      this.flowLayoutPanel2.Controls.Add(this.outerRadiusEdit);
      this.flowLayoutPanel2.Controls.Add(this.outerStraightFlangeEdit);
      this.flowLayoutPanel2.Controls.Add(this.outerCylinderEdit);
      this.flowLayoutPanel2.Dock = DockStyle.Top;
      this.flowLayoutPanel2.FlowDirection = FlowDirection.TopDown;
      this.flowLayoutPanel2.Location = new Point(10, 114);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new Size(336, 208);
      this.flowLayoutPanel2.TabIndex = 6;
      this.flowLayoutPanel2.WrapContents = false;
      // 
      // ThicknessEdit
      // 
      this.ThicknessEdit.AllowUomSwitching = true;
      this.ThicknessEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.ThicknessEdit.CaptionText = "";
      this.ThicknessEdit.CausesValidation = false;
      this.ThicknessEdit.DataAnnotationDisplayNameDisabled = false;
      this.ThicknessEdit.EditorOffset = 144;
      this.ThicknessEdit.FormatString = "###0.####";
      this.ThicknessEdit.HideControlWithEmptyNullValue = false;
      this.ThicknessEdit.IsDataRequired = false;
      this.ThicknessEdit.IsReadOnly = false;
      this.ThicknessEdit.Location = new Point(3, 3);
      this.ThicknessEdit.Name = "ThicknessEdit";
      this.ThicknessEdit.NullValueText = "Required";
      this.ThicknessEdit.Description = null;
      this.ThicknessEdit.DisplayName = null;
      this.ThicknessEdit.Size = new Size(280, 20);
      this.ThicknessEdit.TabIndex = 11;
      this.ThicknessEdit.ToolTipText = "";
      this.ThicknessEdit.UomText = "";
      // 
      // convolutionsEdit
      // 
      this.convolutionsEdit.AllowUomSwitching = false;
      this.convolutionsEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.convolutionsEdit.CaptionText = "";
      this.convolutionsEdit.CausesValidation = false;
      this.convolutionsEdit.DataAnnotationDisplayNameDisabled = false;
      this.convolutionsEdit.EditorOffset = 144;
      this.convolutionsEdit.FormatString = "###0.####";
      this.convolutionsEdit.HideControlWithEmptyNullValue = false;
      this.convolutionsEdit.IsDataRequired = false;
      this.convolutionsEdit.IsReadOnly = false;
      this.convolutionsEdit.Location = new Point(3, 55);
      this.convolutionsEdit.Name = "convolutionsEdit";
      this.convolutionsEdit.NullValueText = "Required";
      this.convolutionsEdit.Description = null;
      this.convolutionsEdit.DisplayName = null;
      this.convolutionsEdit.Size = new Size(280, 20);
      this.convolutionsEdit.TabIndex = 7;
      this.convolutionsEdit.ToolTipText = "";
      this.convolutionsEdit.UomText = "";
      // 
      // innerRadiusEdit
      // 
      this.innerRadiusEdit.AllowUomSwitching = true;
      this.innerRadiusEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.innerRadiusEdit.CaptionText = "";
      this.innerRadiusEdit.CausesValidation = false;
      this.innerRadiusEdit.DataAnnotationDisplayNameDisabled = false;
      this.innerRadiusEdit.EditorOffset = 144;
      this.innerRadiusEdit.FormatString = "###0.####";
      this.innerRadiusEdit.HideControlWithEmptyNullValue = false;
      this.innerRadiusEdit.IsDataRequired = false;
      this.innerRadiusEdit.IsReadOnly = false;
      this.innerRadiusEdit.Location = new Point(3, 81);
      this.innerRadiusEdit.Name = "innerRadiusEdit";
      this.innerRadiusEdit.NullValueText = "Required";
      this.innerRadiusEdit.Description = null;
      this.innerRadiusEdit.DisplayName = null;
      this.innerRadiusEdit.Size = new Size(280, 20);
      this.innerRadiusEdit.TabIndex = 12;
      this.innerRadiusEdit.ToolTipText = "";
      this.innerRadiusEdit.UomText = "";
      // 
      // innerStraightFlangeEdit
      // 
      this.innerStraightFlangeEdit.AllowUomSwitching = true;
      this.innerStraightFlangeEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.innerStraightFlangeEdit.CaptionText = "";
      this.innerStraightFlangeEdit.CausesValidation = false;
      this.innerStraightFlangeEdit.DataAnnotationDisplayNameDisabled = false;
      this.innerStraightFlangeEdit.EditorOffset = 144;
      this.innerStraightFlangeEdit.FormatString = "###0.####";
      this.innerStraightFlangeEdit.HideControlWithEmptyNullValue = false;
      this.innerStraightFlangeEdit.IsDataRequired = false;
      this.innerStraightFlangeEdit.IsReadOnly = false;
      this.innerStraightFlangeEdit.Location = new Point(3, 107);
      this.innerStraightFlangeEdit.Name = "innerStraightFlangeEdit";
      this.innerStraightFlangeEdit.NullValueText = "Required";
      this.innerStraightFlangeEdit.Description = null;
      this.innerStraightFlangeEdit.DisplayName = null;
      this.innerStraightFlangeEdit.Size = new Size(280, 20);
      this.innerStraightFlangeEdit.TabIndex = 13;
      this.innerStraightFlangeEdit.ToolTipText = "";
      this.innerStraightFlangeEdit.UomText = "";
      // 
      // outerRadiusEdit
      // 
      this.outerRadiusEdit.AllowUomSwitching = true;
      this.outerRadiusEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.outerRadiusEdit.CaptionText = "";
      this.outerRadiusEdit.CausesValidation = false;
      this.outerRadiusEdit.DataAnnotationDisplayNameDisabled = false;
      this.outerRadiusEdit.EditorOffset = 144;
      this.outerRadiusEdit.FormatString = "###0.####";
      this.outerRadiusEdit.HideControlWithEmptyNullValue = false;
      this.outerRadiusEdit.IsDataRequired = false;
      this.outerRadiusEdit.IsReadOnly = false;
      this.outerRadiusEdit.Location = new Point(3, 133);
      this.outerRadiusEdit.Name = "outerRadiusEdit";
      this.outerRadiusEdit.NullValueText = "Required";
      this.outerRadiusEdit.Description = null;
      this.outerRadiusEdit.DisplayName = null;
      this.outerRadiusEdit.Size = new Size(280, 20);
      this.outerRadiusEdit.TabIndex = 14;
      this.outerRadiusEdit.ToolTipText = "";
      this.outerRadiusEdit.UomText = "";
      // 
      // outerStraightFlangeEdit
      // 
      this.outerStraightFlangeEdit.AllowUomSwitching = true;
      this.outerStraightFlangeEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.outerStraightFlangeEdit.CaptionText = "";
      this.outerStraightFlangeEdit.CausesValidation = false;
      this.outerStraightFlangeEdit.DataAnnotationDisplayNameDisabled = false;
      this.outerStraightFlangeEdit.EditorOffset = 144;
      this.outerStraightFlangeEdit.FormatString = "###0.####";
      this.outerStraightFlangeEdit.HideControlWithEmptyNullValue = false;
      this.outerStraightFlangeEdit.IsDataRequired = false;
      this.outerStraightFlangeEdit.IsReadOnly = false;
      this.outerStraightFlangeEdit.Location = new Point(3, 159);
      this.outerStraightFlangeEdit.Name = "outerStraightFlangeEdit";
      this.outerStraightFlangeEdit.NullValueText = "Required";
      this.outerStraightFlangeEdit.Description = null;
      this.outerStraightFlangeEdit.DisplayName = null;
      this.outerStraightFlangeEdit.Size = new Size(280, 20);
      this.outerStraightFlangeEdit.TabIndex = 15;
      this.outerStraightFlangeEdit.ToolTipText = "";
      this.outerStraightFlangeEdit.UomText = "";
      // 
      // outerCylinderEdit
      // 
      this.outerCylinderEdit.AutoValidate = AutoValidate.EnableAllowFocusChange;
      this.outerCylinderEdit.CaptionText = null;
      this.outerCylinderEdit.CausesValidation = false;
      this.outerCylinderEdit.EditorOffset = 144;
      this.outerCylinderEdit.EditorWidth = 100;
      this.outerCylinderEdit.EvvotixValue = null;
      this.outerCylinderEdit.IsDataRequired = false;
      this.outerCylinderEdit.IsReadOnly = false;
      this.outerCylinderEdit.Location = new Point(3, 185);
      this.outerCylinderEdit.Name = "outerCylinderEdit";
      this.outerCylinderEdit.NullValueText = "Required";
      this.outerCylinderEdit.Description = null;
      this.outerCylinderEdit.DisplayName = null;
      this.outerCylinderEdit.Size = new Size(280, 20);
      this.outerCylinderEdit.TabIndex = 7;
      this.outerCylinderEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.outerCylinderEdit.ToolTipText = "";
      this.outerCylinderEdit.UomText = "";
      // 
      // FlexibleShellElementUserControl
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Name = "FlexibleShellElementUserControl";
      this.Size = new Size(350, 585);
      this.inputPanel.ResumeLayout(false);
      this.inputPanel.PerformLayout();
      this.flowLayoutPanel2.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
