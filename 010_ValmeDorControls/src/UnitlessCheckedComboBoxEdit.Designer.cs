namespace ValmeDor.Controls
{
	partial class UnitlessCheckedComboBoxEdit
	{
		private System.ComponentModel.IContainer components = null;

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
			this.label = new DevExpress.XtraEditors.LabelControl();
			this.uomLabel = new DevExpress.XtraEditors.LabelControl();
			this.myCheckedComboBoxEdit1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.myCheckedComboBoxEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label
			// 
			this.label.Location = new System.Drawing.Point(0, 3);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(22, 13);
			this.label.TabIndex = 0;
			this.label.Text = "label";
			// 
			// uomLabel
			// 
			this.uomLabel.Location = new System.Drawing.Point(199, 3);
			this.uomLabel.Name = "uomLabel";
			this.uomLabel.Size = new System.Drawing.Size(0, 13);
			this.uomLabel.TabIndex = 4;
			// 
			// myCheckedComboBoxEdit1
			// 
			this.myCheckedComboBoxEdit1.Location = new System.Drawing.Point(93, 0);
			this.myCheckedComboBoxEdit1.Name = "myComboBoxEdit1";
			this.myCheckedComboBoxEdit1.Properties.AllowFocused = false;
			this.myCheckedComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.myCheckedComboBoxEdit1.Properties.DisplayFormat.FormatString = "###0.####";
			this.myCheckedComboBoxEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.myCheckedComboBoxEdit1.Properties.EditFormat.FormatString = "###0.####";
			this.myCheckedComboBoxEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.myCheckedComboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.myCheckedComboBoxEdit1.Size = new System.Drawing.Size(100, 20);
			this.myCheckedComboBoxEdit1.TabIndex = 3;
			// 
			// UnitlessCheckedComboBoxEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CausesValidation = false;
			this.Controls.Add(this.myCheckedComboBoxEdit1);
			this.Controls.Add(this.uomLabel);
			this.Controls.Add(this.label);
			this.Name = "UnitlessComboBoxEdit";
			this.Size = new System.Drawing.Size(236, 20);
			((System.ComponentModel.ISupportInitialize)(this.myCheckedComboBoxEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl label;
		private DevExpress.XtraEditors.LabelControl uomLabel;
		private DevExpress.XtraEditors.CheckedComboBoxEdit myCheckedComboBoxEdit1;
	}
}
