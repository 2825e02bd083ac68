/*
 * Edits one scheduled-task entry in a modal dialog and saves it through the cron service. The
 * constructor stores the entry before building the controls, and the Load handler then copies its
 * fields into the editors. OK checks the max run time, writes every editor back into the same
 * entry object, sends it in a save request, and on success swaps in the entry the service returns.
 * The name editor's read-only flag, set on load, tells OK whether the name may be written back.
 */
using WELVANIX.UI;
using CydeRex.UI;
using CydeRex.UI.SgCronDService;
using System;
using System.Windows.Forms;

namespace CydeRex.Shared
{
	public class CronEntryForm : Form
	{
		/// <summary>
		/// Holds the caller's object until a successful save replaces it, so callers should read
		/// Entry after an OK result.
		/// </summary>
		CronEntry _entry;

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit enabledCheckEdit;
		private DevExpress.XtraEditors.TextEdit nameTextEdit;
		private DevExpress.XtraEditors.TextEdit programTextEdit;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.ButtonEdit intervalTextEdit;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ButtonEdit commandLineTextEdit;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.ButtonEdit workingDirTextEdit;
		private DevExpress.XtraEditors.SimpleButton allTheTimeButton;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.TextEdit maxRunTimeTextEdit;

		private System.ComponentModel.IContainer components = null;

		public CronEntry Entry
		{
			get { return _entry; }
			set { _entry = value; }
		}

		public CronEntryForm(CronEntry entry)
		{
			_entry = entry;
			InitializeComponent();
		}

