/*
 * Lists inventory batches from a SQL database in a list view and lets the user open, delete,
 * create or refresh them. On load the form checks configuration, verifies the logged-on user and
 * builds the SQL connection string, and only then fills the list. RefreshBatches is the single
 * loader: the Open/Closed radio buttons pick the filter, and every change of filter, Refresh, and
 * delete calls it again. Each row carries its comments and creation date packed into a hidden
 * third column, which the selection handler splits back out into two labels. Opening or creating a
 * batch is handed to UIManager; deletes and re-opens use the store id saved during load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using NLog;
using CydeRex.Lib;
using CydeRex.Biz;
using System.Data.SqlClient;

namespace Inventory
{
  public class ChooseBatchForm : System.Windows.Forms.Form, IPreload, IEscKey
  {
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.RadioButton rbClosed;
    private System.Windows.Forms.RadioButton rbOpen;
    private System.Windows.Forms.ListView lvwBatches;
    private System.Windows.Forms.Button btnDel;
    private System.Windows.Forms.Button btnOpen;
    private System.Windows.Forms.Button btnRefresh;
    private System.Windows.Forms.Button btnNew;
    private System.Windows.Forms.Timer focusTimer;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label commentsLabel;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label dateLabel;
    private System.Windows.Forms.Panel loadingPanel;
    private System.Windows.Forms.Label loadingLabel;
    private System.Windows.Forms.Button btnQuit;
    
    public ChooseBatchForm()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        // The designer code gives the list view no font, so it is set here after
        // InitializeComponent has created the control.
        lvwBatches.Font = new Font ("Tahoma", 8, FontStyle.Regular);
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
      this.btnQuit = new System.Windows.Forms.Button();
      this.rbClosed = new System.Windows.Forms.RadioButton();
      this.rbOpen = new System.Windows.Forms.RadioButton();
      this.lvwBatches = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.btnDel = new System.Windows.Forms.Button();
      this.btnOpen = new System.Windows.Forms.Button();
      this.btnRefresh = new System.Windows.Forms.Button();
      this.btnNew = new System.Windows.Forms.Button();
      this.label9 = new System.Windows.Forms.Label();
      this.focusTimer = new System.Windows.Forms.Timer();
      this.label1 = new System.Windows.Forms.Label();
      this.commentsLabel = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.dateLabel = new System.Windows.Forms.Label();
      this.loadingPanel = new System.Windows.Forms.Panel();
      this.loadingLabel = new System.Windows.Forms.Label();
      this.loadingPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnQuit
      // 
      this.btnQuit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.btnQuit.Location = new System.Drawing.Point(0, 564);
      this.btnQuit.Name = "btnQuit";
      this.btnQuit.Size = new System.Drawing.Size(97, 40);
      this.btnQuit.TabIndex = 13;
      this.btnQuit.Text = "Quit";
      this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
      // 
      // rbClosed
      // 
      this.rbClosed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.rbClosed.Location = new System.Drawing.Point(213, 528);
      this.rbClosed.Name = "rbClosed";
      this.rbClosed.Size = new System.Drawing.Size(136, 30);
      this.rbClosed.TabIndex = 5;
      this.rbClosed.TabStop = false;
      this.rbClosed.Text = "Closed";
      this.rbClosed.Click += new System.EventHandler(this.rbClosed_Click);
      // 
      // rbOpen
      // 
      this.rbOpen.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.rbOpen.Location = new System.Drawing.Point(5, 528);
      this.rbOpen.Name = "rbOpen";
      this.rbOpen.Size = new System.Drawing.Size(114, 30);
      this.rbOpen.TabIndex = 6;
      this.rbOpen.TabStop = false;
      this.rbOpen.Text = "Open";
      this.rbOpen.Click += new System.EventHandler(this.rbOpen_Click);
      // 
      // lvwBatches
      // 
      this.lvwBatches.Columns.Add(this.columnHeader1);
      this.lvwBatches.Columns.Add(this.columnHeader2);
      this.lvwBatches.Columns.Add(this.columnHeader3);
      this.lvwBatches.FullRowSelect = true;
      this.lvwBatches.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.lvwBatches.Location = new System.Drawing.Point(5, 43);
      this.lvwBatches.Name = "lvwBatches";
      this.lvwBatches.Size = new System.Drawing.Size(472, 419);
      this.lvwBatches.TabIndex = 7;
      this.lvwBatches.View = System.Windows.Forms.View.Details;
      this.lvwBatches.SelectedIndexChanged += new System.EventHandler(this.lvwBatches_SelectedIndexChanged);
      this.lvwBatches.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvwBatches_KeyPress);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Id";
      this.columnHeader1.Width = 75;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Description";
      this.columnHeader2.Width = 375;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Comments";
      this.columnHeader3.Width = 0;
      // 
      // btnDel
      // 
      this.btnDel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.btnDel.Location = new System.Drawing.Point(288, 564);
      this.btnDel.Name = "btnDel";
      this.btnDel.Size = new System.Drawing.Size(97, 40);
      this.btnDel.TabIndex = 8;
      this.btnDel.Text = "Del";
      this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
      // 
      // btnOpen
      // 
      this.btnOpen.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.btnOpen.Location = new System.Drawing.Point(96, 564);
      this.btnOpen.Name = "btnOpen";
      this.btnOpen.Size = new System.Drawing.Size(97, 40);
      this.btnOpen.TabIndex = 9;
      this.btnOpen.Text = "Open";
      this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
      // 
      // btnRefresh
      // 
      this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.btnRefresh.Location = new System.Drawing.Point(383, 564);
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new System.Drawing.Size(97, 40);
      this.btnRefresh.TabIndex = 10;
      this.btnRefresh.Text = "Refresh";
      this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
      // 
      // btnNew
      // 
      this.btnNew.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.btnNew.Location = new System.Drawing.Point(192, 564);
      this.btnNew.Name = "btnNew";
      this.btnNew.Size = new System.Drawing.Size(97, 40);
      this.btnNew.TabIndex = 11;
      this.btnNew.Text = "New";
      this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
      // 
      // label9
      // 
      this.label9.Location = new System.Drawing.Point(5, 10);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(448, 30);
      this.label9.Text = "Tap batch to select, then tap 'Open'";
      // 
      // focusTimer
      // 
      this.focusTimer.Interval = 200;
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label1.Location = new System.Drawing.Point(5, 465);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(128, 30);
      this.label1.Text = "Comments:";
      // 
      // commentsLabel
      // 
      this.commentsLabel.Location = new System.Drawing.Point(142, 465);
      this.commentsLabel.Name = "commentsLabel";
      this.commentsLabel.Size = new System.Drawing.Size(335, 30);
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label2.Location = new System.Drawing.Point(5, 495);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(128, 30);
      this.label2.Text = "Date:";
      // 
      // dateLabel
      // 
      this.dateLabel.Location = new System.Drawing.Point(142, 495);
      this.dateLabel.Name = "dateLabel";
      this.dateLabel.Size = new System.Drawing.Size(335, 30);
      // 
      // loadingPanel
      // 
      this.loadingPanel.BackColor = System.Drawing.Color.White;
      this.loadingPanel.Controls.Add(this.loadingLabel);
      this.loadingPanel.Enabled = false;
      this.loadingPanel.Location = new System.Drawing.Point(1000, 1000);
      this.loadingPanel.Name = "loadingPanel";
      this.loadingPanel.Size = new System.Drawing.Size(480, 590);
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
      // ChooseBatchForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(480, 604);
      this.ControlBox = false;
      this.Controls.Add(this.loadingPanel);
      this.Controls.Add(this.dateLabel);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.commentsLabel);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.rbClosed);
      this.Controls.Add(this.rbOpen);
      this.Controls.Add(this.lvwBatches);
      this.Controls.Add(this.btnDel);
      this.Controls.Add(this.btnOpen);
      this.Controls.Add(this.btnRefresh);
      this.Controls.Add(this.btnNew);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.btnQuit);
      this.Location = new System.Drawing.Point(0, 52);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ChooseBatchForm";
      this.Text = "Inventory";
      this.Load += new System.EventHandler(this.ChooseBatchForm_Load);
      this.Activated += new System.EventHandler(this.ChooseBatchForm_Activated);
      this.loadingPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Show and Update paint the form before the synchronous login and database calls, which would
    /// otherwise block the first paint.
    /// </summary>
    private void ChooseBatchForm_Load(object sender, System.EventArgs e)
    {
      Show ();
      Update ();

      Utils.ValidateConfiguration ();
      
      WebRefHelper.ReadSystemOptionsFromRegistry ();

      loadingLabel.Text = "Logging in...";
      loadingLabel.Update ();

      // If logon fails the process is terminated, and the return keeps any later step from
      // running.
      if (!WebRefHelper.VerifyCurrentLogonUser ())
      {
        NativeMethods.TerminateProcess (66, 0, "login failed (Inventory/MainForm)");
        return;
      }

      try
      {
        Cursor.Current = Cursors.WaitCursor;

        // This store id is kept in UIManager and used later by the delete and re-open queries.
        UIManager.CurrentStoreId = WebRefHelper.AdminSvc.GetStoreId ();

        //build full connect string that includes server name, instance name, and instance port value
        string serverName   = Utils.Config.GetString("SqlServerInstanceName");
        string instancePort = Utils.Config.GetString("InstancePort");

        // Example: with SqlServerInstanceName "I" and InstancePort "P", instanceName becomes
        // "I,P"; with an empty port it stays "I".
        string instanceName = serverName;
        if (instancePort != "")
          instanceName = String.Format("{0},{1}", serverName, instancePort);

        //initialize connector string
        if (String.IsNullOrEmpty(Utils.Config.GetString ("SqlServerInstanceName")))
        {
          
          string connStr = "server={0};database={1};uid={2};pwd={3};Connect Timeout=60;";
          
          SqlHelper.ConnectString = String.Format (connStr, 
            Utils.Config.GetString ("Server"), 
            Utils.Config.GetString ("Database"), 
            Utils.Config.GetString ("Uid"), 
            Utils.Config.GetString ("Pwd"));
        }
        else
        {
          string connStr = @"server={0}\{1};database={2};uid={3};pwd={4};Connect Timeout=60;";
          
          SqlHelper.ConnectString = String.Format (connStr, 
            Utils.Config.GetString ("Server"), 
            instanceName, 
            Utils.Config.GetString ("Database"), 
            Utils.Config.GetString ("Uid"), 
            Utils.Config.GetString ("Pwd"));
        }
        
        // An exception here leaves Load, and the rest of the sequence does not run; the finally
        // block still restores the cursor.
        SqlHelper.VerifyConnection();
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }

      // Setting Checked in code does not raise the Click handler, so the list is loaded by the
      // explicit call that follows.
      rbOpen.Checked = true;
      RefreshBatches ();

      loadingPanel.Hide ();
    }
    
    private static void HandleQuit ()
    {
      UIManager.Quit ();
    }
    
    private void btnQuit_Click(object sender, System.EventArgs e)
    {
      HandleQuit ();
    }

    public void Preload ()
    {
      return;
    }

    /// <summary>
    /// Reads batches of type "INV" and rebuilds the list; when neither radio button is checked no
    /// extra filter is added and all such batches are shown.
    /// </summary>
    public void RefreshBatches ()
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;

        string commandText = "select * from Batch WHERE BatchType=@BatchType ";
        
        if (rbOpen.Checked)
        {
          commandText += " AND ClosedDateTime is NULL";
        }
        else if(rbClosed.Checked)
        {
          // The Closed view shows only batches that are closed but have no PolledDateTime.
          commandText += " AND ClosedDateTime IS NOT NULL AND PolledDateTime IS NULL";
        }

        SqlCommand command = new SqlCommand (commandText);
      
        command.Parameters.Add ("@BatchType", (object)"INV");

        DataTable table = SqlHelper.ExecQueryAsDataTable (command);

        lvwBatches.Items.Clear ();

        foreach (DataRow row in table.Rows)
        {
          ListViewItem item = new ListViewItem (row["BatchId"].ToString ());

          item.SubItems.Add (row["ShortDescription"].ToString ());

          // Comments and date are joined with '^' into the third column, whose width is 0, so
          // lvwBatches_SelectedIndexChanged can split them back out.
          string userDataString = String.Format ("{0}^{1}", row["Comments"], row["CreateDatetime"]);

          item.SubItems.Add (userDataString);

          lvwBatches.Items.Add (item);
        }


      // If the query returns no rows, the comment and date labels keep whatever the last selection
      // put there.
      if (lvwBatches.Items.Count > 0)
      {
          lvwBatches.Focus();
        lvwBatches.Items[0].Selected = true;

        // send down-arrow key press and key release
        NativeMethods.keybd_event ( Globals.VK_DOWN, 0, 0, 0 ) ;
            NativeMethods.keybd_event ( Globals.VK_DOWN, 0, 2, 0 ) ;
          }
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    private void btnRefresh_Click(object sender, System.EventArgs e)
    {
      RefreshBatches ();
    }

    private void btnDel_Click(object sender, System.EventArgs e)
    {
      // Nothing happens when no row is selected.
      if (lvwBatches.SelectedIndices == null || lvwBatches.SelectedIndices.Count == 0)
        return;
      
      ListViewItem itemInFocus = lvwBatches.Items[lvwBatches.SelectedIndices[0]];

      DialogResult dr = MessageBox.Show
        (
        "Delete Batch " + itemInFocus.Text + "?",
        "Delete Batch",
        MessageBoxButtons.OKCancel,
        MessageBoxIcon.Question,
        MessageBoxDefaultButton.Button1
        );

      if (dr == DialogResult.OK)
      {
        // The item text is the BatchId written by RefreshBatches; int.Parse throws if that text is
        // not an integer.
        int batchId = int.Parse (itemInFocus.Text);

        DeleteBatch(batchId);

        RefreshBatches();
        UIManager.FocusControl(lvwBatches);
      }
    }

    private void DeleteBatch (int batchId)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        
        SqlCommand command = new SqlCommand("delete from BatchItem where batchid=@batchId and storeid=@storeId");
        command.Parameters.Add ("@batchId", batchId);
        command.Parameters.Add ("@storeId", UIManager.CurrentStoreId);
        SqlHelper.ExecQueryAsNonQuery (command);

        command.CommandText = "delete from batch where batchid=@batchId";
        command.Parameters.Clear();
        command.Parameters.Add("@batchId", batchId);

        SqlHelper.ExecQueryAsNonQuery(command);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Opens the selected batch; in the Closed view it first asks to re-open it and clears
    /// ClosedDatetime, with Cancel as the default button.
    /// </summary>
    private void OpenFocusedBatch ()
    {
      if (lvwBatches.SelectedIndices == null || lvwBatches.SelectedIndices.Count == 0)
        return;

      string message = null;

      if (rbClosed.Checked)
      {
        message = "That batch is closed.  Do you want to re-open?";
      }

      ListViewItem itemInFocus = lvwBatches.Items[lvwBatches.SelectedIndices[0]];
       
      int batchId = int.Parse (itemInFocus.Text);

      if (message != null)
      {
        DialogResult dr = MessageBox.Show
          (
          message,
          "Re-Open Batch?",
          MessageBoxButtons.OKCancel,
          MessageBoxIcon.Question,
          MessageBoxDefaultButton.Button2
          );
        
        if (dr == DialogResult.OK)
        {
          string commandText = "";
                    
          if (rbClosed.Checked)
          {
            commandText = "update Batch set ClosedDatetime=null where batchid=@batchId and storeid=@storeId";
          }
          
          SqlCommand command = new SqlCommand (commandText);
          command.Parameters.Add ("@batchId", batchId);
          command.Parameters.Add ("@storeId", UIManager.CurrentStoreId);
          
          try
          {
            Cursor.Current = Cursors.WaitCursor;
            
            SqlHelper.ExecQueryAsNonQuery (command);
          }
          finally
          {
            Cursor.Current = Cursors.Default;
          }
        }
        else
        {
          // Cancel leaves the batch closed and does not open it.
          return;
        }
      }

      try
      {
        Cursor.Current = Cursors.WaitCursor;
        
        // The id is handed to UIManager, which does the actual opening.
        UIManager.OpenBatch (batchId);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    private void btnOpen_Click(object sender, System.EventArgs e)
    {
      OpenFocusedBatch ();
    }

    private void btnNew_Click(object sender, System.EventArgs e)
    {
      UIManager.NewBatch ();      
    }

    private void rbOpen_Click(object sender, System.EventArgs e)
    {
      RefreshBatches ();
    }

    private void rbClosed_Click(object sender, System.EventArgs e)
    {
      RefreshBatches ();
    }

    private void rbProcessed_Click(object sender, System.EventArgs e)
    {
      RefreshBatches ();
    }

    /// <summary>
    /// Fills the comment and date labels from the packed third column of the first selected row.
    /// </summary>
    private void lvwBatches_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (lvwBatches.SelectedIndices.Count == 0)
        return;

      ListViewItem itemInFocus = lvwBatches.Items[lvwBatches.SelectedIndices[0]];

      string itemString = itemInFocus.SubItems[2].Text;

      // Example: "count^1/5" splits into "count" and "1/5"; parts[1] relies on the '^' that
      // RefreshBatches always writes.
      string[] parts = itemString.Split ('^');

      commentsLabel.Text = parts[0];
      dateLabel.Text = parts[1];
    }

    private void rbProcessed_CheckedChanged(object sender, System.EventArgs e)
    {
    
    }
    #region IEscKey Members

    /// <summary>
    /// Esc behaves like the Quit button.
    /// </summary>
    public void HandleEscKey()
    {
      HandleQuit ();
    }

    #endregion

    /// <summary>
    /// Enter opens the selected batch, the same as the Open button, and Handled keeps the list view
    /// from processing the key.
    /// </summary>
    private void lvwBatches_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        OpenFocusedBatch ();
        e.Handled = true;
      }
    }

    private void ChooseBatchForm_Activated(object sender, System.EventArgs e)
    {
    }
  }
}
