/*
 * Builds a small Windows Forms panel with a bold caption and six numeric editors for a labor rate,
 * a material markup percentage and four material factors. The constructor lays out the controls,
 * and BindControl must then be called to attach every editor to its named property on one shared
 * binding source and to replace the caption. Dispose releases the designer container when it
 * exists.
 */
using ValmeDor.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValmeDor.View.HeatExchangers
{
    public class EquipmentRatesUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;

        private MeasurableTextEdit airCoolerStructuralSteelFactor;
        private MeasurableTextEdit airCoolerMatMarkupEdit;
        private MeasurableTextEdit airCoolerHighAlloyFactor;
        private MyLabelControl myLabelControl2;
        private MeasurableTextEdit airCoolerLowAlloyFactor;
        private MeasurableTextEdit airCoolerCarbonSteelFactor;
        private MeasurableTextEdit airCoolerLaborRateEditor;

        public EquipmentRatesUserControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Bindings are added by property name, so each name must match a property on the source
        /// object.
        /// </summary>
        public void BindControl(object activeShopBindingSource, string labelText)
        {
            // Replaces the designer's default caption.
            this.myLabelControl2.Text = labelText;

            this.airCoolerMatMarkupEdit.BindData("MaterialCostMarkupPercentage", activeShopBindingSource);
            // The labor rate binds two properties: the value and its unit of measure.
            this.airCoolerLaborRateEditor.BindData("LaborRate", "LaborRateUom", activeShopBindingSource);
            this.airCoolerCarbonSteelFactor.BindData("CarbonSteelMaterialFactor", activeShopBindingSource);
            this.airCoolerLowAlloyFactor.BindData("LowAlloyMaterialFactor", activeShopBindingSource);
            this.airCoolerHighAlloyFactor.BindData("HighAlloyMaterialFactor", activeShopBindingSource);
            this.airCoolerStructuralSteelFactor.BindData("StructuralSteelMaterialFactor", activeShopBindingSource);            
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose and only when it was created.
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
            this.airCoolerStructuralSteelFactor = new ValmeDor.Controls.MeasurableTextEdit();
            this.airCoolerMatMarkupEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.airCoolerHighAlloyFactor = new ValmeDor.Controls.MeasurableTextEdit();
            this.myLabelControl2 = new ValmeDor.Controls.MyLabelControl();
            this.airCoolerLowAlloyFactor = new ValmeDor.Controls.MeasurableTextEdit();
            this.airCoolerCarbonSteelFactor = new ValmeDor.Controls.MeasurableTextEdit();
            this.airCoolerLaborRateEditor = new ValmeDor.Controls.MeasurableTextEdit();
            this.SuspendLayout();
            // 
            // airCoolerStructuralSteelFactor
            // 
            this.airCoolerStructuralSteelFactor.AllowUomSwitching = false;
            this.airCoolerStructuralSteelFactor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.airCoolerStructuralSteelFactor.CaptionText = "Structural steel factor";
            this.airCoolerStructuralSteelFactor.CausesValidation = false;
            this.airCoolerStructuralSteelFactor.DataAnnotationDisplayNameDisabled = false;
            this.airCoolerStructuralSteelFactor.Description = null;
            this.airCoolerStructuralSteelFactor.DisplayName = null;
            this.airCoolerStructuralSteelFactor.EditorOffset = 138;
            this.airCoolerStructuralSteelFactor.EditorWidth = 100;
            this.airCoolerStructuralSteelFactor.FormatString = "###0.###";
            this.airCoolerStructuralSteelFactor.HideControlWithEmptyNullValue = false;
            this.airCoolerStructuralSteelFactor.IsDataRequired = true;
            this.airCoolerStructuralSteelFactor.IsReadOnly = false;
            this.airCoolerStructuralSteelFactor.Location = new System.Drawing.Point(0, 126);
            this.airCoolerStructuralSteelFactor.LookAndFeel.SkinName = "Office 2013";
            this.airCoolerStructuralSteelFactor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.airCoolerStructuralSteelFactor.Name = "airCoolerStructuralSteelFactor";
            this.airCoolerStructuralSteelFactor.NullValueText = "Required";
            this.airCoolerStructuralSteelFactor.Size = new System.Drawing.Size(295, 20);
            this.airCoolerStructuralSteelFactor.TabIndex = 153;
            this.airCoolerStructuralSteelFactor.ToolTipText = "";
            this.airCoolerStructuralSteelFactor.UomText = "";
            this.airCoolerStructuralSteelFactor.UseDataAnnotations = true;
            // 
            // airCoolerMatMarkupEdit
            // 
            this.airCoolerMatMarkupEdit.AllowUomSwitching = false;
            this.airCoolerMatMarkupEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.airCoolerMatMarkupEdit.CaptionText = "Default material markup";
            this.airCoolerMatMarkupEdit.CausesValidation = false;
            this.airCoolerMatMarkupEdit.DataAnnotationDisplayNameDisabled = false;
            this.airCoolerMatMarkupEdit.Description = null;
            this.airCoolerMatMarkupEdit.DisplayName = null;
            this.airCoolerMatMarkupEdit.EditorOffset = 138;
            this.airCoolerMatMarkupEdit.EditorWidth = 100;
            this.airCoolerMatMarkupEdit.FormatString = "###0.###";
            this.airCoolerMatMarkupEdit.HideControlWithEmptyNullValue = false;
            this.airCoolerMatMarkupEdit.IsDataRequired = true;
            this.airCoolerMatMarkupEdit.IsReadOnly = false;
            this.airCoolerMatMarkupEdit.Location = new System.Drawing.Point(0, 152);
            this.airCoolerMatMarkupEdit.LookAndFeel.SkinName = "Office 2013";
            this.airCoolerMatMarkupEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.airCoolerMatMarkupEdit.Name = "airCoolerMatMarkupEdit";
            this.airCoolerMatMarkupEdit.NullValueText = "Required";
            this.airCoolerMatMarkupEdit.Size = new System.Drawing.Size(277, 20);
            this.airCoolerMatMarkupEdit.TabIndex = 152;
            this.airCoolerMatMarkupEdit.ToolTipText = "";
            this.airCoolerMatMarkupEdit.UomText = "%";
            this.airCoolerMatMarkupEdit.UseDataAnnotations = true;
            // 
            // airCoolerHighAlloyFactor
            // 
            this.airCoolerHighAlloyFactor.AllowUomSwitching = false;
            this.airCoolerHighAlloyFactor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.airCoolerHighAlloyFactor.CaptionText = "High alloy material factor";
            this.airCoolerHighAlloyFactor.CausesValidation = false;
            this.airCoolerHighAlloyFactor.DataAnnotationDisplayNameDisabled = false;
            this.airCoolerHighAlloyFactor.Description = null;
            this.airCoolerHighAlloyFactor.DisplayName = null;
            this.airCoolerHighAlloyFactor.EditorOffset = 138;
            this.airCoolerHighAlloyFactor.EditorWidth = 100;
            this.airCoolerHighAlloyFactor.FormatString = "###0.###";
            this.airCoolerHighAlloyFactor.HideControlWithEmptyNullValue = false;
            this.airCoolerHighAlloyFactor.IsDataRequired = true;
            this.airCoolerHighAlloyFactor.IsReadOnly = false;
            this.airCoolerHighAlloyFactor.Location = new System.Drawing.Point(0, 100);
            this.airCoolerHighAlloyFactor.LookAndFeel.SkinName = "Office 2013";
            this.airCoolerHighAlloyFactor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.airCoolerHighAlloyFactor.Name = "airCoolerHighAlloyFactor";
            this.airCoolerHighAlloyFactor.NullValueText = "Required";
            this.airCoolerHighAlloyFactor.Size = new System.Drawing.Size(295, 20);
            this.airCoolerHighAlloyFactor.TabIndex = 150;
            this.airCoolerHighAlloyFactor.ToolTipText = "";
            this.airCoolerHighAlloyFactor.UomText = "";
            this.airCoolerHighAlloyFactor.UseDataAnnotations = true;
            // 
            // myLabelControl2
            // 
            this.myLabelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.myLabelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myLabelControl2.Appearance.Options.UseFont = true;
            this.myLabelControl2.Appearance.Options.UseForeColor = true;
            this.myLabelControl2.Location = new System.Drawing.Point(0, 0);
            this.myLabelControl2.Margin = new System.Windows.Forms.Padding(3, 24, 3, 6);
            this.myLabelControl2.Name = "myLabelControl2";
            this.myLabelControl2.Size = new System.Drawing.Size(83, 13);
            this.myLabelControl2.TabIndex = 151;
            this.myLabelControl2.Text = "Air Cooler Rates";
            this.myLabelControl2.UseMnemonic = false;
            // 
            // airCoolerLowAlloyFactor
            // 
            this.airCoolerLowAlloyFactor.AllowUomSwitching = false;
            this.airCoolerLowAlloyFactor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.airCoolerLowAlloyFactor.CaptionText = "Low alloy material factor";
            this.airCoolerLowAlloyFactor.CausesValidation = false;
            this.airCoolerLowAlloyFactor.DataAnnotationDisplayNameDisabled = false;
            this.airCoolerLowAlloyFactor.Description = null;
            this.airCoolerLowAlloyFactor.DisplayName = null;
            this.airCoolerLowAlloyFactor.EditorOffset = 138;
            this.airCoolerLowAlloyFactor.EditorWidth = 100;
            this.airCoolerLowAlloyFactor.FormatString = "###0.###";
            this.airCoolerLowAlloyFactor.HideControlWithEmptyNullValue = false;
            this.airCoolerLowAlloyFactor.IsDataRequired = true;
            this.airCoolerLowAlloyFactor.IsReadOnly = false;
            this.airCoolerLowAlloyFactor.Location = new System.Drawing.Point(0, 74);
            this.airCoolerLowAlloyFactor.LookAndFeel.SkinName = "Office 2013";
            this.airCoolerLowAlloyFactor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.airCoolerLowAlloyFactor.Name = "airCoolerLowAlloyFactor";
            this.airCoolerLowAlloyFactor.NullValueText = "Required";
            this.airCoolerLowAlloyFactor.Size = new System.Drawing.Size(295, 20);
            this.airCoolerLowAlloyFactor.TabIndex = 149;
            this.airCoolerLowAlloyFactor.ToolTipText = "";
            this.airCoolerLowAlloyFactor.UomText = "";
            this.airCoolerLowAlloyFactor.UseDataAnnotations = true;
            // 
            // airCoolerCarbonSteelFactor
            // 
            this.airCoolerCarbonSteelFactor.AllowUomSwitching = false;
            this.airCoolerCarbonSteelFactor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.airCoolerCarbonSteelFactor.CaptionText = "Carbon steel material factor";
            this.airCoolerCarbonSteelFactor.CausesValidation = false;
            this.airCoolerCarbonSteelFactor.DataAnnotationDisplayNameDisabled = false;
            this.airCoolerCarbonSteelFactor.Description = null;
            this.airCoolerCarbonSteelFactor.DisplayName = null;
            this.airCoolerCarbonSteelFactor.EditorOffset = 138;
            this.airCoolerCarbonSteelFactor.EditorWidth = 100;
            this.airCoolerCarbonSteelFactor.FormatString = "###0.###";
            this.airCoolerCarbonSteelFactor.HideControlWithEmptyNullValue = false;
            this.airCoolerCarbonSteelFactor.IsDataRequired = true;
            this.airCoolerCarbonSteelFactor.IsReadOnly = false;
            this.airCoolerCarbonSteelFactor.Location = new System.Drawing.Point(0, 48);
            this.airCoolerCarbonSteelFactor.LookAndFeel.SkinName = "Office 2013";
            this.airCoolerCarbonSteelFactor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.airCoolerCarbonSteelFactor.Name = "airCoolerCarbonSteelFactor";
            this.airCoolerCarbonSteelFactor.NullValueText = "Required";
            this.airCoolerCarbonSteelFactor.Size = new System.Drawing.Size(295, 20);
            this.airCoolerCarbonSteelFactor.TabIndex = 148;
            this.airCoolerCarbonSteelFactor.ToolTipText = "";
            this.airCoolerCarbonSteelFactor.UomText = "";
            this.airCoolerCarbonSteelFactor.UseDataAnnotations = true;
            // 
            // airCoolerLaborRateEditor
            // 
            this.airCoolerLaborRateEditor.AllowUomSwitching = false;
            this.airCoolerLaborRateEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.airCoolerLaborRateEditor.CaptionText = "Labor rate";
            this.airCoolerLaborRateEditor.CausesValidation = false;
            this.airCoolerLaborRateEditor.DataAnnotationDisplayNameDisabled = false;
            this.airCoolerLaborRateEditor.Description = null;
            this.airCoolerLaborRateEditor.DisplayName = null;
            this.airCoolerLaborRateEditor.EditorOffset = 138;
            this.airCoolerLaborRateEditor.EditorWidth = 100;
            this.airCoolerLaborRateEditor.FormatString = "###0.#";
            this.airCoolerLaborRateEditor.HideControlWithEmptyNullValue = false;
            this.airCoolerLaborRateEditor.IsDataRequired = true;
            this.airCoolerLaborRateEditor.IsReadOnly = false;
            this.airCoolerLaborRateEditor.Location = new System.Drawing.Point(0, 22);
            this.airCoolerLaborRateEditor.LookAndFeel.SkinName = "Office 2013";
            this.airCoolerLaborRateEditor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.airCoolerLaborRateEditor.Name = "airCoolerLaborRateEditor";
            this.airCoolerLaborRateEditor.NullValueText = "Required";
            this.airCoolerLaborRateEditor.Size = new System.Drawing.Size(295, 20);
            this.airCoolerLaborRateEditor.TabIndex = 147;
            this.airCoolerLaborRateEditor.ToolTipText = "";
            this.airCoolerLaborRateEditor.UomText = "";
            this.airCoolerLaborRateEditor.UseDataAnnotations = true;
            // 
            // EquipmentRatesUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.airCoolerStructuralSteelFactor);
            this.Controls.Add(this.airCoolerMatMarkupEdit);
            this.Controls.Add(this.airCoolerHighAlloyFactor);
            this.Controls.Add(this.myLabelControl2);
            this.Controls.Add(this.airCoolerLowAlloyFactor);
            this.Controls.Add(this.airCoolerCarbonSteelFactor);
            this.Controls.Add(this.airCoolerLaborRateEditor);
            this.Name = "EquipmentRatesUserControl";
            this.Size = new System.Drawing.Size(299, 178);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }    
}
