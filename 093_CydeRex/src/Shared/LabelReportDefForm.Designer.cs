namespace CydeRex.Shared
{
	partial class LabelReportDefForm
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
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			this.disabledCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.colsPerPageTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.rowsPerPageTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelSizeLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.reportNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.outputTypeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
			((System.ComponentModel.ISupportInitialize)(this.disabledCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colsPerPageTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rowsPerPageTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelSizeLookupEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.outputTypeRadioGroup.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// disabledCheckEdit
			// 
			this.disabledCheckEdit.Location = new System.Drawing.Point(148, 176);
			this.disabledCheckEdit.Name = "disabledCheckEdit";
			this.disabledCheckEdit.Properties.Caption = "Disable this design";
			this.disabledCheckEdit.Size = new System.Drawing.Size(125, 19);
			this.disabledCheckEdit.TabIndex = 12;
			// 
			// colsPerPageTextEdit
			// 
			this.colsPerPageTextEdit.Location = new System.Drawing.Point(206, 95);
			this.colsPerPageTextEdit.Name = "colsPerPageTextEdit";
			this.colsPerPageTextEdit.Properties.DisplayFormat.FormatString = "n0";
			this.colsPerPageTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colsPerPageTextEdit.Properties.Mask.EditMask = "\\d{1,2}";
			this.colsPerPageTextEdit.Properties.Mask.IgnoreMaskBlank = false;
			this.colsPerPageTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.colsPerPageTextEdit.Properties.Mask.SaveLiteral = false;
			this.colsPerPageTextEdit.Properties.Mask.ShowPlaceHolders = false;
			this.colsPerPageTextEdit.Size = new System.Drawing.Size(67, 20);
			this.colsPerPageTextEdit.TabIndex = 9;
			conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
			conditionValidationRule1.ErrorText = "Enter 1-99";
			conditionValidationRule1.Value1 = 0;
			this.dxValidationProvider1.SetValidationRule(this.colsPerPageTextEdit, conditionValidationRule1);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(148, 98);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(48, 13);
			this.labelControl5.TabIndex = 8;
			this.labelControl5.Text = "Cols/Page";
			// 
			// rowsPerPageTextEdit
			// 
			this.rowsPerPageTextEdit.Location = new System.Drawing.Point(66, 95);
			this.rowsPerPageTextEdit.Name = "rowsPerPageTextEdit";
			this.rowsPerPageTextEdit.Properties.DisplayFormat.FormatString = "n0";
			this.rowsPerPageTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.rowsPerPageTextEdit.Properties.Mask.EditMask = "\\d{1,2}";
			this.rowsPerPageTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.rowsPerPageTextEdit.Properties.Mask.SaveLiteral = false;
			this.rowsPerPageTextEdit.Properties.Mask.ShowPlaceHolders = false;
			this.rowsPerPageTextEdit.Size = new System.Drawing.Size(67, 20);
			this.rowsPerPageTextEdit.TabIndex = 7;
			conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
			conditionValidationRule3.ErrorText = "Enter 1-99";
			conditionValidationRule3.Value1 = 0;
			this.dxValidationProvider1.SetValidationRule(this.rowsPerPageTextEdit, conditionValidationRule3);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(8, 98);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(54, 13);
			this.labelControl4.TabIndex = 6;
			this.labelControl4.Text = "Rows/Page";
			// 
			// labelSizeLookupEdit
			// 
			this.labelSizeLookupEdit.Location = new System.Drawing.Point(66, 69);
			this.labelSizeLookupEdit.Name = "labelSizeLookupEdit";
			this.labelSizeLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.labelSizeLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LabelType", "Type", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LabelDescription", 50, "Description")});
			this.labelSizeLookupEdit.Properties.DisplayMember = "LabelDescription";
			this.labelSizeLookupEdit.Properties.ValueMember = "LabelType";
			this.labelSizeLookupEdit.Size = new System.Drawing.Size(207, 20);
			this.labelSizeLookupEdit.TabIndex = 5;
			conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule4.ErrorText = "Required Field.";
			this.dxValidationProvider1.SetValidationRule(this.labelSizeLookupEdit, conditionValidationRule4);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(8, 72);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(51, 13);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = "Label Size:";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(8, 41);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(28, 13);
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Text = "Type:";
			// 
			// reportNameTextEdit
			// 
			this.reportNameTextEdit.Location = new System.Drawing.Point(66, 12);
			this.reportNameTextEdit.Name = "reportNameTextEdit";
			this.reportNameTextEdit.Size = new System.Drawing.Size(207, 20);
			this.reportNameTextEdit.TabIndex = 1;
			conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule5.ErrorText = "Required Field.";
			this.dxValidationProvider1.SetValidationRule(this.reportNameTextEdit, conditionValidationRule5);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(8, 15);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(31, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Name:";
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(198, 130);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 11;
			this.cancelButton.Text = "Cancel";
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(121, 130);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 10;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// dxValidationProvider1
			// 
			this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
			// 
			// outputTypeRadioGroup
			// 
			this.outputTypeRadioGroup.EditValue = "ShelfLabel";
			this.outputTypeRadioGroup.Location = new System.Drawing.Point(66, 39);
			this.outputTypeRadioGroup.Name = "outputTypeRadioGroup";
			this.outputTypeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ShelfLabel", "ShelfLabel"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Sign", "Sign")});
			this.outputTypeRadioGroup.Size = new System.Drawing.Size(207, 24);
			this.outputTypeRadioGroup.TabIndex = 3;
			// 
			// LabelReportDefForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(285, 197);
			this.Controls.Add(this.outputTypeRadioGroup);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.disabledCheckEdit);
			this.Controls.Add(this.colsPerPageTextEdit);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.rowsPerPageTextEdit);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelSizeLookupEdit);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.reportNameTextEdit);
			this.Controls.Add(this.labelControl1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LabelReportDefForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Label/Sign Design";
			this.Load += new System.EventHandler(this.LabelReportDefForm_Load);
			this.Shown += new System.EventHandler(this.LabelReportDefForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.disabledCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colsPerPageTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rowsPerPageTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelSizeLookupEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.outputTypeRadioGroup.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.CheckEdit disabledCheckEdit;
		private DevExpress.XtraEditors.TextEdit colsPerPageTextEdit;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit rowsPerPageTextEdit;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LookUpEdit labelSizeLookupEdit;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit reportNameTextEdit;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
		private DevExpress.XtraEditors.RadioGroup outputTypeRadioGroup;

	}
}
