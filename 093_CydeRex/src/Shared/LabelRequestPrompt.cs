using System.Data;
using System.Windows.Forms;
using WELVANIX.Common;

namespace CydeRex.Shared
{
	/// <summary>
	/// Changes an item's label size and what happens to its label request: request a label, change
	/// the size only, or clear a pending request. The sizes come from the label types table
	/// (LabelType, LabelDescription).
	/// </summary>
	public class LabelRequestPrompt : Form
	{
		private readonly string _currentLabelType;
		private DevExpress.XtraEditors.LabelControl itemLabel;
		private DevExpress.XtraEditors.LookUpEdit labelSizeLookUpEdit;
		private DevExpress.XtraEditors.CheckEdit requestLabelCheckEdit;
		private DevExpress.XtraEditors.CheckEdit changeOnlyCheckEdit;
		private DevExpress.XtraEditors.CheckEdit clearIfSetCheckEdit;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;

		public LabelRequestPrompt(string upc, string currentLabelType, DataTable labelTypes)
		{
			_currentLabelType = currentLabelType ?? "";
			InitializeComponent();
			itemLabel.Text = string.Format("Item {0}", StringUtils.FormatUpc(upc));
			labelSizeLookUpEdit.Properties.DataSource = labelTypes;
			labelSizeLookUpEdit.EditValue = currentLabelType;
			requestLabelCheckEdit.Checked = true;
		}

		public string NewLabelSize => string.Format("{0}", labelSizeLookUpEdit.EditValue);
		public bool LabelSizeChanged => NewLabelSize != _currentLabelType;
		public bool ChangeOnly => changeOnlyCheckEdit.Checked;
		public bool ClearIfSet => clearIfSetCheckEdit.Checked;

		private void InitializeComponent()
		{
			this.itemLabel = new DevExpress.XtraEditors.LabelControl();
			this.labelSizeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.requestLabelCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.changeOnlyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.clearIfSetCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.itemLabel.Location = new System.Drawing.Point(12, 12);
			this.itemLabel.Name = "itemLabel";
			this.labelSizeLookUpEdit.Location = new System.Drawing.Point(12, 34);
			this.labelSizeLookUpEdit.Name = "labelSizeLookUpEdit";
			this.labelSizeLookUpEdit.Properties.DisplayMember = "LabelDescription";
			this.labelSizeLookUpEdit.Properties.ValueMember = "LabelType";
			this.labelSizeLookUpEdit.Size = new System.Drawing.Size(250, 20);
			this.requestLabelCheckEdit.Location = new System.Drawing.Point(12, 62);
			this.requestLabelCheckEdit.Name = "requestLabelCheckEdit";
			this.requestLabelCheckEdit.Properties.Caption = "Request a label";
			this.requestLabelCheckEdit.Properties.RadioGroupIndex = 1;
			this.requestLabelCheckEdit.Size = new System.Drawing.Size(250, 19);
			this.changeOnlyCheckEdit.Location = new System.Drawing.Point(12, 85);
			this.changeOnlyCheckEdit.Name = "changeOnlyCheckEdit";
			this.changeOnlyCheckEdit.Properties.Caption = "Change the size only";
			this.changeOnlyCheckEdit.Properties.RadioGroupIndex = 1;
			this.changeOnlyCheckEdit.Size = new System.Drawing.Size(250, 19);
			this.clearIfSetCheckEdit.Location = new System.Drawing.Point(12, 108);
			this.clearIfSetCheckEdit.Name = "clearIfSetCheckEdit";
			this.clearIfSetCheckEdit.Properties.Caption = "Clear a pending label request";
			this.clearIfSetCheckEdit.Properties.RadioGroupIndex = 1;
			this.clearIfSetCheckEdit.Size = new System.Drawing.Size(250, 19);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(106, 140);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "OK";
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(187, 140);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(274, 175);
			this.Controls.AddRange(new Control[] { this.itemLabel, this.labelSizeLookUpEdit, this.requestLabelCheckEdit, this.changeOnlyCheckEdit,
				this.clearIfSetCheckEdit, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LabelRequestPrompt";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Label Size";
			this.ResumeLayout(false);
		}
	}
}
