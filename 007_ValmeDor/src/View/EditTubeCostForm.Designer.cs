namespace ValmeDor.View
{
    partial class EditTubeCostForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditTubeCostForm));
            this.componentPriceFactorBindingSource = new System.Windows.Forms.BindingSource();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.excelButton1 = new ValmeDor.Controls.ExcelButton();
            this.seamlessTubePriceEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.tubeODEdit = new ValmeDor.Controls.MeasurableComboBoxEdit();
            this.tubeThicknessEdit = new ValmeDor.Controls.MeasurableComboBoxEdit();
            this.weldedTubePriceEdit = new ValmeDor.Controls.MeasurableTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.componentPriceFactorBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // componentPriceFactorBindingSource
            // 
            this.componentPriceFactorBindingSource.DataSource = typeof(ValmeDor.Calc.PricePoint);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "tube material";
            // 
            // excelButton1
            // 
            this.excelButton1.Location = new System.Drawing.Point(216, 191);
            this.excelButton1.LookAndFeel.SkinName = "Seven Classic";
            this.excelButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.excelButton1.Name = "excelButton1";
            this.excelButton1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.excelButton1.Size = new System.Drawing.Size(75, 23);
            this.excelButton1.TabIndex = 9;
            this.excelButton1.Text = "Close";
            // 
            // seamlessTubePriceEdit
            // 
            this.seamlessTubePriceEdit.AllowUomSwitching = false;
            this.seamlessTubePriceEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.seamlessTubePriceEdit.CaptionText = "Seamless tube price";
            this.seamlessTubePriceEdit.CausesValidation = false;
            this.seamlessTubePriceEdit.DataAnnotationDisplayNameDisabled = false;
            this.seamlessTubePriceEdit.Description = null;
            this.seamlessTubePriceEdit.DisplayName = null;
            this.seamlessTubePriceEdit.EditorOffset = 100;
            this.seamlessTubePriceEdit.EditorWidth = 100;
            this.seamlessTubePriceEdit.FormatString = "###0.####";
            this.seamlessTubePriceEdit.HideControlWithEmptyNullValue = false;
            this.seamlessTubePriceEdit.IsDataRequired = false;
            this.seamlessTubePriceEdit.IsReadOnly = false;
            this.seamlessTubePriceEdit.Location = new System.Drawing.Point(12, 62);
            this.seamlessTubePriceEdit.Name = "seamlessTubePriceEdit";
            this.seamlessTubePriceEdit.NullValueText = "Required";
            this.seamlessTubePriceEdit.Size = new System.Drawing.Size(279, 20);
            this.seamlessTubePriceEdit.TabIndex = 8;
            this.seamlessTubePriceEdit.ToolTipText = "";
            this.seamlessTubePriceEdit.UomText = "";
            this.seamlessTubePriceEdit.UseDataAnnotations = true;
            // 
            // tubeODEdit
            // 
            this.tubeODEdit.AllowUomSwitching = true;
            this.tubeODEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubeODEdit.CaptionText = "Tube OD";
            this.tubeODEdit.CausesValidation = false;
            this.tubeODEdit.Description = null;
            this.tubeODEdit.DisplayName = null;
            this.tubeODEdit.EditorOffset = 100;
            this.tubeODEdit.EditorWidth = 100;
            this.tubeODEdit.FormatString = "###0.####";
            this.tubeODEdit.IsDataRequired = true;
            this.tubeODEdit.IsReadOnly = true;
            this.tubeODEdit.Location = new System.Drawing.Point(12, 114);
            this.tubeODEdit.Name = "tubeODEdit";
            this.tubeODEdit.NullValueText = "Required";
            this.tubeODEdit.Size = new System.Drawing.Size(279, 20);
            this.tubeODEdit.TabIndex = 7;
            this.tubeODEdit.ToolTipText = "Tube OD";
            this.tubeODEdit.UomText = "";
            // 
            // tubeThicknessEdit
            // 
            this.tubeThicknessEdit.AllowUomSwitching = false;
            this.tubeThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tubeThicknessEdit.CaptionText = "Tube thickness";
            this.tubeThicknessEdit.CausesValidation = false;
            this.tubeThicknessEdit.Description = null;
            this.tubeThicknessEdit.DisplayName = null;
            this.tubeThicknessEdit.EditorOffset = 100;
            this.tubeThicknessEdit.EditorWidth = 100;
            this.tubeThicknessEdit.FormatString = "###0.####";
            this.tubeThicknessEdit.IsDataRequired = true;
            this.tubeThicknessEdit.IsReadOnly = false;
            this.tubeThicknessEdit.Location = new System.Drawing.Point(12, 88);
            this.tubeThicknessEdit.Name = "tubeThicknessEdit";
            this.tubeThicknessEdit.NullValueText = "Required";
            this.tubeThicknessEdit.Size = new System.Drawing.Size(279, 20);
            this.tubeThicknessEdit.TabIndex = 6;
            this.tubeThicknessEdit.ToolTipText = "Tube thickness before finning";
            this.tubeThicknessEdit.UomText = "";
            // 
            // weldedTubePriceEdit
            // 
            this.weldedTubePriceEdit.AllowUomSwitching = false;
            this.weldedTubePriceEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.weldedTubePriceEdit.CaptionText = "Welded tube price";
            this.weldedTubePriceEdit.CausesValidation = false;
            this.weldedTubePriceEdit.DataAnnotationDisplayNameDisabled = false;
            this.weldedTubePriceEdit.Description = null;
            this.weldedTubePriceEdit.DisplayName = null;
            this.weldedTubePriceEdit.EditorOffset = 100;
            this.weldedTubePriceEdit.EditorWidth = 100;
            this.weldedTubePriceEdit.FormatString = "###0.####";
            this.weldedTubePriceEdit.HideControlWithEmptyNullValue = false;
            this.weldedTubePriceEdit.IsDataRequired = false;
            this.weldedTubePriceEdit.IsReadOnly = false;
            this.weldedTubePriceEdit.Location = new System.Drawing.Point(12, 36);
            this.weldedTubePriceEdit.Name = "weldedTubePriceEdit";
            this.weldedTubePriceEdit.NullValueText = "Required";
            this.weldedTubePriceEdit.Size = new System.Drawing.Size(279, 20);
            this.weldedTubePriceEdit.TabIndex = 1;
            this.weldedTubePriceEdit.ToolTipText = "";
            this.weldedTubePriceEdit.UomText = "";
            this.weldedTubePriceEdit.UseDataAnnotations = true;
            // 
            // EditTubeCostForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 226);
            this.Controls.Add(this.excelButton1);
            this.Controls.Add(this.seamlessTubePriceEdit);
            this.Controls.Add(this.tubeODEdit);
            this.Controls.Add(this.tubeThicknessEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.weldedTubePriceEdit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditTubeCostForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ValmeDor";
            ((System.ComponentModel.ISupportInitialize)(this.componentPriceFactorBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private ValmeDor.Controls.MeasurableTextEdit weldedTubePriceEdit;
        private System.Windows.Forms.BindingSource componentPriceFactorBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Controls.MeasurableComboBoxEdit tubeThicknessEdit;
        private Controls.MeasurableComboBoxEdit tubeODEdit;
        private Controls.MeasurableTextEdit seamlessTubePriceEdit;
        private Controls.ExcelButton excelButton1;
    }
}
