namespace ValmeDor.View
{
    partial class TuneShopRatesSetupForm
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
            this.myLabelControl4 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl1 = new ValmeDor.Controls.MyLabelControl();
            this.okBtn = new ValmeDor.Controls.ExcelButton();
            this.myImageComboBoxEdit1 = new ValmeDor.Controls.MyImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageComboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // myLabelControl4
            // 
            this.myLabelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.myLabelControl4.Location = new System.Drawing.Point(12, 12);
            this.myLabelControl4.Name = "myLabelControl4";
            this.myLabelControl4.Size = new System.Drawing.Size(279, 26);
            this.myLabelControl4.TabIndex = 9;
            this.myLabelControl4.Text = "Select the type of equipment that you would like to tune the shop rates";
            this.myLabelControl4.UseMnemonic = false;
            // 
            // myLabelControl1
            // 
            this.myLabelControl1.Location = new System.Drawing.Point(12, 79);
            this.myLabelControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(115, 13);
            this.myLabelControl1.TabIndex = 17;
            this.myLabelControl1.Text = "Process equipment type";
            this.myLabelControl1.UseMnemonic = false;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(216, 183);
            this.okBtn.LookAndFeel.SkinName = "Seven Classic";
            this.okBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okBtn.Name = "okBtn";
            this.okBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 16;
            this.okBtn.Text = "OK";
            // 
            // myImageComboBoxEdit1
            // 
            this.myImageComboBoxEdit1.EvvotixValue = null;
            this.myImageComboBoxEdit1.Location = new System.Drawing.Point(12, 96);
            this.myImageComboBoxEdit1.Name = "myImageComboBoxEdit1";
            this.myImageComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.myImageComboBoxEdit1.Size = new System.Drawing.Size(279, 20);
            this.myImageComboBoxEdit1.TabIndex = 18;
            // 
            // TuneShopRatesSetupForm
            // 
            this.AcceptButton = this.okBtn;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 218);
            this.Controls.Add(this.myImageComboBoxEdit1);
            this.Controls.Add(this.myLabelControl1);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.myLabelControl4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TuneShopRatesSetupForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Equipment Type";
            ((System.ComponentModel.ISupportInitialize)(this.myImageComboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ValmeDor.Controls.MyLabelControl myLabelControl4;
        private ValmeDor.Controls.MyLabelControl myLabelControl1;
        private ValmeDor.Controls.ExcelButton okBtn;
        private ValmeDor.Controls.MyImageComboBoxEdit myImageComboBoxEdit1;
    }
}
