namespace WELVANIX.UI
{
  partial class PluginModule
  {
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.pnlProgress = new DevExpress.XtraEditors.PanelControl();
      this.lblProgress2 = new DevExpress.XtraEditors.LabelControl();
      this.lblProgress1 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.pnlProgress)).BeginInit();
      this.pnlProgress.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlProgress
      // 
      this.pnlProgress.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.pnlProgress.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.pnlProgress.ContentImage = CydeRex.UiCore.Properties.Resources.hourglass_32;
      this.pnlProgress.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlProgress.Controls.Add(this.lblProgress2);
      this.pnlProgress.Controls.Add(this.lblProgress1);
      this.pnlProgress.Location = new System.Drawing.Point(344, 157);
      this.pnlProgress.Name = "pnlProgress";
      this.pnlProgress.Size = new System.Drawing.Size(440, 75);
      this.pnlProgress.TabIndex = 0;
      this.pnlProgress.Visible = false;
      // 
      // lblProgress2
      // 
      this.lblProgress2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
      this.lblProgress2.Appearance.Options.UseFont = true;
      this.lblProgress2.Appearance.Options.UseTextOptions = true;
      this.lblProgress2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblProgress2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblProgress2.Location = new System.Drawing.Point(51, 43);
      this.lblProgress2.Name = "lblProgress2";
      this.lblProgress2.Size = new System.Drawing.Size(358, 17);
      this.lblProgress2.TabIndex = 1;
      this.lblProgress2.Text = "Please wait...";
      // 
      // lblProgress1
      // 
      this.lblProgress1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
      this.lblProgress1.Appearance.Options.UseFont = true;
      this.lblProgress1.Appearance.Options.UseTextOptions = true;
      this.lblProgress1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblProgress1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblProgress1.Location = new System.Drawing.Point(51, 17);
      this.lblProgress1.Name = "lblProgress1";
      this.lblProgress1.Size = new System.Drawing.Size(358, 23);
      this.lblProgress1.TabIndex = 0;
      this.lblProgress1.Text = "Working...";
      // 
      // PluginModule
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
      this.BackColor = System.Drawing.Color.White;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.pnlProgress);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "PluginModule";
      this.Size = new System.Drawing.Size(1128, 695);
      ((System.ComponentModel.ISupportInitialize)(this.pnlProgress)).EndInit();
      this.pnlProgress.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.PanelControl pnlProgress;
    private DevExpress.XtraEditors.LabelControl lblProgress2;
    private DevExpress.XtraEditors.LabelControl lblProgress1;
  }
}
