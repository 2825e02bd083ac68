/*
 * Startup form that validates configuration, reads system options and checks the current logon
 * user before listing that user's item-maintenance profiles from a web service. If the logon check
 * fails, the process is ended instead of loading the list. The list has two columns: the profile
 * name and its formatted number. The Open button or the Return key parses the selected row back
 * into a number and name and shows ProfileHeaderForm as a dialog. Refresh reloads the list, and
 * both Quit and Esc exit the application.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Biz.List;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace ItemMaint
{

	public class ChooseProfileForm : Form, IEscKey
	{
		private Label label1;
		private Button btnQuit;
		private Button btnOpen;
		private Button refreshButton;
		private ListView profilesListview;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private Panel loadingPanel;
        private Label loadingLabel;
        private System.ComponentModel.IContainer components = null;

		public ChooseProfileForm()
		{
			InitializeComponent();
		}

		private void ChooseProfileForm_Load(object sender, System.EventArgs e)
		{
            // Shows and paints the form before the slow calls below, so the loading panel is
            // visible while they block the UI thread.
            Show();
            Update();

            Utils.ValidateConfiguration();
            WebRefHelper.ReadSystemOptionsFromRegistry();

            loadingLabel.Text = "Logging in...";
            // Repaints the label at once, because the logon check blocks before the next normal
            // paint.
            loadingLabel.Update();
            if (! WebRefHelper.VerifyCurrentLogonUser())
            {
                // The return skips loading profiles once the process has been told to end.
                NativeMethods.TerminateProcess(66u, 0, "login failed (ItemMaint/ChooseProfileForm)");
                return;
            }

            RefreshProfiles();
            // The loading panel is hidden only after the first refresh; if that refresh throws,
            // the panel stays up.
            loadingPanel.Hide();
        }

		private void btnQuit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			OpenFocusedProfile();
		}

        private void refreshButton_Click(object sender, System.EventArgs e)
        {
            RefreshProfiles();
        }

		///////////////////////////////////////////////////////////////////////

		private void RefreshProfiles()
		{
			Cursor originalCursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				HHItemMaintProfileHeaderDto[] profiles = WebRefHelper.ListService.GetListOfHHProfiles(WebRefHelper.CurrentUserId);

				profilesListview.Items.Clear();

				for (int iProfile=0; iProfile < profiles.Length; iProfile++)
				{
					// With an en-US culture, 12345 is shown as "12,345". OpenFocusedProfile parses
					// it back with AllowThousands and CurrentCulture, so this format and that
					// parse must stay in step.
					profilesListview.Items.Add(new ListViewItem(new string[] {profiles[iProfile].ProfileName, string.Format("{0:n0}", profiles[iProfile].ProfileNumber)}));
				}

                if (profilesListview.Items.Count > 0)
                {
                    profilesListview.Focus();
                    profilesListview.Items[0].Selected = true;
                    NativeMethods.keybd_event(Globals.VK_DOWN, 0, 0, 0);   // Needed to make the selection highlight visible when the control receives focus
                    // Flag 2 is the key-up that pairs with the simulated key-down above.
                    NativeMethods.keybd_event(Globals.VK_DOWN, 0, 2, 0);
                }
			}
			finally
			{
				// Restores the cursor even when the service call throws.
				Cursor.Current = originalCursor;
			}
		}

        private void OpenFocusedProfile()
        {
			// With no rows or no selection, nothing opens.
			if (profilesListview.Items.Count == 0)
				return;
			if (profilesListview.SelectedIndices.Count == 0)
				return;

			ListViewItem focusedListViewItem = profilesListview.Items[profilesListview.SelectedIndices[0]];
			int profileNumber = int.Parse(focusedListViewItem.SubItems[1].Text, NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
			string profileName = focusedListViewItem.Text;

			ProfileHeaderForm profileHeaderForm = new ProfileHeaderForm(profileNumber, profileName);
			Dialogs.ShowDialog(profileHeaderForm, true);

            // Returns focus to the list after the dialog closes, so Return can open another
            // profile.
            profilesListview.Focus();
        }

		private static void HandleQuit()
		{
			Application.Exit();
		}

		private void btnQuit_Click_1(object sender, System.EventArgs e)
		{
			HandleQuit();
		}

		private void profilesListview_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void profilesListview_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Marks the key as handled so Return is not processed further.
				e.Handled = true;
				OpenFocusedProfile();
			}
		}

		public void HandleEscKey()
		{
			HandleQuit();
		}

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// loadingPanel is added first and docked to fill, so it sits in front of the other
		/// controls until it is hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.btnQuit = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.refreshButton = new System.Windows.Forms.Button();
			this.profilesListview = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.loadingPanel = new System.Windows.Forms.Panel();
			this.loadingLabel = new System.Windows.Forms.Label();
			this.loadingPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(440, 34);
			this.label1.Text = "Choose Item Maint. Profile";
			// 
			// btnQuit
			// 
			this.btnQuit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnQuit.Location = new System.Drawing.Point(0, 564);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(161, 40);
			this.btnQuit.TabIndex = 19;
			this.btnQuit.Text = "Quit";
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click_1);
			// 
			// btnOpen
			// 
			this.btnOpen.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnOpen.Location = new System.Drawing.Point(319, 564);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(161, 40);
			this.btnOpen.TabIndex = 20;
			this.btnOpen.Text = "Open";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// refreshButton
			// 
			this.refreshButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.refreshButton.Location = new System.Drawing.Point(160, 564);
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.Size = new System.Drawing.Size(161, 40);
			this.refreshButton.TabIndex = 21;
			this.refreshButton.Text = "Refresh";
			this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
			// 
			// profilesListview
			// 
			this.profilesListview.Columns.Add(this.columnHeader2);
			this.profilesListview.Columns.Add(this.columnHeader1);
			this.profilesListview.FullRowSelect = true;
			this.profilesListview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.profilesListview.Location = new System.Drawing.Point(-1, 52);
			this.profilesListview.Name = "profilesListview";
			this.profilesListview.Size = new System.Drawing.Size(484, 511);
			this.profilesListview.TabIndex = 23;
			this.profilesListview.View = System.Windows.Forms.View.Details;
			this.profilesListview.SelectedIndexChanged += new System.EventHandler(this.profilesListview_SelectedIndexChanged);
			this.profilesListview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.profilesListview_KeyDown);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Profile Name";
			this.columnHeader2.Width = 240;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "#";
			this.columnHeader1.Width = 80;
			// 
			// loadingPanel
			// 
			this.loadingPanel.BackColor = System.Drawing.Color.White;
			this.loadingPanel.Controls.Add(this.loadingLabel);
			this.loadingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loadingPanel.Enabled = false;
			this.loadingPanel.Location = new System.Drawing.Point(0, 0);
			this.loadingPanel.Name = "loadingPanel";
			this.loadingPanel.Size = new System.Drawing.Size(480, 604);
			// 
			// loadingLabel
			// 
			this.loadingLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
			this.loadingLabel.Location = new System.Drawing.Point(0, 194);
			this.loadingLabel.Name = "loadingLabel";
			this.loadingLabel.Size = new System.Drawing.Size(480, 102);
			this.loadingLabel.Text = "Loading...";
			this.loadingLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ChooseProfileForm
			// 
			this.AutoScaleMode = AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(480, 604);
			this.ControlBox = false;
			this.Controls.Add(this.loadingPanel);
			this.Controls.Add(this.profilesListview);
			this.Controls.Add(this.refreshButton);
			this.Controls.Add(this.btnQuit);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.label1);
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "ChooseProfileForm";
			this.Text = "Item Maint.";
			this.Load += new System.EventHandler(this.ChooseProfileForm_Load);
			this.loadingPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
