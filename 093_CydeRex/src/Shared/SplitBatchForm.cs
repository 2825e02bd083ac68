using System.Windows.Forms;

namespace CydeRex.Shared
{
	/// <summary>
	/// Asks how many items each batch may hold when a price batch is split; 0 splits nothing.
	/// </summary>
	public class SplitBatchForm : Form
	{
		private DevExpress.XtraEditors.LabelControl maxItemsLabel;
		private DevExpress.XtraEditors.SpinEdit maxItemsSpinEdit;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;

		public SplitBatchForm()
		{
			InitializeComponent();
		}

		public int MaxItemsPerBatch => (int)maxItemsSpinEdit.Value;

		private void InitializeComponent()
		{
			this.maxItemsLabel = new DevExpress.XtraEditors.LabelControl();
			this.maxItemsSpinEdit = new DevExpress.XtraEditors.SpinEdit();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.maxItemsLabel.Location = new System.Drawing.Point(12, 15);
			this.maxItemsLabel.Text = "Maximum items per batch";
			this.maxItemsSpinEdit.EditValue = 0m;
			this.maxItemsSpinEdit.Location = new System.Drawing.Point(160, 12);
			this.maxItemsSpinEdit.Name = "maxItemsSpinEdit";
			this.maxItemsSpinEdit.Properties.IsFloatValue = false;
			this.maxItemsSpinEdit.Properties.MaxValue = 100000m;
			this.maxItemsSpinEdit.Size = new System.Drawing.Size(80, 20);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(84, 46);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "Split";
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(165, 46);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(252, 81);
			this.Controls.AddRange(new Control[] { this.maxItemsLabel, this.maxItemsSpinEdit, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SplitBatchForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Split Batch";
			this.ResumeLayout(false);
		}
	}
}
