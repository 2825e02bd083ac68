/*
 * Shows a fixed-size dialog for choosing the grid's initial layout and for deleting named layouts,
 * working through the XtraGridHelper passed to the constructor. On load, the list gets a
 * placeholder at index 0, then one entry per named layout, and the stored initial layout name is
 * selected. OK writes the selection back to UserConfig and saves it. Delete removes a named layout
 * and also clears the initial name when it pointed at that layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELVANIX.UI.Controls
{
	public class GridOptionsForm : System.Windows.Forms.Form
	{
		private DevExpress.XtraEditors.ListBoxControl layoutsListbox;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton deleteLayoutButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
		private XtraGridHelper _gridHelper = null;
		private System.ComponentModel.IContainer components = null;

		public GridOptionsForm(XtraGridHelper gridHelper)
		{
			_gridHelper = gridHelper;
			
			InitializeComponent();
		}

		private void GridOptionsForm_Load(object sender, System.EventArgs e)
		{
			// Index 0 always holds the placeholder, so both handlers test SelectedIndex == 0
			// rather than comparing text; an empty InitialLayoutName stands for this entry.
			this.layoutsListbox.Items.Add("(Last Unnamed Layout)");
			foreach (string key in _gridHelper.NamedLayouts)
			{
				this.layoutsListbox.Items.Add(key);
			}

			if (string.IsNullOrEmpty(_gridHelper.UserConfig.InitialLayoutName))
				this.layoutsListbox.SelectedIndex = 0;

			else
				this.layoutsListbox.SelectedItem = _gridHelper.UserConfig.InitialLayoutName;
			
		}

		
		private void closeButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void deleteLayoutButton_Click(object sender, System.EventArgs e)
		{
			// The first entry is the unnamed placeholder, not a deletable layout.
			if (this.layoutsListbox.SelectedIndex == 0)
				return;

			// The name is captured before the list changes, so it can still be compared with the
			// initial layout after the helper has deleted it.
			string layoutName = this.layoutsListbox.SelectedItem.ToString();
			_gridHelper.DeleteLayout(this.layoutsListbox.SelectedItem.ToString());

			// The saved config is cleared and saved only when the deleted layout was the initial
			// one, so the next load selects the placeholder instead of a missing name.
			if (_gridHelper.UserConfig.InitialLayoutName == layoutName)
			{
				// deleted initial layout
				_gridHelper.UserConfig.InitialLayoutName = "";
				_gridHelper.SaveUserConfig();
			}


			// The list entry is removed last, while SelectedIndex still points at the deleted
			// layout.
			this.layoutsListbox.Items.RemoveAt(this.layoutsListbox.SelectedIndex);
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Choosing the placeholder stores an empty name; any other entry stores its text
			// exactly as the helper listed it.
			if (this.layoutsListbox.SelectedIndex == 0)
				_gridHelper.UserConfig.InitialLayoutName = "";
			else
				_gridHelper.UserConfig.InitialLayoutName = this.layoutsListbox.SelectedItem.ToString();

			_gridHelper.SaveUserConfig();
			
			this.Close();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.layoutsListbox = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deleteLayoutButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutsListbox)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutsListbox
            // 
            this.layoutsListbox.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.layoutsListbox.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            this.layoutsListbox.Location = new System.Drawing.Point(12, 31);
            this.layoutsListbox.Name = "layoutsListbox";
            this.layoutsListbox.Size = new System.Drawing.Size(291, 178);
            this.layoutsListbox.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Initial Layout:";
            // 
            // deleteLayoutButton
            // 
            this.deleteLayoutButton.Location = new System.Drawing.Point(12, 215);
            this.deleteLayoutButton.Name = "deleteLayoutButton";
            this.deleteLayoutButton.Size = new System.Drawing.Size(92, 23);
            this.deleteLayoutButton.TabIndex = 4;
            this.deleteLayoutButton.Text = "Delete Layout";
            this.deleteLayoutButton.Click += new System.EventHandler(this.deleteLayoutButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(211, 214);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(92, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(113, 214);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(92, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // GridOptionsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 249);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.deleteLayoutButton);
            this.Controls.Add(this.layoutsListbox);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridOptionsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure Grid";
            this.Load += new System.EventHandler(this.GridOptionsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutsListbox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
