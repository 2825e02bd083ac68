/*
 * A WinForms panel for a utility operating event, built on OperatingEventUserControl. The
 * constructor creates the designer layout and fills the stream picker with the descriptions of
 * nine UtilityStream values. The picker's text editor is disabled, so only those listed entries
 * can be chosen. BindControls first runs the base bindings and then splits the rest across two
 * sources. The stream name, on-stream time and unit cost come from the operating event. The duty
 * and the duty multiplier come from the exchanger view model.
 */
using DevExpress.XtraEditors.Controls;
using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public class UtilityEventUserControl : OperatingEventUserControl
    {
        private System.ComponentModel.IContainer components = null;
        protected Controls.MeasurableTextEdit utilityOnStreamTimeEdit;
        protected Controls.MeasurableTextEdit utilityStreamUnitCostEditor;
        protected Controls.MeasurableTextEdit utilityStreamDutyEditor;
        private Controls.MyLabelControl utilStreamLbl;
        protected Controls.MyComboBoxEdit utilityStreamNameCB;
        protected Controls.MeasurableTextEdit utilityDutyMultiplierEdit;
        public UtilityEventUserControl()
        {
            this.InitializeComponent();

            // Items are display strings from Description(), so the bound StreamName holds that
            // text, and the list order here is the order shown in the drop-down.
            this.utilityStreamNameCB.Properties.Items.Add(UtilityStream.LowPressureSteam.Description());
            this.utilityStreamNameCB.Properties.Items.Add(UtilityStream.MediumPressureSteam.Description());
            this.utilityStreamNameCB.Properties.Items.Add(UtilityStream.HighPressureSteam.Description());
            this.utilityStreamNameCB.Properties.Items.Add(UtilityStream.On_Site_Generation.Description());
            this.utilityStreamNameCB.Properties.Items.Add(UtilityStream.Air_Cooler.Description());
            this.utilityStreamNameCB.Properties.Items.Add(UtilityStream.CoolingWater.Description());
            this.utilityStreamNameCB.Properties.Items.Add(UtilityStream.Electricity.Description());
            this.utilityStreamNameCB.Properties.Items.Add(UtilityStream.Fired_Heater.Description());
            this.utilityStreamNameCB.Properties.Items.Add(UtilityStream.Refrigeration.Description());
        }        
        public override void BindControls(OperatingEventViewModelBase operatingEvent, ExchViewModel exchViewModel)
        {
            base.BindControls(operatingEvent, exchViewModel);
            this.Bind(utilityStreamNameCB, operatingEvent, "StreamName");
            utilityOnStreamTimeEdit.BindData("OnStreamTime", "OnStreamTimeUom", operatingEvent, false);
            // Duty is read from and written to the exchanger view model, not the event, so every
            // event shown against that exchanger edits one shared duty value.
            utilityStreamDutyEditor.BindData("Duty", "DutyUom", exchViewModel, true);
utilityStreamUnitCostEditor.BindData("RecurringCostPerEnergyInput", "RecurringCostPerEnergyUom", operatingEvent, false);
            // A null unit property leaves the multiplier without a unit; this matches
            // AllowUomSwitching being false for this editor in InitializeComponent.
            utilityDutyMultiplierEdit.BindData("DutyMultiplier", null, exchViewModel, true);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.utilityOnStreamTimeEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.utilityStreamUnitCostEditor = new ValmeDor.Controls.MeasurableTextEdit();
            this.utilityStreamDutyEditor = new ValmeDor.Controls.MeasurableTextEdit();
            this.utilStreamLbl = new ValmeDor.Controls.MyLabelControl();
            this.utilityStreamNameCB = new ValmeDor.Controls.MyComboBoxEdit();
            this.utilityDutyMultiplierEdit = new Controls.MeasurableTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityStreamNameCB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // utilityOnStreamTimeEdit
            // 
            this.utilityOnStreamTimeEdit.AllowUomSwitching = true;
            this.utilityOnStreamTimeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.utilityOnStreamTimeEdit.CaptionText = "On-stream time";
            this.utilityOnStreamTimeEdit.CausesValidation = false;
            this.utilityOnStreamTimeEdit.DataAnnotationDisplayNameDisabled = false;
            this.utilityOnStreamTimeEdit.Description = null;
            this.utilityOnStreamTimeEdit.DisplayName = null;
            this.utilityOnStreamTimeEdit.EditorOffset = 122;
            this.utilityOnStreamTimeEdit.EditorWidth = 100;
            this.utilityOnStreamTimeEdit.FormatString = "###0.####";
            this.utilityOnStreamTimeEdit.HideControlWithEmptyNullValue = false;
            this.utilityOnStreamTimeEdit.IsDataRequired = true;
            this.utilityOnStreamTimeEdit.IsReadOnly = false;
            this.utilityOnStreamTimeEdit.Location = new System.Drawing.Point(5, 161);
            this.utilityOnStreamTimeEdit.Name = "utilityOnStreamTimeEdit";
            this.utilityOnStreamTimeEdit.NullValueText = "Required";
            this.utilityOnStreamTimeEdit.Size = new System.Drawing.Size(295, 20);
            this.utilityOnStreamTimeEdit.TabIndex = 6;
            this.utilityOnStreamTimeEdit.ToolTipText = "";
            this.utilityOnStreamTimeEdit.UomText = "";
            this.utilityOnStreamTimeEdit.UseDataAnnotations = true;
            // 
            // utilityStreamUnitCostEditor
            // 
            this.utilityStreamUnitCostEditor.AllowUomSwitching = true;
            this.utilityStreamUnitCostEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.utilityStreamUnitCostEditor.CaptionText = "Utility cost";
            this.utilityStreamUnitCostEditor.CausesValidation = false;
            this.utilityStreamUnitCostEditor.DataAnnotationDisplayNameDisabled = false;
            this.utilityStreamUnitCostEditor.Description = null;
            this.utilityStreamUnitCostEditor.DisplayName = null;
            this.utilityStreamUnitCostEditor.EditorOffset = 122;
            this.utilityStreamUnitCostEditor.EditorWidth = 100;
            this.utilityStreamUnitCostEditor.FormatString = "###0.####";
            this.utilityStreamUnitCostEditor.HideControlWithEmptyNullValue = false;
            this.utilityStreamUnitCostEditor.IsDataRequired = true;
            this.utilityStreamUnitCostEditor.IsReadOnly = false;
            this.utilityStreamUnitCostEditor.Location = new System.Drawing.Point(5, 83);
            this.utilityStreamUnitCostEditor.Name = "utilityStreamUnitCostEditor";
            this.utilityStreamUnitCostEditor.NullValueText = "Program";
            this.utilityStreamUnitCostEditor.Size = new System.Drawing.Size(295, 20);
            this.utilityStreamUnitCostEditor.TabIndex = 3;
            this.utilityStreamUnitCostEditor.ToolTipText = "";
            this.utilityStreamUnitCostEditor.UomText = "";
            this.utilityStreamUnitCostEditor.UseDataAnnotations = true;
            // 
            // utilityStreamDutyEditor
            // 
            this.utilityStreamDutyEditor.AllowUomSwitching = true;
            this.utilityStreamDutyEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.utilityStreamDutyEditor.CaptionText = "Duty";
            this.utilityStreamDutyEditor.CausesValidation = false;
            this.utilityStreamDutyEditor.DataAnnotationDisplayNameDisabled = false;
            this.utilityStreamDutyEditor.Description = null;
            this.utilityStreamDutyEditor.DisplayName = null;
            this.utilityStreamDutyEditor.EditorOffset = 122;
            this.utilityStreamDutyEditor.EditorWidth = 100;
            this.utilityStreamDutyEditor.FormatString = "###0.####";
            this.utilityStreamDutyEditor.HideControlWithEmptyNullValue = false;
            this.utilityStreamDutyEditor.IsDataRequired = true;
            this.utilityStreamDutyEditor.IsReadOnly = false;
            this.utilityStreamDutyEditor.Location = new System.Drawing.Point(5, 109);
            this.utilityStreamDutyEditor.Name = "utilityStreamDutyEditor";
            this.utilityStreamDutyEditor.NullValueText = "Required";
            this.utilityStreamDutyEditor.Size = new System.Drawing.Size(295, 20);
            this.utilityStreamDutyEditor.TabIndex = 4;
            this.utilityStreamDutyEditor.ToolTipText = "";
            this.utilityStreamDutyEditor.UomText = "";
            this.utilityStreamDutyEditor.UseDataAnnotations = true;
            // 
            // utilStreamLbl
            // 
            this.utilStreamLbl.Location = new System.Drawing.Point(5, 60);
            this.utilStreamLbl.Name = "utilStreamLbl";
            this.utilStreamLbl.Size = new System.Drawing.Size(63, 13);
            this.utilStreamLbl.TabIndex = 59;
            this.utilStreamLbl.Text = "Utility stream";
            this.utilStreamLbl.UseMnemonic = false;
            // 
            // utilityStreamNameCB
            // 
            this.utilityStreamNameCB.EvvotixValue = null;
            this.utilityStreamNameCB.Location = new System.Drawing.Point(127, 57);
            this.utilityStreamNameCB.MaxValue = null;
            this.utilityStreamNameCB.MinValue = null;
            this.utilityStreamNameCB.Name = "utilityStreamNameCB";
            this.utilityStreamNameCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.utilityStreamNameCB.Properties.DropDownRows = 20;
            this.utilityStreamNameCB.Properties.NullText = "Required";
            this.utilityStreamNameCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.utilityStreamNameCB.Size = new System.Drawing.Size(159, 20);
            this.utilityStreamNameCB.TabIndex = 2;
            // 
            // utilityDutyMultiplierEdit
            // 
            this.utilityDutyMultiplierEdit.AllowUomSwitching = false;
            this.utilityDutyMultiplierEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.utilityDutyMultiplierEdit.CaptionText = "Duty multiplier";
            this.utilityDutyMultiplierEdit.CausesValidation = false;
            this.utilityDutyMultiplierEdit.DataAnnotationDisplayNameDisabled = false;
            this.utilityDutyMultiplierEdit.Description = null;
            this.utilityDutyMultiplierEdit.DisplayName = null;
            this.utilityDutyMultiplierEdit.EditorOffset = 122;
            this.utilityDutyMultiplierEdit.EditorWidth = 100;
            this.utilityDutyMultiplierEdit.FormatString = "###0.####";
            this.utilityDutyMultiplierEdit.HideControlWithEmptyNullValue = false;
            this.utilityDutyMultiplierEdit.IsDataRequired = true;
            this.utilityDutyMultiplierEdit.IsReadOnly = false;
            this.utilityDutyMultiplierEdit.Location =  new System.Drawing.Point(5, 135);
            this.utilityDutyMultiplierEdit.Name = "utilityDutyMultiplierEdit";
            this.utilityDutyMultiplierEdit.NullValueText = "Required";
            this.utilityDutyMultiplierEdit.Size = new System.Drawing.Size(295, 20);
            this.utilityDutyMultiplierEdit.TabIndex = 5;
            this.utilityDutyMultiplierEdit.ToolTipText = "";
            this.utilityDutyMultiplierEdit.UomText = "";
            this.utilityDutyMultiplierEdit.UseDataAnnotations = true;
            // 
            // UtilityEventUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.utilityDutyMultiplierEdit);
            this.Controls.Add(this.utilityOnStreamTimeEdit);
            this.Controls.Add(this.utilityStreamUnitCostEditor);
            this.Controls.Add(this.utilityStreamDutyEditor);
            this.Controls.Add(this.utilStreamLbl);
            this.Controls.Add(this.utilityStreamNameCB);
            this.Name = "UtilityEventUserControl";
            this.Size = new System.Drawing.Size(327, 184);
            this.Controls.SetChildIndex(this.eventDescriptionEdit, 0);
            this.Controls.SetChildIndex(this.eventDescLabel, 0);
            this.Controls.SetChildIndex(this.eventStartDelayEdit, 0);
            this.Controls.SetChildIndex(this.utilityStreamNameCB, 0);
            this.Controls.SetChildIndex(this.utilStreamLbl, 0);
            this.Controls.SetChildIndex(this.utilityStreamDutyEditor, 0);
            this.Controls.SetChildIndex(this.utilityStreamUnitCostEditor, 0);
            this.Controls.SetChildIndex(this.utilityOnStreamTimeEdit, 0);
            this.Controls.SetChildIndex(this.utilityDutyMultiplierEdit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilityStreamNameCB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
