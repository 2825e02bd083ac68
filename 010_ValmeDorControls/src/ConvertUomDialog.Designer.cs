namespace ValmeDor.Controls
{
    partial class ConvertUomDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl currentUomLabelControl;
        private DevExpress.XtraEditors.ListBoxControl uomListBoxControl;
        private DevExpress.XtraEditors.SimpleButton convertBtn;
        private DevExpress.XtraEditors.SimpleButton cancelBtn;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.currentUomLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.uomListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.convertBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.uomListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "From:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "To:";
            // 
            // currentUomLabelControl
            // 
            this.currentUomLabelControl.Location = new System.Drawing.Point(46, 12);
            this.currentUomLabelControl.Name = "currentUomLabelControl";
            this.currentUomLabelControl.Size = new System.Drawing.Size(63, 13);
            this.currentUomLabelControl.TabIndex = 4;
            this.currentUomLabelControl.Text = "labelControl3";
            // 
            // uomListBoxControl
            // 
            this.uomListBoxControl.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Selected;
            this.uomListBoxControl.ItemAutoHeight = true;
            this.uomListBoxControl.Location = new System.Drawing.Point(46, 36);
            this.uomListBoxControl.LookAndFeel.SkinName = "Office 2013";
            this.uomListBoxControl.Name = "uomListBoxControl";
            this.uomListBoxControl.ShowFocusRect = false;
            this.uomListBoxControl.Size = new System.Drawing.Size(169, 22);
            this.uomListBoxControl.TabIndex = 5;
            this.uomListBoxControl.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.uomListBoxControl_DrawItem);
            // 
            // convertBtn
            // 
            this.convertBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.convertBtn.Location = new System.Drawing.Point(59, 94);
            this.convertBtn.Name = "convertBtn";
            this.convertBtn.Size = new System.Drawing.Size(75, 23);
            this.convertBtn.TabIndex = 6;
            this.convertBtn.Text = "Convert";
            this.convertBtn.Click += new System.EventHandler(this.convertBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(140, 94);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 8;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // ConvertUomDialog
            // 
            this.AcceptButton = this.convertBtn;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(234, 129);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.convertBtn);
            this.Controls.Add(this.uomListBoxControl);
            this.Controls.Add(this.currentUomLabelControl);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Office 2013";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvertUomDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Convert Units";
            this.Load += new System.EventHandler(this.ConvertUomDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uomListBoxControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
