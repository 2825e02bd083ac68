/*
 * Lets the user pick an inventory batch description from the BatchDescriptionMaster rows of type
 * INV, sorted by short description, and passes the choice back through a cache slot. Preload fills
 * the list only when it is empty, and Refresh reloads it. Selecting an entry shows its comments
 * below the list. OK stores the chosen pair under "newBatchDescription", Cancel or Esc stores null
 * there, and all three then resume the batch header screen through UIManager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Biz;
using System.Data.SqlClient;

namespace Inventory
{
	public class ChooseBatchDescriptionForm : Form, IPreload, IEscKey
	{
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblComments;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.ListBox lstItem;

		public ChooseBatchDescriptionForm()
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
			this.label26 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.lblComments = new System.Windows.Forms.Label();
			this.lstItem = new System.Windows.Forms.ListBox();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label26
			// 
			this.label26.BackColor = System.Drawing.Color.White;
			this.label26.Location = new System.Drawing.Point(5, 401);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(304, 30);
			this.label26.Text = "Usage:";
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnCancel.Location = new System.Drawing.Point(336, 563);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(140, 40);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnOK.Location = new System.Drawing.Point(192, 563);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(140, 40);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblComments
			// 
			this.lblComments.Location = new System.Drawing.Point(5, 438);
			this.lblComments.Name = "lblComments";
			this.lblComments.Size = new System.Drawing.Size(471, 117);
			// 
			// lstItem
			// 
			this.lstItem.Location = new System.Drawing.Point(5, 10);
			this.lstItem.Name = "lstItem";
			this.lstItem.Size = new System.Drawing.Size(472, 350);
			this.lstItem.TabIndex = 5;
			this.lstItem.SelectedIndexChanged += new System.EventHandler(this.lstItem_SelectedIndexChanged);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnRefresh.Location = new System.Drawing.Point(336, 366);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(140, 40);
			this.btnRefresh.TabIndex = 0;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// ChooseBatchDescriptionForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(480, 604);
			this.ControlBox = false;
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblComments);
			this.Controls.Add(this.lstItem);
			this.Location = new System.Drawing.Point(0, 52);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChooseBatchDescriptionForm";
			this.Text = "Choose Description";
			this.ResumeLayout(false);
		}
		#endregion
		#region IPreload
		/// <summary>
		/// The loaded list is kept across visits. A load runs only when the list is empty, which
		/// happens on the first show or after a query that returned no rows.
		/// </summary>
		public void Preload()
		{
			if(this.lstItem.Items.Count>0)
			{
				;
			}
			else
				LoadData();
		}
		#endregion
		/// <summary>
		/// Each pair uses Comments as its key and the trimmed ShortDescription as its value.
		/// Selecting the first row fires SelectedIndexChanged, so lblComments is filled right away.
		/// </summary>
		private void LoadData()
		{
			try 
			{
				Cursor.Current = Cursors.WaitCursor;
				lstItem.Items.Clear();
			
				SqlDataReader reader = null;
				try 
                {
                    SqlCommand query = new SqlCommand("select * from BatchDescriptionMaster where BatchType='INV' order by ShortDescription");
				    reader = SqlHelper.ExecQueryAsReader(query);
					while(reader.Read())
					{
						KeyValuePair kvp = new KeyValuePair(reader["Comments"].ToString(), reader["ShortDescription"].ToString().Trim());
						lstItem.Items.Add(kvp);
					}
					if(lstItem.Items.Count>0)
						lstItem.SelectedIndex = 0;
				}
				finally 
				{
					// The reader runs on SqlHelper's single shared connection, so it is closed
					// here before any other query uses that connection.
					reader.Close();
				}
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}		
		/// <summary>
		/// Writes null to the same slot that OK fills, so a cancel leaves no earlier selection
		/// cached.
		/// </summary>
		private static void HandleBack()
		{
			Utils.SetCachedObject("newBatchDescription", null);
			UIManager.ResumeBatchHeader();
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			HandleBack();
		}
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			KeyValuePair selectedDesc = (KeyValuePair) lstItem.SelectedItem;
			Utils.SetCachedObject("newBatchDescription", selectedDesc);
			UIManager.ResumeBatchHeader();
		}
		private void lstItem_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedItem can be null while the list is empty or being cleared.
			if (lstItem.SelectedItem == null)
				return;
			KeyValuePair selectedDesc = (KeyValuePair) lstItem.SelectedItem;
			lblComments.Text = selectedDesc.Key.ToString();
		}
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			LoadData();
		}
		#region IEscKey Members
		public void HandleEscKey()
		{
			HandleBack();
		}
		#endregion
	}
}
