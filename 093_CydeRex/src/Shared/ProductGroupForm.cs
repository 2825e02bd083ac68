using System;
using System.Windows.Forms;
using WELVANIX.UI;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared
{
	/// <summary>
	/// Edits a product group (tag): its group and name, whether it is active and what it is used for.
	/// A new group starts active. OK writes the fields into TagEntity; the caller saves it.
	/// </summary>
	public class ProductGroupForm : Form
	{
		private DevExpress.XtraEditors.LabelControl tagGroupLabel;
		private DevExpress.XtraEditors.TextEdit tagGroupTextEdit;
		private DevExpress.XtraEditors.LabelControl tagNameLabel;
		private DevExpress.XtraEditors.TextEdit tagNameTextEdit;
		private DevExpress.XtraEditors.CheckEdit isActiveCheckEdit;
		private DevExpress.XtraEditors.CheckEdit useForPricingCheckEdit;
		private DevExpress.XtraEditors.CheckEdit useForAllowanceCheckEdit;
		private DevExpress.XtraEditors.CheckEdit useForCostBatchCheckEdit;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;

		public ProductGroupForm() : this(new TagEntity { IsActive = true })
		{
		}

		public ProductGroupForm(TagEntity tagEntity)
		{
			TagEntity = tagEntity;
			InitializeComponent();
			tagGroupTextEdit.Text = tagEntity.TagGroup;
			tagNameTextEdit.Text = tagEntity.TagName;
			isActiveCheckEdit.Checked = tagEntity.IsActive;
			useForPricingCheckEdit.Checked = tagEntity.UseForPricing;
			useForAllowanceCheckEdit.Checked = tagEntity.UseForAllowance;
			useForCostBatchCheckEdit.Checked = tagEntity.UseForCostBatch;
		}

		public TagEntity TagEntity { get; }

		private void okButton_Click(object sender, EventArgs e)
		{
			if (tagGroupTextEdit.Text.Trim().Length == 0 || tagNameTextEdit.Text.Trim().Length == 0)
			{
				Messenger.Warn("Enter a group and a name.", this);
				DialogResult = DialogResult.None;
				return;
			}
			TagEntity.TagGroup = tagGroupTextEdit.Text.Trim();
			TagEntity.TagName = tagNameTextEdit.Text.Trim();
			TagEntity.IsActive = isActiveCheckEdit.Checked;
			TagEntity.UseForPricing = useForPricingCheckEdit.Checked;
			TagEntity.UseForAllowance = useForAllowanceCheckEdit.Checked;
			TagEntity.UseForCostBatch = useForCostBatchCheckEdit.Checked;
		}

		private void InitializeComponent()
		{
			this.tagGroupLabel = new DevExpress.XtraEditors.LabelControl();
			this.tagGroupTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.tagNameLabel = new DevExpress.XtraEditors.LabelControl();
			this.tagNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.isActiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.useForPricingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.useForAllowanceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.useForCostBatchCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.tagGroupLabel.Location = new System.Drawing.Point(12, 15);
			this.tagGroupLabel.Text = "Group";
			this.tagGroupTextEdit.Location = new System.Drawing.Point(80, 12);
			this.tagGroupTextEdit.Name = "tagGroupTextEdit";
			this.tagGroupTextEdit.Size = new System.Drawing.Size(210, 20);
			this.tagNameLabel.Location = new System.Drawing.Point(12, 41);
			this.tagNameLabel.Text = "Name";
			this.tagNameTextEdit.Location = new System.Drawing.Point(80, 38);
			this.tagNameTextEdit.Name = "tagNameTextEdit";
			this.tagNameTextEdit.Size = new System.Drawing.Size(210, 20);
			this.isActiveCheckEdit.Location = new System.Drawing.Point(78, 64);
			this.isActiveCheckEdit.Name = "isActiveCheckEdit";
			this.isActiveCheckEdit.Properties.Caption = "Active";
			this.isActiveCheckEdit.Size = new System.Drawing.Size(200, 19);
			this.useForPricingCheckEdit.Location = new System.Drawing.Point(78, 87);
			this.useForPricingCheckEdit.Name = "useForPricingCheckEdit";
			this.useForPricingCheckEdit.Properties.Caption = "Use for pricing";
			this.useForPricingCheckEdit.Size = new System.Drawing.Size(200, 19);
			this.useForAllowanceCheckEdit.Location = new System.Drawing.Point(78, 110);
			this.useForAllowanceCheckEdit.Name = "useForAllowanceCheckEdit";
			this.useForAllowanceCheckEdit.Properties.Caption = "Use for allowances";
			this.useForAllowanceCheckEdit.Size = new System.Drawing.Size(200, 19);
			this.useForCostBatchCheckEdit.Location = new System.Drawing.Point(78, 133);
			this.useForCostBatchCheckEdit.Name = "useForCostBatchCheckEdit";
			this.useForCostBatchCheckEdit.Properties.Caption = "Use for cost batches";
			this.useForCostBatchCheckEdit.Size = new System.Drawing.Size(200, 19);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(134, 166);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.okButton_Click);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(215, 166);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(302, 201);
			this.Controls.AddRange(new Control[] { this.tagGroupLabel, this.tagGroupTextEdit, this.tagNameLabel, this.tagNameTextEdit, this.isActiveCheckEdit,
				this.useForPricingCheckEdit, this.useForAllowanceCheckEdit, this.useForCostBatchCheckEdit, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProductGroupForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
