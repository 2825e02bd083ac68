using System;
using System.Windows.Forms;

namespace CydeRex.Shared
{
	/// <summary>
	/// Lets the user pick a department, sub-department, category, sub-category or class from the
	/// family-class tree; the caller reads the choice from the browser.
	/// </summary>
	public class BrowseCategoryClassForm : Form
	{
		public CydeRex.Controls.ZaltevelFamilyClassBrowser zaltevelFamilyClassBrowser1;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;

		public BrowseCategoryClassForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The tree loads the first time the form is shown; the form is kept and shown again with the
		/// last choice still selected.
		/// </summary>
		private void BrowseCategoryClassForm_Load(object sender, EventArgs e)
		{
			using (new CursorChanger())
				zaltevelFamilyClassBrowser1.Start();
		}

		private void InitializeComponent()
		{
			this.zaltevelFamilyClassBrowser1 = new CydeRex.Controls.ZaltevelFamilyClassBrowser();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.zaltevelFamilyClassBrowser1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.zaltevelFamilyClassBrowser1.Location = new System.Drawing.Point(12, 12);
			this.zaltevelFamilyClassBrowser1.Name = "zaltevelFamilyClassBrowser1";
			this.zaltevelFamilyClassBrowser1.Size = new System.Drawing.Size(400, 420);
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(256, 440);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "OK";
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(337, 440);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(424, 475);
			this.Controls.Add(this.zaltevelFamilyClassBrowser1);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Name = "BrowseCategoryClassForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Browse Category / Class";
			this.Load += new EventHandler(this.BrowseCategoryClassForm_Load);
			this.ResumeLayout(false);
		}
	}
}
