/*
 * Edits the header record of one inventory batch: its id, creator, create date, description,
 * comments and open or closed state, saved back to the Batch table. Preload picks between a blank
 * layout for a batch not yet in the database (UIManager.NewBatchFlag) and loading the row for
 * UIManager.CurrentBatchId. RefreshData runs when the form is shown again and applies a
 * description cached under "newBatchDescription". The open or closed state is held in
 * _closedDateTime, set through SetOpen and SetClosed, which also swap which of the Close Batch and
 * Re-Open buttons is enabled. SaveBatch reads that state; for a new batch it takes a key from a
 * stored procedure, inserts the row and then updates the shared UIManager batch state so later
 * saves run as updates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using CydeRex.Biz;
using CydeRex.Lib;
using OpenNETCF.Windows.Forms;

namespace Inventory
{	public class BatchHeaderForm : Form, IPreload, IRefreshData, IEscKey
	{
		/// <summary>
		/// DateTime.MinValue marks an open batch; SaveBatch writes NULL to ClosedDatetime for it.
		/// </summary>
		private DateTime _closedDateTime;
		private Label label12;
		private Label label13;
		private Label label10;
		private Label lblBatchId;
		private Label lblCreateDatetime;
		private Label lblClosedDatetime;
		private TextBox txtShortDescription;
		private Button btnItems;
		private Button btnSave;
		private Button btnClose;
		private Timer focusTimer;
		private Label label1;
		private TextBox txtComments;
		private LinkLabel2 llblDescription;
		private Button btnMarkClosed;
		private Label label2;
		private Button btnReOpen;
        private Label lblCreateLoginName;

		public BatchHeaderForm()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblClosedDatetime = new System.Windows.Forms.Label();
			this.txtShortDescription = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lblBatchId = new System.Windows.Forms.Label();
			this.lblCreateDatetime = new System.Windows.Forms.Label();
            this.lblCreateLoginName = new System.Windows.Forms.Label();
			this.btnItems = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.focusTimer = new System.Windows.Forms.Timer();
			this.label1 = new System.Windows.Forms.Label();
			this.txtComments = new System.Windows.Forms.TextBox();
			this.llblDescription = new OpenNETCF.Windows.Forms.LinkLabel2();
			this.btnMarkClosed = new System.Windows.Forms.Button();
			this.btnReOpen = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblClosedDatetime
			// 
			this.lblClosedDatetime.ForeColor = System.Drawing.Color.DarkGreen;
			this.lblClosedDatetime.Location = new System.Drawing.Point(161, 384);
			this.lblClosedDatetime.Name = "lblClosedDatetime";
			this.lblClosedDatetime.Size = new System.Drawing.Size(303, 64);
			// 
			// txtShortDescription
			// 
			this.txtShortDescription.Enabled = false;
			this.txtShortDescription.Location = new System.Drawing.Point(161, 113);
			this.txtShortDescription.Multiline = true;
			this.txtShortDescription.Name = "txtShortDescription";
			this.txtShortDescription.Size = new System.Drawing.Size(303, 96);
			this.txtShortDescription.TabIndex = 13;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label12.Location = new System.Drawing.Point(6, 70);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(145, 30);
			this.label12.Text = "Create User:";
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label13.Location = new System.Drawing.Point(6, 40);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(160, 30);
			this.label13.Text = "Create Date:";
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(5, 10);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(160, 30);
			this.label10.Text = "Batch Id:";
			// 
			// lblBatchId
			// 
			this.lblBatchId.Location = new System.Drawing.Point(192, 10);
			this.lblBatchId.Name = "lblBatchId";
			this.lblBatchId.Size = new System.Drawing.Size(272, 30);
			// 
			// lblCreateDatetime
			// 
			this.lblCreateDatetime.Location = new System.Drawing.Point(192, 40);
			this.lblCreateDatetime.Name = "lblCreateDatetime";
			this.lblCreateDatetime.Size = new System.Drawing.Size(272, 30);
            // 
            // lblCreateLoginName
            // 
            this.lblCreateLoginName.Location = new System.Drawing.Point(192, 70);
            this.lblCreateLoginName.Name = "lblCreateLoginName";
            this.lblCreateLoginName.Size = new System.Drawing.Size(272, 30);
			// 
			// btnItems
			// 
			this.btnItems.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnItems.Location = new System.Drawing.Point(304, 564);
			this.btnItems.Name = "btnItems";
			this.btnItems.Size = new System.Drawing.Size(176, 40);
			this.btnItems.TabIndex = 6;
			this.btnItems.Text = "Scan Items...";
			this.btnItems.Click += new System.EventHandler(this.btnItems_Click);
			// 
			// btnSave
			// 
			this.btnSave.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnSave.Location = new System.Drawing.Point(157, 564);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(148, 40);
			this.btnSave.TabIndex = 7;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnClose
			// 
			this.btnClose.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnClose.Location = new System.Drawing.Point(0, 564);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(160, 40);
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = "Back";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(5, 244);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 30);
			this.label1.Text = "Comments:";
			// 
			// txtComments
			// 
			this.txtComments.Location = new System.Drawing.Point(161, 244);
			this.txtComments.Multiline = true;
			this.txtComments.Name = "txtComments";
			this.txtComments.Size = new System.Drawing.Size(303, 112);
			this.txtComments.TabIndex = 4;
			// 
			// llblDescription
			// 
			this.llblDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.llblDescription.LinkData = "http://opennetcf.org";
			this.llblDescription.Location = new System.Drawing.Point(5, 113);
			this.llblDescription.Name = "llblDescription";
			this.llblDescription.Size = new System.Drawing.Size(150, 35);
			this.llblDescription.TabIndex = 3;
			this.llblDescription.Text = "Description:";
			this.llblDescription.LinkClicked += new OpenNETCF.Windows.Forms.LinkLabel2LinkClickedEventHandler(this.llblDescription_LinkClicked);
			// 
			// btnMarkClosed
			// 
			this.btnMarkClosed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnMarkClosed.Location = new System.Drawing.Point(157, 525);
			this.btnMarkClosed.Name = "btnMarkClosed";
			this.btnMarkClosed.Size = new System.Drawing.Size(148, 40);
			this.btnMarkClosed.TabIndex = 2;
			this.btnMarkClosed.Text = "Close Batch";
			this.btnMarkClosed.Click += new System.EventHandler(this.btnMarkClosed_Click);
			// 
			// btnReOpen
			// 
			this.btnReOpen.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnReOpen.Location = new System.Drawing.Point(304, 525);
			this.btnReOpen.Name = "btnReOpen";
			this.btnReOpen.Size = new System.Drawing.Size(176, 40);
			this.btnReOpen.TabIndex = 1;
			this.btnReOpen.Text = "Re-Open";
			this.btnReOpen.Click += new System.EventHandler(this.btnReOpen_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(7, 384);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(144, 30);
			this.label2.Text = "Status:";
			// 
			// BatchHeaderForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(480, 604);
			this.ControlBox = false;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnReOpen);
			this.Controls.Add(this.btnMarkClosed);
			this.Controls.Add(this.llblDescription);
			this.Controls.Add(this.txtComments);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnItems);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblCreateLoginName);
			this.Controls.Add(this.lblCreateDatetime);
			this.Controls.Add(this.lblBatchId);
			this.Controls.Add(this.lblClosedDatetime);
			this.Controls.Add(this.txtShortDescription);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label10);
			this.Location = new System.Drawing.Point(0, 52);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BatchHeaderForm";
			this.Text = "Batch Info";
			this.Load += new System.EventHandler(this.BatchHeaderForm_Load);
			this.ResumeLayout(false);

		}

		#endregion
		
		#region IPreload Members

		/// <summary>
		/// With NewBatchFlag set, every field is cleared for a batch that has no row yet; otherwise
		/// the row for CurrentBatchId is reloaded.
		/// </summary>
		public void Preload()
		{
			if (!UIManager.NewBatchFlag) 
				RefreshHeaderData();
			else  
			{
			// Items cannot be scanned until the batch has an id; SaveBatch enables this again
			// after the insert.
			btnItems.Enabled  = false;
			lblBatchId.Text =  "<new>";
			lblCreateLoginName.Text = WebRefHelper.CurrentUserId;
			// Only the date is shown here, and the insert stores DateTime.Today, so a reloaded new
			// batch shows a time of 12:00:00.
			lblCreateDatetime.Text =  string.Format("{0:MM/dd/yyyy}",DateTime.Today);
			txtShortDescription.Text  = "";
			txtComments.Text =  "";
			SetOpen();
			lblClosedDatetime.Text = "";
			UIManager.FocusControl(txtShortDescription);
			}
		}

		#endregion

		#region IRefreshData Members

		public void RefreshData()
		{
			// OpenBatch sets this cache entry to null, so a description picked for one batch is
			// not carried into another.
			KeyValuePair searchKey = (KeyValuePair) Utils.GetCachedObject("newBatchDescription");
			if (searchKey != null)
				txtShortDescription.Text = searchKey.Value.ToString();

			if (UIManager.CurrentBatchId > 0)
				RefreshHeaderData();
		}

		#endregion
		/// <summary>
		/// Exactly one matching row fills the form; any other count shows a message and returns to
		/// the batch chooser.
		/// </summary>
		private void RefreshHeaderData()
		{
			using (SqlCommand cmd = new SqlCommand("select * from Batch where BatchId=@BatchId"))
			{
				cmd.Parameters.Add("@BatchId",UIManager.CurrentBatchId);
				DataTable batchDt = SqlHelper.ExecQueryAsDataTable(cmd);
				if (batchDt.Rows.Count == 1)
				{
					DataRow batchRow = batchDt.Rows[0];
					lblBatchId.Text = batchRow["BatchId"].ToString();
					lblCreateDatetime.Text = string.Format("{0:MM/dd/yyyy hh:mm:ss}",batchRow["CreateDatetime"]);
					lblCreateLoginName.Text = batchRow["CreateLoginName"].ToString();
					txtShortDescription.Text = batchRow["ShortDescription"].ToString();
					txtComments.Text = batchRow["Comments"].ToString();
					// A NULL column comes back as DBNull, whose ToString is empty, so an empty
					// string means the batch is still open.
					if (batchRow["ClosedDatetime"].ToString() == "") 
					{
						_closedDateTime = DateTime.MinValue;
						SetOpen();
					}
					else 
					{
						DateTime closedDate = (DateTime) batchRow["ClosedDatetime"];		
						SetClosed(closedDate);
					}
					UIManager.FocusControl(txtShortDescription);
				}
				else 
				{
					string msg = string.Format("Could not read batch (id={0})",UIManager.CurrentBatchId);
					MessageBox.Show(msg,"Batch Not Found");
					Utils.ShowForm(typeof(ChooseBatchForm));
				}
			}
		}
		/// <summary>
		/// Shared by the Back button and the Esc key. A new batch with no description has nothing
		/// to keep, so the form leaves without prompting.
		/// </summary>
		private void HandleClose()
		{
			if (UIManager.CurrentBatchId == 0 && txtShortDescription.Text == "")
			{
				UIManager.CloseBatch();
				return; 
			}
			// check to see if batch is open, ask to close it
			if (lblClosedDatetime.Text == null || lblClosedDatetime.Text == "") 
			{
				// Yes closes the batch with the current time and saves it, No leaves it open and
				// still exits, and Cancel stays on the form.
				DialogResult result = MessageBox.Show("The batch is not closed. Would you like to close it now?", "Inventory"
					,MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
				if (result == DialogResult.Cancel) return;
				else if (result == DialogResult.Yes)
				{
					SetClosed(DateTime.Now);
					SaveBatch();
				}
			}
			UIManager.CloseBatch();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			HandleClose();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveBatch();
		}
		/// <summary>
		/// Description is required. NewBatchFlag chooses between updating the existing row and
		/// inserting a new one.
		/// </summary>
		private void SaveBatch()
		{
			if (txtShortDescription.Text == "") 
			{
				MessageBox.Show("'Description' is a required field.  Please enter it now.", "Inventory"
					,MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
			return;
			}
			SqlCommand cmd = new SqlCommand();
			if (UIManager.NewBatchFlag == false) 
			{
				cmd.CommandText = "update Batch set ShortDescription=@ShortDescription, Comments=@Comments, ClosedDatetime=@ClosedDatetime WHERE BatchId=@BatchId";
				cmd.Parameters.Add("@ShortDescription",txtShortDescription.Text);
				cmd.Parameters.Add("@Comments",txtComments.Text);
				// The MinValue sentinel becomes DBNull, which RefreshHeaderData reads back as
				// open.
				if (_closedDateTime == DateTime.MinValue) 
					cmd.Parameters.Add("@ClosedDateTime",DBNull.Value);
				else 
					cmd.Parameters.Add("@ClosedDateTime",_closedDateTime);
				cmd.Parameters.Add("@BatchId",UIManager.CurrentBatchId);
				SqlHelper.ExecQueryAsNonQuery(cmd);
			}
			else 
			{	
				try
				{
					// The procedure returns the next number for key type "INV" in the output
					// parameter, and that number becomes the new BatchId.
					SqlCommand cmd2 = new SqlCommand("s3GetNextKey");
					cmd2.CommandType = CommandType.StoredProcedure;
					cmd2.Parameters.Add("@keyType", "INV");
					SqlParameter p = cmd2.Parameters.Add("@nextNumber",SqlDbType.Int);
					p.Direction = ParameterDirection.Output;
					SqlHelper.ExecQueryAsNonQuery(cmd2);
					object nextKey = cmd2.Parameters["@nextNumber"].Value;
					string sql = @"insert into Batch (BatchId, StoreId, BatchType, ShortDescription, CreateDatetime, CreateLoginName, Comments) VALUES (
						@BatchId, @storeId, @BatchType, @ShortDescription, @CreateDatetime, @CreateLoginName, @Comments)";
					cmd.CommandText = sql;
					cmd.Parameters.Add("@batchId", nextKey);
					cmd.Parameters.Add("@storeId", UIManager.CurrentStoreId);
					cmd.Parameters.Add("@BatchType", "INV");
					cmd.Parameters.Add("@ShortDescription",txtShortDescription.Text);
					cmd.Parameters.Add("@CreateDatetime",DateTime.Today); 
					cmd.Parameters.Add("@CreateLoginName", WebRefHelper.CurrentUserId);
					cmd.Parameters.Add("@Comments",txtComments.Text);
					SqlHelper.ExecQueryAsNonQuery(cmd);
					lblBatchId.Text = nextKey.ToString();
					btnItems.Enabled  = true;
					// Setting CurrentBatchId and clearing NewBatchFlag makes later saves,
					// including Close Batch and Re-Open, take the update path for this row.
					UIManager.CurrentBatchId = (int) nextKey;
					UIManager.NewBatchFlag = false;
				}
				finally 
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
		private void btnItems_Click(object sender, EventArgs e)
		{
			// A new batch is saved first so item scanning has a batch id to work against.
			if (UIManager.NewBatchFlag) 
			{
				SaveBatch();
			}
			try 
			{
				Cursor.Current = Cursors.WaitCursor;
				UIManager.ScanItems();
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void llblDescription_LinkClicked(object sender, OpenNETCF.Windows.Forms.LinkLabel2LinkClickedEventArgs e)
		{
			UIManager.ChooseBatchDescription();
		}

		/// <summary>
		/// The state is changed and saved immediately, so the database matches the status label.
		/// </summary>
		private void btnMarkClosed_Click(object sender, EventArgs e)
		{
			SetClosed(DateTime.Now);
			SaveBatch();
		}

		private void btnReOpen_Click(object sender, EventArgs e)
		{
			SetOpen();
			SaveBatch();
		}
		/// <summary>
		/// Enables Close Batch and disables Re-Open; SetClosed does the reverse, so only one of the
		/// two can be pressed at a time.
		/// </summary>
		public void SetOpen()
		{
			_closedDateTime = DateTime.MinValue;
			lblClosedDatetime.Text = "Open";
			lblClosedDatetime.BackColor = Color.Green;
			lblClosedDatetime.ForeColor = Color.White;
			btnReOpen.Enabled = false;
			btnMarkClosed.Enabled = true;
		}
		public void SetClosed(DateTime closedDate)
		{
			_closedDateTime = closedDate;
			// "hh" is a 12-hour hour with no AM/PM marker, so 02:00 and 14:00 both show as 02.
			lblClosedDatetime.Text = String.Format("Closed at {0:MM/dd/yyyy hh:mm:ss}", closedDate);
			lblClosedDatetime.BackColor = Color.Red;
			lblClosedDatetime.ForeColor = Color.White;
			btnReOpen.Enabled = true;
			btnMarkClosed.Enabled = false;
		}

		#region IEscKey Members

		public void HandleEscKey()
		{
			HandleClose();
		}

		#endregion

		
		private void BatchHeaderForm_Load(object sender, EventArgs e)
		{
		}
	}
}
