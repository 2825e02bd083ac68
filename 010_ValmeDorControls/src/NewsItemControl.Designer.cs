namespace ValmeDor.Controls
{
    partial class NewsItemControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.hyperlinkLabel = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.descLabel = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // hyperlinkLabel
            // 
            this.hyperlinkLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.hyperlinkLabel.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.hyperlinkLabel.Appearance.Options.UseFont = true;
            this.hyperlinkLabel.Appearance.Options.UseForeColor = true;
            this.hyperlinkLabel.Appearance.Options.UseTextOptions = true;
            this.hyperlinkLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hyperlinkLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.hyperlinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.hyperlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.hyperlinkLabel.Location = new System.Drawing.Point(0, 0);
            this.hyperlinkLabel.Name = "hyperlinkLabel";
            this.hyperlinkLabel.Size = new System.Drawing.Size(276, 38);
            this.hyperlinkLabel.TabIndex = 0;
            this.hyperlinkLabel.Text = "September update for Web Apps and App Service Environments";
            this.hyperlinkLabel.Click += new System.EventHandler(this.hyperlinkLabel_Click);
            // 
            // descLabel
            // 
            this.descLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.descLabel.Appearance.Options.UseFont = true;
            this.descLabel.Appearance.Options.UseTextOptions = true;
            this.descLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.descLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descLabel.AutoEllipsis = true;
            this.descLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.descLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.descLabel.Location = new System.Drawing.Point(0, 38);
            this.descLabel.Name = "descLabel";
            this.descLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.descLabel.Size = new System.Drawing.Size(276, 16);
            this.descLabel.TabIndex = 1;
            this.descLabel.Text = "asdf";
            this.descLabel.Resize += new System.EventHandler(this.descLabel_Resize);
            // 
            // NewsItemControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.descLabel);
            this.Controls.Add(this.hyperlinkLabel);
            this.Name = "NewsItemControl";
            this.Size = new System.Drawing.Size(276, 96);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabel;
        private DevExpress.XtraEditors.LabelControl descLabel;
    }
}