		private void CronEntryForm_Load(object sender, EventArgs e)
		{
			nameTextEdit.Text = _entry.Name;
			programTextEdit.Text = _entry.Program;
			commandLineTextEdit.Text = _entry.CommandLine;
			workingDirTextEdit.Text = _entry.WorkingDir;
			intervalTextEdit.Text = _entry.Interval;
			enabledCheckEdit.Checked = _entry.Enabled;
			maxRunTimeTextEdit.EditValue = _entry.MaxRunTime;
			// The read-only flag doubles as the new-entry marker that okButton_Click checks.
			nameTextEdit.Properties.ReadOnly = !string.IsNullOrEmpty(_entry.Name);  // don't let them edit the name for an existing Cron entry.
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// A cleared max run time shows its rule's error and keeps the form open.
			if (!dxValidationProvider1.Validate(maxRunTimeTextEdit)) return;
			using (new CursorChanger())
			{
				if (!nameTextEdit.Properties.ReadOnly)  // only update the name for NEW cron entries.
					_entry.Name = nameTextEdit.Text;
				_entry.Program = programTextEdit.Text;
				_entry.CommandLine = commandLineTextEdit.Text;
				_entry.WorkingDir = workingDirTextEdit.Text;
				_entry.Interval = intervalTextEdit.Text;
				_entry.Enabled = enabledCheckEdit.Checked;
				// The edit mask allows at most four digits and the check above rejects blank, so
				// this parses 1 to 4 digits, for example "90" to 90.
				_entry.MaxRunTime = int.Parse(maxRunTimeTextEdit.Text);

				var cronDSvc = WsUtils.GetSgCronDService();

				var req = new SaveCronEntryRequest();
				req.Entry = _entry;
				var response = cronDSvc.SaveCronEntry(req);
				// The fields were already copied into _entry, so on failure the caller's object
				// still holds the unsaved edits.
				if (response.Status.Successful == false)
				{
					Messenger.Warn($"Entry not saved:  {response.Status.Message}", this);
					return;
				}

				_entry = response.UpdatedEntry;
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void allTheTimeButton_Click(object sender, EventArgs e)
		{
			intervalTextEdit.Text = "* *";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Blank-check rules are attached to six editors, but okButton_Click validates only max run
		/// time; Cancel closes through its DialogResult, while OK sets it only after a successful
		/// save.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var nameValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			var programValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			var intervalValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			var commandLineButtonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
			var commandLineValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			var workingDirButtonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
			var workingDirValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(CronEntryForm));
			var maxRunTimeValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			enabledCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			nameTextEdit = new DevExpress.XtraEditors.TextEdit();
			programTextEdit = new DevExpress.XtraEditors.TextEdit();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			intervalTextEdit = new DevExpress.XtraEditors.ButtonEdit();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			okButton = new DevExpress.XtraEditors.SimpleButton();
			cancelButton = new DevExpress.XtraEditors.SimpleButton();
			dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
			commandLineTextEdit = new DevExpress.XtraEditors.ButtonEdit();
			workingDirTextEdit = new DevExpress.XtraEditors.ButtonEdit();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			labelControl6 = new DevExpress.XtraEditors.LabelControl();
			allTheTimeButton = new DevExpress.XtraEditors.SimpleButton();
			labelControl7 = new DevExpress.XtraEditors.LabelControl();
			maxRunTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)enabledCheckEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)nameTextEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)programTextEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)intervalTextEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dxValidationProvider1).BeginInit();
			((System.ComponentModel.ISupportInitialize)commandLineTextEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)workingDirTextEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)maxRunTimeTextEdit.Properties).BeginInit();
			SuspendLayout();
			//
			// labelControl1
			//
			labelControl1.Location = new System.Drawing.Point(12, 15);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(27, 13);
			labelControl1.TabIndex = 0;
			labelControl1.Text = "Name";
			//
			// enabledCheckEdit
			//
			enabledCheckEdit.Location = new System.Drawing.Point(339, 436);
			enabledCheckEdit.Name = "enabledCheckEdit";
			enabledCheckEdit.Properties.Caption = "Enabled";
			enabledCheckEdit.Size = new System.Drawing.Size(75, 19);
			enabledCheckEdit.TabIndex = 14;
			//
			// nameTextEdit
			//
			nameTextEdit.Location = new System.Drawing.Point(88, 12);
			nameTextEdit.Name = "nameTextEdit";
			nameTextEdit.Size = new System.Drawing.Size(312, 20);
			nameTextEdit.TabIndex = 1;
			nameValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			nameValidationRule.ErrorText = "This value is not valid";
			dxValidationProvider1.SetValidationRule(nameTextEdit, nameValidationRule);
			//
			// programTextEdit
			//
			programTextEdit.Location = new System.Drawing.Point(88, 38);
			programTextEdit.Name = "programTextEdit";
			programTextEdit.Size = new System.Drawing.Size(488, 20);
			programTextEdit.TabIndex = 5;
			programValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			programValidationRule.ErrorText = "This value is not valid";
			dxValidationProvider1.SetValidationRule(programTextEdit, programValidationRule);
			//
			// labelControl2
			//
			labelControl2.Location = new System.Drawing.Point(12, 41);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(40, 13);
			labelControl2.TabIndex = 4;
			labelControl2.Text = "Program";
			//
			// intervalTextEdit
			//
			intervalTextEdit.Location = new System.Drawing.Point(88, 118);
			intervalTextEdit.Name = "intervalTextEdit";
			intervalTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			intervalTextEdit.Size = new System.Drawing.Size(488, 20);
			intervalTextEdit.TabIndex = 11;
			intervalValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			intervalValidationRule.ErrorText = "This value is not valid";
			dxValidationProvider1.SetValidationRule(intervalTextEdit, intervalValidationRule);
			//
			// labelControl3
			//
			labelControl3.Location = new System.Drawing.Point(12, 121);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(38, 13);
			labelControl3.TabIndex = 10;
			labelControl3.Text = "Interval";
			//
			// okButton
			//
			okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			okButton.Location = new System.Drawing.Point(420, 432);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(75, 23);
			okButton.TabIndex = 15;
			okButton.Text = "OK";
			okButton.Click += new EventHandler(okButton_Click);
			//
			// cancelButton
			//
			cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(501, 432);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new System.Drawing.Size(75, 23);
			cancelButton.TabIndex = 16;
			cancelButton.Text = "Cancel";
			//
			// commandLineTextEdit
			//
			commandLineTextEdit.Location = new System.Drawing.Point(88, 64);
			commandLineTextEdit.Name = "commandLineTextEdit";
			commandLineTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), commandLineButtonAppearance, "", null, null, false)});
			commandLineTextEdit.Size = new System.Drawing.Size(488, 20);
			commandLineTextEdit.TabIndex = 7;
			commandLineValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			commandLineValidationRule.ErrorText = "This value is not valid";
			dxValidationProvider1.SetValidationRule(commandLineTextEdit, commandLineValidationRule);
			//
			// workingDirTextEdit
			//
			workingDirTextEdit.Location = new System.Drawing.Point(88, 90);
			workingDirTextEdit.Name = "workingDirTextEdit";
			workingDirTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), workingDirButtonAppearance, "", null, null, false)});
			workingDirTextEdit.Size = new System.Drawing.Size(488, 20);
			workingDirTextEdit.TabIndex = 9;
			workingDirValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			workingDirValidationRule.ErrorText = "This value is not valid";
			dxValidationProvider1.SetValidationRule(workingDirTextEdit, workingDirValidationRule);
			//
			// labelControl4
			//
			labelControl4.Location = new System.Drawing.Point(12, 67);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(55, 13);
			labelControl4.TabIndex = 6;
			labelControl4.Text = "Parameters";
			//
			// labelControl5
			//
			labelControl5.Appearance.Options.UseTextOptions = true;
			labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			labelControl5.Location = new System.Drawing.Point(12, 173);
			labelControl5.Name = "labelControl5";
			labelControl5.Padding = new Padding(2);
			labelControl5.Size = new System.Drawing.Size(564, 253);
			labelControl5.TabIndex = 13;
			labelControl5.Text = resources.GetString("labelControl5.Text");
			//
			// labelControl6
			//
			labelControl6.Location = new System.Drawing.Point(12, 93);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new System.Drawing.Size(55, 13);
			labelControl6.TabIndex = 8;
			labelControl6.Text = "Working Dir";
			//
			// allTheTimeButton
			//
			allTheTimeButton.Location = new System.Drawing.Point(88, 144);
			allTheTimeButton.Name = "allTheTimeButton";
			allTheTimeButton.Size = new System.Drawing.Size(75, 23);
			allTheTimeButton.TabIndex = 12;
			allTheTimeButton.TabStop = false;
			allTheTimeButton.Text = "Run Forever";
			allTheTimeButton.Click += new EventHandler(allTheTimeButton_Click);
			//
			// labelControl7
			//
			labelControl7.Location = new System.Drawing.Point(406, 15);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new System.Drawing.Size(67, 13);
			labelControl7.TabIndex = 2;
			labelControl7.Text = "Max Run Time";
			//
			// maxRunTimeTextEdit
			//
			maxRunTimeTextEdit.Location = new System.Drawing.Point(479, 12);
			maxRunTimeTextEdit.Name = "maxRunTimeTextEdit";
			maxRunTimeTextEdit.Properties.DisplayFormat.FormatString = "n0";
			maxRunTimeTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			maxRunTimeTextEdit.Properties.Mask.EditMask = "\\d{0,4}";
			maxRunTimeTextEdit.Properties.Mask.IgnoreMaskBlank = false;
			maxRunTimeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			maxRunTimeTextEdit.Properties.Mask.ShowPlaceHolders = false;
			maxRunTimeTextEdit.Size = new System.Drawing.Size(97, 20);
			maxRunTimeTextEdit.TabIndex = 3;
			maxRunTimeValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			maxRunTimeValidationRule.ErrorText = "This value is not valid";
			dxValidationProvider1.SetValidationRule(maxRunTimeTextEdit, maxRunTimeValidationRule);
			//
			// CronEntryForm
			//
			AcceptButton = okButton;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cancelButton;
			ClientSize = new System.Drawing.Size(588, 467);
			Controls.Add(maxRunTimeTextEdit);
			Controls.Add(labelControl7);
			Controls.Add(allTheTimeButton);
			Controls.Add(labelControl6);
			Controls.Add(workingDirTextEdit);
			Controls.Add(labelControl5);
			Controls.Add(labelControl4);
			Controls.Add(commandLineTextEdit);
			Controls.Add(cancelButton);
			Controls.Add(okButton);
			Controls.Add(labelControl3);
			Controls.Add(intervalTextEdit);
			Controls.Add(programTextEdit);
			Controls.Add(labelControl2);
			Controls.Add(nameTextEdit);
			Controls.Add(enabledCheckEdit);
			Controls.Add(labelControl1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "CronEntryForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Scheduled Task";
			Load += new EventHandler(CronEntryForm_Load);
			((System.ComponentModel.ISupportInitialize)enabledCheckEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)nameTextEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)programTextEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)intervalTextEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dxValidationProvider1).EndInit();
			((System.ComponentModel.ISupportInitialize)commandLineTextEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)workingDirTextEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)maxRunTimeTextEdit.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
