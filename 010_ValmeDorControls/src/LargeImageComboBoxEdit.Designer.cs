namespace ValmeDor.Controls
{
	partial class LargeImageComboBoxEdit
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
			this.myComboBoxEdit1 = new ValmeDor.Controls.MyImageComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.myComboBoxEdit1.Properties)).BeginInit();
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
			// myComboBoxEdit1
			// 
			this.myComboBoxEdit1.EvvotixValue = null;
			this.myComboBoxEdit1.Location = new System.Drawing.Point(93, 0);
			this.myComboBoxEdit1.Name = "myComboBoxEdit1";
			this.myComboBoxEdit1.Properties.AllowFocused = false;
			this.myComboBoxEdit1.Properties.Appearance.Options.UseTextOptions = true;
			this.myComboBoxEdit1.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.myComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.myComboBoxEdit1.Properties.DisplayFormat.FormatString = "###0.####";
			this.myComboBoxEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.myComboBoxEdit1.Properties.EditFormat.FormatString = "###0.####";
			this.myComboBoxEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.myComboBoxEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.myComboBoxEdit1.Size = new System.Drawing.Size(100, 20);
			this.myComboBoxEdit1.TabIndex = 3;
			// 
			// LargeImageComboBoxEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CausesValidation = false;
			this.Controls.Add(this.myComboBoxEdit1);
			this.Controls.Add(this.label);
			this.Name = "LargeImageComboBoxEdit";
			this.Size = new System.Drawing.Size(236, 20);
			((System.ComponentModel.ISupportInitialize)(this.myComboBoxEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl label;
		private MyImageComboBoxEdit myComboBoxEdit1;
	}
}
