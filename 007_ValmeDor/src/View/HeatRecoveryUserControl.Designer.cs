using ValmeDor.Controls;

namespace ValmeDor.View
{
    partial class HeatRecoveryUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected MeasurableTextEdit heatRecoverOnStreamTimeEdit;
        protected MeasurableTextEdit heatValueEdit;
        protected MeasurableTextEdit heatRecoveryDutyEditor;
        protected MeasurableTextEdit heatRecoveryDutyMultiplierEdit;
        protected MeasurableTextEdit heatEmissionsFactor;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.heatRecoverOnStreamTimeEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.heatValueEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.heatRecoveryDutyEditor = new ValmeDor.Controls.MeasurableTextEdit();
            this.heatRecoveryDutyMultiplierEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.heatEmissionsFactor = new ValmeDor.Controls.MeasurableTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // heatRecoverOnStreamTimeEdit
            // 
            this.heatRecoverOnStreamTimeEdit.AllowUomSwitching = true;
            this.heatRecoverOnStreamTimeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.heatRecoverOnStreamTimeEdit.CaptionText = "On-stream time";
            this.heatRecoverOnStreamTimeEdit.CausesValidation = false;
            this.heatRecoverOnStreamTimeEdit.DataAnnotationDisplayNameDisabled = false;
            this.heatRecoverOnStreamTimeEdit.Description = null;
            this.heatRecoverOnStreamTimeEdit.DisplayName = null;
            this.heatRecoverOnStreamTimeEdit.EditorOffset = 122;
            this.heatRecoverOnStreamTimeEdit.EditorWidth = 100;
            this.heatRecoverOnStreamTimeEdit.FormatString = "###0.####";
            this.heatRecoverOnStreamTimeEdit.HideControlWithEmptyNullValue = false;
            this.heatRecoverOnStreamTimeEdit.IsDataRequired = true;
            this.heatRecoverOnStreamTimeEdit.IsReadOnly = false;
            this.heatRecoverOnStreamTimeEdit.Location = new System.Drawing.Point(5, 161);
            this.heatRecoverOnStreamTimeEdit.Name = "heatRecoverOnStreamTimeEdit";
            this.heatRecoverOnStreamTimeEdit.NullValueText = "Required";
            this.heatRecoverOnStreamTimeEdit.Size = new System.Drawing.Size(295, 20);
            this.heatRecoverOnStreamTimeEdit.TabIndex = 5;
            this.heatRecoverOnStreamTimeEdit.ToolTipText = "";
            this.heatRecoverOnStreamTimeEdit.UomText = "";
            this.heatRecoverOnStreamTimeEdit.UseDataAnnotations = true;
            // 
            // heatValueEdit
            // 
            this.heatValueEdit.AllowUomSwitching = true;
            this.heatValueEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.heatValueEdit.CaptionText = "Heat value";
            this.heatValueEdit.CausesValidation = false;
            this.heatValueEdit.DataAnnotationDisplayNameDisabled = false;
            this.heatValueEdit.Description = null;
            this.heatValueEdit.DisplayName = null;
            this.heatValueEdit.EditorOffset = 122;
            this.heatValueEdit.EditorWidth = 100;
            this.heatValueEdit.FormatString = "###0.####";
            this.heatValueEdit.HideControlWithEmptyNullValue = false;
            this.heatValueEdit.IsDataRequired = true;
            this.heatValueEdit.IsReadOnly = false;
            this.heatValueEdit.Location = new System.Drawing.Point(5, 57);
            this.heatValueEdit.Name = "heatValueEdit";
            this.heatValueEdit.NullValueText = "Program";
            this.heatValueEdit.Size = new System.Drawing.Size(295, 20);
            this.heatValueEdit.TabIndex = 2;
            this.heatValueEdit.ToolTipText = "";
            this.heatValueEdit.UomText = "";
            this.heatValueEdit.UseDataAnnotations = true;
            // 
            // heatRecoveryDutyEditor
            // 
            this.heatRecoveryDutyEditor.AllowUomSwitching = true;
            this.heatRecoveryDutyEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.heatRecoveryDutyEditor.CaptionText = "Duty";
            this.heatRecoveryDutyEditor.CausesValidation = false;
            this.heatRecoveryDutyEditor.DataAnnotationDisplayNameDisabled = false;
            this.heatRecoveryDutyEditor.Description = null;
            this.heatRecoveryDutyEditor.DisplayName = null;
            this.heatRecoveryDutyEditor.EditorOffset = 122;
            this.heatRecoveryDutyEditor.EditorWidth = 100;
            this.heatRecoveryDutyEditor.FormatString = "###0.####";
            this.heatRecoveryDutyEditor.HideControlWithEmptyNullValue = false;
            this.heatRecoveryDutyEditor.IsDataRequired = true;
            this.heatRecoveryDutyEditor.IsReadOnly = false;
            this.heatRecoveryDutyEditor.Location = new System.Drawing.Point(5, 109);
            this.heatRecoveryDutyEditor.Name = "heatRecoveryDutyEditor";
            this.heatRecoveryDutyEditor.NullValueText = "Required";
            this.heatRecoveryDutyEditor.Size = new System.Drawing.Size(295, 20);
            this.heatRecoveryDutyEditor.TabIndex = 3;
            this.heatRecoveryDutyEditor.ToolTipText = "";
            this.heatRecoveryDutyEditor.UomText = "";
            this.heatRecoveryDutyEditor.UseDataAnnotations = true;
            // 
            // heatRecoveryDutyMultiplierEdit
            // 
            this.heatRecoveryDutyMultiplierEdit.AllowUomSwitching = false;
            this.heatRecoveryDutyMultiplierEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.heatRecoveryDutyMultiplierEdit.CaptionText = "Duty Multiplier";
            this.heatRecoveryDutyMultiplierEdit.CausesValidation = false;
            this.heatRecoveryDutyMultiplierEdit.DataAnnotationDisplayNameDisabled = false;
            this.heatRecoveryDutyMultiplierEdit.Description = null;
            this.heatRecoveryDutyMultiplierEdit.DisplayName = null;
            this.heatRecoveryDutyMultiplierEdit.EditorOffset = 122;
            this.heatRecoveryDutyMultiplierEdit.EditorWidth = 100;
            this.heatRecoveryDutyMultiplierEdit.FormatString = "###0.####";
            this.heatRecoveryDutyMultiplierEdit.HideControlWithEmptyNullValue = false;
            this.heatRecoveryDutyMultiplierEdit.IsDataRequired = true;
            this.heatRecoveryDutyMultiplierEdit.IsReadOnly = false;
            this.heatRecoveryDutyMultiplierEdit.Location = new System.Drawing.Point(5, 135);
            this.heatRecoveryDutyMultiplierEdit.Name = "heatRecoveryDutyMultiplierEdit";
            this.heatRecoveryDutyMultiplierEdit.NullValueText = "Required";
            this.heatRecoveryDutyMultiplierEdit.Size = new System.Drawing.Size(295, 20);
            this.heatRecoveryDutyMultiplierEdit.TabIndex = 4;
            this.heatRecoveryDutyMultiplierEdit.ToolTipText = "";
            this.heatRecoveryDutyMultiplierEdit.UomText = "";
            this.heatRecoveryDutyMultiplierEdit.UseDataAnnotations = true;
            // 
            // heatEmissionsFactor
            // 
            this.heatEmissionsFactor.AllowUomSwitching = true;
            this.heatEmissionsFactor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.heatEmissionsFactor.CaptionText = "Heat emissions factor";
            this.heatEmissionsFactor.CausesValidation = false;
            this.heatEmissionsFactor.DataAnnotationDisplayNameDisabled = false;
            this.heatEmissionsFactor.Description = null;
            this.heatEmissionsFactor.DisplayName = null;
            this.heatEmissionsFactor.EditorOffset = 122;
            this.heatEmissionsFactor.EditorWidth = 100;
            this.heatEmissionsFactor.FormatString = "###0.####";
            this.heatEmissionsFactor.HideControlWithEmptyNullValue = false;
            this.heatEmissionsFactor.IsDataRequired = true;
            this.heatEmissionsFactor.IsReadOnly = false;
            this.heatEmissionsFactor.Location = new System.Drawing.Point(5, 83);
            this.heatEmissionsFactor.Name = "heatEmissionsFactor";
            this.heatEmissionsFactor.NullValueText = "Program";
            this.heatEmissionsFactor.Size = new System.Drawing.Size(295, 20);
            this.heatEmissionsFactor.TabIndex = 54;
            this.heatEmissionsFactor.ToolTipText = "";
            this.heatEmissionsFactor.UomText = "";
            this.heatEmissionsFactor.UseDataAnnotations = true;
            // 
            // HeatRecoveryUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.heatEmissionsFactor);
            this.Controls.Add(this.heatRecoveryDutyMultiplierEdit);
            this.Controls.Add(this.heatRecoverOnStreamTimeEdit);
            this.Controls.Add(this.heatValueEdit);
            this.Controls.Add(this.heatRecoveryDutyEditor);
            this.Name = "HeatRecoveryUserControl";
            this.Size = new System.Drawing.Size(339, 187);
            this.Controls.SetChildIndex(this.eventDescriptionEdit, 0);
            this.Controls.SetChildIndex(this.eventDescLabel, 0);
            this.Controls.SetChildIndex(this.eventStartDelayEdit, 0);
            this.Controls.SetChildIndex(this.heatRecoveryDutyEditor, 0);
            this.Controls.SetChildIndex(this.heatValueEdit, 0);
            this.Controls.SetChildIndex(this.heatRecoverOnStreamTimeEdit, 0);
            this.Controls.SetChildIndex(this.heatRecoveryDutyMultiplierEdit, 0);
            this.Controls.SetChildIndex(this.heatEmissionsFactor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.eventDescriptionEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
