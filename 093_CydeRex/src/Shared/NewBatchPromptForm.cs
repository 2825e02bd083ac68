using System;
using System.Windows.Forms;
using WELVANIX.UI;

namespace CydeRex.Shared
{
	/// <summary>
	/// Asks for the supplier, description and dates of a new cost or allowance batch. A cost batch
	/// has a start date only; an allowance batch runs from its start to its end date.
	/// </summary>
	public class NewBatchPromptForm : Form
	{
		private readonly VendorBatchType _batchType;
		private DevExpress.XtraEditors.LabelControl supplierLabel;
		private DevExpress.XtraEditors.TextEdit supplierIdTextEdit;
		private DevExpress.XtraEditors.LabelControl descriptionLabel;
		private DevExpress.XtraEditors.TextEdit descriptionTextEdit;
		private DevExpress.XtraEditors.LabelControl startDateLabel;
		private DevExpress.XtraEditors.DateEdit startDateDateEdit;
		private DevExpress.XtraEditors.LabelControl endDateLabel;
		private DevExpress.XtraEditors.DateEdit endDateDateEdit;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;

		public NewBatchPromptForm(VendorBatchType batchType) : this(batchType, null)
		{
		}

		public NewBatchPromptForm(VendorBatchType batchType, string supplierId)
		{
			_batchType = batchType;
			InitializeComponent();
			Text = batchType == VendorBatchType.CostBatch ? "New Cost Batch" : "New Allowance Batch";
			endDateLabel.Visible = endDateDateEdit.Visible = batchType == VendorBatchType.AllowanceBatch;
			supplierIdTextEdit.EditValue = supplierId;
			startDateDateEdit.DateTime = DateTime.Today;
			endDateDateEdit.DateTime = DateTime.Today;
		}

		public string SupplierId => (supplierIdTextEdit.Text ?? "").Trim();
		public string BatchDescription => (descriptionTextEdit.Text ?? "").Trim();
		public DateTime StartDate => startDateDateEdit.DateTime.Date;
		public DateTime EndDate => endDateDateEdit.DateTime.Date;

		private void okButton_Click(object sender, EventArgs e)
		{
			if (_batchType == VendorBatchType.AllowanceBatch && EndDate < StartDate)
			{
				Messenger.Warn("The end date is before the start date.", this);
				DialogResult = DialogResult.None;
			}
		}

		private void InitializeComponent()
		{
			this.supplierLabel = new DevExpress.XtraEditors.LabelControl();
			this.supplierIdTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
			this.descriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.startDateLabel = new DevExpress.XtraEditors.LabelControl();
			this.startDateDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.endDateLabel = new DevExpress.XtraEditors.LabelControl();
			this.endDateDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.supplierLabel.Location = new System.Drawing.Point(12, 15);
			this.supplierLabel.Text = "Supplier Id";
			this.supplierIdTextEdit.Location = new System.Drawing.Point(100, 12);
			this.supplierIdTextEdit.Name = "supplierIdTextEdit";
			this.supplierIdTextEdit.Size = new System.Drawing.Size(120, 20);
			this.descriptionLabel.Location = new System.Drawing.Point(12, 41);
			this.descriptionLabel.Text = "Description";
			this.descriptionTextEdit.Location = new System.Drawing.Point(100, 38);
			this.descriptionTextEdit.Name = "descriptionTextEdit";
			this.descriptionTextEdit.Size = new System.Drawing.Size(260, 20);
			this.startDateLabel.Location = new System.Drawing.Point(12, 67);
			this.startDateLabel.Text = "Start Date";
			this.startDateDateEdit.Location = new System.Drawing.Point(100, 64);
			this.startDateDateEdit.Name = "startDateDateEdit";
			this.startDateDateEdit.Size = new System.Drawing.Size(120, 20);
			this.endDateLabel.Location = new System.Drawing.Point(12, 93);
			this.endDateLabel.Text = "End Date";
			this.endDateDateEdit.Location = new System.Drawing.Point(100, 90);
			this.endDateDateEdit.Name = "endDateDateEdit";
			this.endDateDateEdit.Size = new System.Drawing.Size(120, 20);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(204, 124);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.okButton_Click);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(285, 124);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(372, 159);
			this.Controls.AddRange(new Control[] { this.supplierLabel, this.supplierIdTextEdit, this.descriptionLabel, this.descriptionTextEdit,
				this.startDateLabel, this.startDateDateEdit, this.endDateLabel, this.endDateDateEdit, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewBatchPromptForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
