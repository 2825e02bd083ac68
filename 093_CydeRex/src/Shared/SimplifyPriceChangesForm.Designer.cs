namespace CydeRex.Shared
{
	partial class SimplifyPriceChangesForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblHelp = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.chkRemoveNotChanging = new DevExpress.XtraEditors.CheckEdit();
			this.chkApplyPvNo = new DevExpress.XtraEditors.CheckEdit();
			this.lblStatusMsg1 = new DevExpress.XtraEditors.LabelControl();
			this.lblStatusMsg2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.chkRemoveNotChanging.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkApplyPvNo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblHelp
			// 
			this.lblHelp.AllowHtmlString = true;
			this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblHelp.Location = new System.Drawing.Point(15, 12);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Size = new System.Drawing.Size(314, 26);
			this.lblHelp.TabIndex = 13;
			this.lblHelp.Text = "Simplify <b>{count}</b> price change batches";
			this.lblHelp.UseMnemonic = false;
			// 
			// labelControl1
			// 
			this.labelControl1.AllowHtmlString = true;
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Appearance.Options.UseForeColor = true;
			this.labelControl1.Location = new System.Drawing.Point(15, 127);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(276, 13);
			this.labelControl1.TabIndex = 16;
			this.labelControl1.Text = "* Only batches without end dates will be affected";
			this.labelControl1.UseMnemonic = false;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(163, 246);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(80, 23);
			this.btnOk.TabIndex = 17;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(249, 246);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 18;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// chkRemoveNotChanging
			// 
			this.chkRemoveNotChanging.EditValue = true;
			this.chkRemoveNotChanging.Location = new System.Drawing.Point(15, 62);
			this.chkRemoveNotChanging.Name = "chkRemoveNotChanging";
			this.chkRemoveNotChanging.Properties.Caption = "If price is NOT CHANGING, remove from batch";
			this.chkRemoveNotChanging.Size = new System.Drawing.Size(314, 19);
			this.chkRemoveNotChanging.TabIndex = 22;
			this.chkRemoveNotChanging.CheckedChanged += new System.EventHandler(this.chkRemoveNotChanging_CheckedChanged);
			// 
			// chkApplyPvNo
			// 
			this.chkApplyPvNo.EditValue = true;
			this.chkApplyPvNo.Location = new System.Drawing.Point(15, 87);
			this.chkApplyPvNo.Name = "chkApplyPvNo";
			this.chkApplyPvNo.Properties.Caption = "Apply PosValid=No price changes and remove from batch";
			this.chkApplyPvNo.Size = new System.Drawing.Size(314, 19);
			this.chkApplyPvNo.TabIndex = 23;
			this.chkApplyPvNo.CheckedChanged += new System.EventHandler(this.chkApplyPvNo_CheckedChanged);
			// 
			// lblStatusMsg1
			// 
			this.lblStatusMsg1.AllowHtmlString = true;
			this.lblStatusMsg1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.lblStatusMsg1.Appearance.Options.UseBackColor = true;
			this.lblStatusMsg1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblStatusMsg1.Location = new System.Drawing.Point(11, 179);
			this.lblStatusMsg1.Name = "lblStatusMsg1";
			this.lblStatusMsg1.Size = new System.Drawing.Size(314, 26);
			this.lblStatusMsg1.TabIndex = 24;
			this.lblStatusMsg1.UseMnemonic = false;
			this.lblStatusMsg1.Visible = false;
			// 
			// lblStatusMsg2
			// 
			this.lblStatusMsg2.AllowHtmlString = true;
			this.lblStatusMsg2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.lblStatusMsg2.Appearance.Options.UseBackColor = true;
			this.lblStatusMsg2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblStatusMsg2.Location = new System.Drawing.Point(11, 207);
			this.lblStatusMsg2.Name = "lblStatusMsg2";
			this.lblStatusMsg2.Size = new System.Drawing.Size(314, 26);
			this.lblStatusMsg2.TabIndex = 25;
			this.lblStatusMsg2.UseMnemonic = false;
			this.lblStatusMsg2.Visible = false;
			// 
			// labelControl2
			// 
			this.labelControl2.AllowHtmlString = true;
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Appearance.Options.UseForeColor = true;
			this.labelControl2.Location = new System.Drawing.Point(15, 146);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(200, 13);
			this.labelControl2.TabIndex = 26;
			this.labelControl2.Text = "* Empty batches will not be deleted";
			this.labelControl2.UseMnemonic = false;
			// 
			// SimplifyPriceChangesForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(341, 281);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.lblStatusMsg2);
			this.Controls.Add(this.lblStatusMsg1);
			this.Controls.Add(this.chkApplyPvNo);
			this.Controls.Add(this.chkRemoveNotChanging);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.lblHelp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SimplifyPriceChangesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Simplify Price Changes";
			this.Shown += new System.EventHandler(this.SimplifyPriceChangeBatchesForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.chkRemoveNotChanging.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkApplyPvNo.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.LabelControl lblHelp;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.CheckEdit chkRemoveNotChanging;
		private DevExpress.XtraEditors.CheckEdit chkApplyPvNo;
		private DevExpress.XtraEditors.LabelControl lblStatusMsg1;
		private DevExpress.XtraEditors.LabelControl lblStatusMsg2;
		private DevExpress.XtraEditors.LabelControl labelControl2;
	}
}
