using System.Windows.Forms;

namespace CydeRex.Shared
{
	/// <summary>
	/// Asks whether a POS update sends all the batch's items or only those changed since the last one.
	/// </summary>
	public class UpdatePosPrompt : Form
	{
		private DevExpress.XtraEditors.CheckEdit allItemsCheckEdit;
		private DevExpress.XtraEditors.CheckEdit changedItemsCheckEdit;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;

		public UpdatePosPrompt(bool allItems)
		{
			InitializeComponent();
			allItemsCheckEdit.Checked = allItems;
			changedItemsCheckEdit.Checked = !allItems;
		}

		public bool AllItems => allItemsCheckEdit.Checked;

		private void InitializeComponent()
		{
			this.allItemsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.changedItemsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.allItemsCheckEdit.Location = new System.Drawing.Point(12, 12);
			this.allItemsCheckEdit.Name = "allItemsCheckEdit";
			this.allItemsCheckEdit.Properties.Caption = "All items in the batch";
			this.allItemsCheckEdit.Properties.RadioGroupIndex = 1;
			this.allItemsCheckEdit.Size = new System.Drawing.Size(220, 19);
			this.changedItemsCheckEdit.Location = new System.Drawing.Point(12, 37);
			this.changedItemsCheckEdit.Name = "changedItemsCheckEdit";
			this.changedItemsCheckEdit.Properties.Caption = "Changed items only";
			this.changedItemsCheckEdit.Properties.RadioGroupIndex = 1;
			this.changedItemsCheckEdit.Size = new System.Drawing.Size(220, 19);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(76, 70);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "Update";
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(157, 70);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(244, 105);
			this.Controls.AddRange(new Control[] { this.allItemsCheckEdit, this.changedItemsCheckEdit, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdatePosPrompt";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Update POS";
			this.ResumeLayout(false);
		}
	}
}
