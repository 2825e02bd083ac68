/*
 * Asks whether to save changes to a named project. Each button stores its choice in Result and
 * closes the form, and any other user close with no choice made counts as Cancel. On load, the
 * form's height is recomputed from the height of the wrapped message.
 */
using System;

using System.Drawing;

using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

using ValmeDor.Controls;

namespace ValmeDor.View {
	internal class NotifyChangesForm : DevExpress.XtraEditors.XtraForm {
		internal enum FormResult { Save, DontSave, Cancel, Nothing };
		/// <summary>
		/// Nothing means no button has been pressed yet.
		/// </summary>
		internal FormResult Result = FormResult.Nothing;

		private IContainer components;
		private ExcelButton saveBtn;
		private ExcelButton dontSaveBtn;
		private ExcelButton cancelBtn;
		private LabelControl labelControl1;
		private PictureEdit pictureEdit1;

		internal NotifyChangesForm(string projectName) {
			InitializeComponent();
			// Ampersands are doubled so the label shows them literally, not as a mnemonic prefix.
			this.labelControl1.Text = $"Want to save your changes to '{projectName.Replace("&", "&&")}'?";
		}
		private void saveBtn_Click(object sender, EventArgs e) {
			Result = FormResult.Save;
			this.Close();
		}
		private void dontSaveBtn_Click(object sender, EventArgs e) {
			Result = FormResult.DontSave;
			this.Close();
		}
		private void cancelBtn_Click(object sender, EventArgs e) {
			Result = FormResult.Cancel;
			this.Close();
		}
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			SizeForm(this);
		}
		private void NotifyChangesForm_FormClosing(object sender, FormClosingEventArgs e) {
			// A button click has already set Result, so that choice is kept; only a close by the
			// title bar or keyboard is mapped to Cancel.
			if(e.CloseReason == CloseReason.UserClosing && this.Result == FormResult.Nothing) {
				this.Result = FormResult.Cancel;
			}
		}
		void SizeForm(Form form) {
			// The label auto-sizes vertically, so its height grows with wrapped lines. For
			// example, a 26-pixel label on a 140-pixel form gives 26 + 112 = 138.
			form.Height = this.labelControl1.Height + Convert.ToInt32((form.Height * 0.8));
		}

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.saveBtn = new ExcelButton();
			this.dontSaveBtn = new ExcelButton();
			this.cancelBtn = new ExcelButton();
			this.labelControl1 = new LabelControl();
			this.pictureEdit1 = new PictureEdit();
			((ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// saveBtn
			// 
			this.saveBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.saveBtn.Location = new Point(66, 72);
			this.saveBtn.Name = "saveBtn";
			this.saveBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.saveBtn.Size = new Size(75, 23);
			this.saveBtn.TabIndex = 1;
			this.saveBtn.Text = "Save";
			this.saveBtn.Click += new EventHandler(this.saveBtn_Click);
			// 
			// dontSaveBtn
			// 
			this.dontSaveBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.dontSaveBtn.Location = new Point(147, 72);
			this.dontSaveBtn.Name = "dontSaveBtn";
			this.dontSaveBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.dontSaveBtn.Size = new Size(75, 23);
			this.dontSaveBtn.TabIndex = 2;
			this.dontSaveBtn.Text = "Don't Save";
			this.dontSaveBtn.Click += new EventHandler(this.dontSaveBtn_Click);
			// 
			// cancelBtn
			// 
			this.cancelBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.cancelBtn.Location = new Point(228, 72);
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.cancelBtn.Size = new Size(75, 23);
			this.cancelBtn.TabIndex = 3;
			this.cancelBtn.Text = "Cancel";
			this.cancelBtn.Click += new EventHandler(this.cancelBtn_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl1.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.labelControl1.Location = new Point(66, 23);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(280, 13);
			this.labelControl1.TabIndex = 6;
			this.labelControl1.Text = "labelControl1";
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.Cursor = Cursors.Default;
			this.pictureEdit1.EditValue = ValmeDor.Properties.Resources.warning_svg;
			this.pictureEdit1.Location = new Point(12, 12);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = Color.FromArgb(250, 250, 250);
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pictureEdit1.Size = new Size(48, 34);
			this.pictureEdit1.TabIndex = 7;
			// 
			// NotifyChangesForm
			// 
			this.Appearance.BackColor = Color.FromArgb(250, 250, 250);
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(358, 107);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.cancelBtn);
			this.Controls.Add(this.dontSaveBtn);
			this.Controls.Add(this.saveBtn);
			this.Controls.Add(this.pictureEdit1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NotifyChangesForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "ValmeDor";
			this.FormClosing += new FormClosingEventHandler(this.NotifyChangesForm_FormClosing);
			((ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
