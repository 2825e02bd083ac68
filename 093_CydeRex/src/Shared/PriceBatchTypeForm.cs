using System;
using System.Windows.Forms;
using WELVANIX.UI;

namespace CydeRex.Shared
{
	/// <summary>
	/// Edits a price batch type: its group and name, its priority, and whether it affects pricing,
	/// is promoted or is disabled. A new type starts enabled.
	/// </summary>
	public class PriceBatchTypeForm : Form
	{
		private DevExpress.XtraEditors.LabelControl groupNameLabel;
		private DevExpress.XtraEditors.TextEdit groupNameTextEdit;
		private DevExpress.XtraEditors.LabelControl typeNameLabel;
		private DevExpress.XtraEditors.TextEdit typeNameTextEdit;
		private DevExpress.XtraEditors.LabelControl priorityLabel;
		private DevExpress.XtraEditors.SpinEdit prioritySpinEdit;
		private DevExpress.XtraEditors.CheckEdit affectsPricingCheckEdit;
		private DevExpress.XtraEditors.CheckEdit isPromotedCheckEdit;
		private DevExpress.XtraEditors.CheckEdit isDisabledCheckEdit;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;

		public PriceBatchTypeForm()
		{
			InitializeComponent();
			Text = "New Price Batch Type";
			isDisabledCheckEdit.Enabled = false;
		}

		public PriceBatchTypeForm(string groupName, string typeName, bool affectsPricing, short priority, bool isPromoted, bool isDisabled)
		{
			InitializeComponent();
			Text = "Edit Price Batch Type";
			groupNameTextEdit.Text = groupName;
			typeNameTextEdit.Text = typeName;
			affectsPricingCheckEdit.Checked = affectsPricing;
			prioritySpinEdit.Value = priority;
			isPromotedCheckEdit.Checked = isPromoted;
			isDisabledCheckEdit.Checked = isDisabled;
		}

		public string GroupName => groupNameTextEdit.Text.Trim();
		public string TypeName => typeNameTextEdit.Text.Trim();
		public short Priority => (short)prioritySpinEdit.Value;
		public bool AffectsPricing => affectsPricingCheckEdit.Checked;
		public bool IsPromoted => isPromotedCheckEdit.Checked;
		public bool IsDisabled => isDisabledCheckEdit.Checked;

		private void okButton_Click(object sender, EventArgs e)
		{
			if (TypeName.Length == 0 || GroupName.Length == 0)
			{
				Messenger.Warn("Enter a group and a type name.", this);
				DialogResult = DialogResult.None;
			}
		}

		private void InitializeComponent()
		{
			this.groupNameLabel = new DevExpress.XtraEditors.LabelControl();
			this.groupNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.typeNameLabel = new DevExpress.XtraEditors.LabelControl();
			this.typeNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.priorityLabel = new DevExpress.XtraEditors.LabelControl();
			this.prioritySpinEdit = new DevExpress.XtraEditors.SpinEdit();
			this.affectsPricingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.isPromotedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.isDisabledCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.groupNameLabel.Location = new System.Drawing.Point(12, 15);
			this.groupNameLabel.Text = "Group";
			this.groupNameTextEdit.Location = new System.Drawing.Point(90, 12);
			this.groupNameTextEdit.Name = "groupNameTextEdit";
			this.groupNameTextEdit.Size = new System.Drawing.Size(200, 20);
			this.typeNameLabel.Location = new System.Drawing.Point(12, 41);
			this.typeNameLabel.Text = "Type Name";
			this.typeNameTextEdit.Location = new System.Drawing.Point(90, 38);
			this.typeNameTextEdit.Name = "typeNameTextEdit";
			this.typeNameTextEdit.Size = new System.Drawing.Size(200, 20);
			this.priorityLabel.Location = new System.Drawing.Point(12, 67);
			this.priorityLabel.Text = "Priority";
			this.prioritySpinEdit.EditValue = 0m;
			this.prioritySpinEdit.Location = new System.Drawing.Point(90, 64);
			this.prioritySpinEdit.Name = "prioritySpinEdit";
			this.prioritySpinEdit.Properties.IsFloatValue = false;
			this.prioritySpinEdit.Properties.MaxValue = short.MaxValue;
			this.prioritySpinEdit.Size = new System.Drawing.Size(80, 20);
			this.affectsPricingCheckEdit.Location = new System.Drawing.Point(88, 90);
			this.affectsPricingCheckEdit.Name = "affectsPricingCheckEdit";
			this.affectsPricingCheckEdit.Properties.Caption = "Affects pricing";
			this.affectsPricingCheckEdit.Size = new System.Drawing.Size(200, 19);
			this.isPromotedCheckEdit.Location = new System.Drawing.Point(88, 113);
			this.isPromotedCheckEdit.Name = "isPromotedCheckEdit";
			this.isPromotedCheckEdit.Properties.Caption = "Promoted";
			this.isPromotedCheckEdit.Size = new System.Drawing.Size(200, 19);
			this.isDisabledCheckEdit.Location = new System.Drawing.Point(88, 136);
			this.isDisabledCheckEdit.Name = "isDisabledCheckEdit";
			this.isDisabledCheckEdit.Properties.Caption = "Disabled";
			this.isDisabledCheckEdit.Size = new System.Drawing.Size(200, 19);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(134, 168);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.okButton_Click);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(215, 168);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(302, 203);
			this.Controls.AddRange(new Control[] { this.groupNameLabel, this.groupNameTextEdit, this.typeNameLabel, this.typeNameTextEdit, this.priorityLabel,
				this.prioritySpinEdit, this.affectsPricingCheckEdit, this.isPromotedCheckEdit, this.isDisabledCheckEdit, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PriceBatchTypeForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
