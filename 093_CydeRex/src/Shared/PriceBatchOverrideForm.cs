using System.Windows.Forms;

namespace CydeRex.Shared
{
	/// <summary>
	/// Shows why a price batch needs an override to be sent and takes the override password, which
	/// the caller compares with the store's setting.
	/// </summary>
	public class PriceBatchOverrideForm : Form
	{
		private DevExpress.XtraEditors.LabelControl messageLabel;
		private DevExpress.XtraEditors.TextEdit passwordTextEdit;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;

		public PriceBatchOverrideForm(string message)
		{
			InitializeComponent();
			messageLabel.Text = message;
		}

		public string EnteredPassword => passwordTextEdit.Text;

		private void InitializeComponent()
		{
			this.messageLabel = new DevExpress.XtraEditors.LabelControl();
			this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.messageLabel.Location = new System.Drawing.Point(12, 12);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(300, 90);
			this.passwordTextEdit.Location = new System.Drawing.Point(12, 110);
			this.passwordTextEdit.Name = "passwordTextEdit";
			this.passwordTextEdit.Properties.PasswordChar = '*';
			this.passwordTextEdit.Size = new System.Drawing.Size(300, 20);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(156, 142);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "OK";
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(237, 142);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(324, 177);
			this.Controls.AddRange(new Control[] { this.messageLabel, this.passwordTextEdit, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PriceBatchOverrideForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Override Required";
			this.ResumeLayout(false);
		}
	}
}
