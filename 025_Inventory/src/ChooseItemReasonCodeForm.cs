/*
 * Lets the user pick a reason code for a batch item from BatchReasonCodeMaster, listed in
 * ReasonCode order, and passes the choice back through the "newReasonCode" cache slot. Preload
 * loads the list only while it is empty and then focuses it, while Refresh always reloads. OK
 * stores the selected pair, Cancel or Esc stores null, and each then resumes the batch item screen
 * through UIManager.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Lib;

namespace Inventory
{
	public class ChooseItemReasonCodeForm : Form, IPreload, IEscKey
	{
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ListBox lstItem;
	
		public ChooseItemReasonCodeForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnRefresh = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.lstItem = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// btnRefresh
			// 
			this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnRefresh.Location = new System.Drawing.Point(336, 475);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(140, 40);
			this.btnRefresh.TabIndex = 0;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnCancel.Location = new System.Drawing.Point(336, 561);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(140, 40);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnOK.Location = new System.Drawing.Point(192, 561);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(140, 40);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lstItem
			// 
			this.lstItem.Location = new System.Drawing.Point(5, 32);
			this.lstItem.Name = "lstItem";
			this.lstItem.Size = new System.Drawing.Size(471, 437);
			this.lstItem.TabIndex = 3;
			// 
			// ChooseItemReasonCodeForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(480, 604);
			this.ControlBox = false;
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lstItem);
			this.Location = new System.Drawing.Point(0, 52);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChooseItemReasonCodeForm";
			this.Text = "Reason Code:";
			this.ResumeLayout(false);
		}
		#endregion
		#region IPreload
		/// <summary>
		/// A load happens only on the first show or after an empty result. Focus is set on every
		/// Preload.
		/// </summary>
		public void Preload()
		{
			if(this.lstItem.Items.Count==0)
			{
				LoadData();
			}
			UIManager.FocusControl(lstItem);
		}
		#endregion
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			LoadData();
		}
		private void LoadData()
		{
			try 
			{
				Cursor.Current = Cursors.WaitCursor;
				lstItem.Items.Clear();
				
                SqlCommand query = new SqlCommand("select ReasonCode, ShortDescription from BatchReasonCodeMaster order by ReasonCode");
			
				{
					// The using block closes the reader, even if reading throws, before the shared
					// SqlHelper connection is used again.
					using (SqlDataReader reader = SqlHelper.ExecQueryAsReader(query))
					{
						while(reader.Read())
						{
							// The key is the trimmed ReasonCode and the value is the
							// ShortDescription. The first row is preselected, so OK has an item
							// whenever any rows exist.
							KeyValuePair kvp = new KeyValuePair(reader["ReasonCode"].ToString().Trim(), reader["ShortDescription"].ToString());
							lstItem.Items.Add(kvp);
						}
						if(lstItem.Items.Count>0)
							lstItem.SelectedIndex = 0;
					}
				}
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}		
		private static void HandleCancel()
		{
			// Writes null to the same slot OK fills, so a cancel leaves no selection cached.
			Utils.SetCachedObject("newReasonCode", null);
			UIManager.ResumeBatchItem();
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			HandleCancel();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			KeyValuePair selectedReasonCode = (KeyValuePair) lstItem.SelectedItem;
			Utils.SetCachedObject("newReasonCode", selectedReasonCode);
			UIManager.ResumeBatchItem();
		}
		#region IEscKey Members
		public void HandleEscKey()
		{
			HandleCancel();
		}
		#endregion
	}
}
