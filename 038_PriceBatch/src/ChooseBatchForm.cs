/*
 * Runs a handheld price-batch browser: Main prepares updates, exception handling and logging, then
 * starts this form, whose Load logs in from registry settings and reads the store number. The user
 * searches batch headers from the price batch web service by batch id, name or UPC, either typing
 * into txtSearchKey (whose content also picks the search mode) or scanning a barcode through
 * OnDecode. Search writes one list row per header, and lvwBatches_SelectedIndexChanged reads those
 * sub items back by position to fill the detail labels and status line, so the sub item order in
 * Search and the indices read there must stay in step. Open, or Enter on the list, passes the
 * selected row's id to BatchHeaderForm; New opens it with no id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using Microsoft.Win32;

using Microsoft.WindowsCE.Forms;

using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Biz.PriceBatch;

using NLog;
using CydeRex.Store.Biz.WebServices.Schema;
using CydeRex.Store.Biz.WebServices.Schema.Tables;

namespace PriceBatch
{
	public class ChooseBatchForm : System.Windows.Forms.Form, IEscKey, IDecoding
	{
		/// <summary>
		/// Starts true because InitializeComponent already subscribes ChooseBatchForm_KeyDown;
		/// HookKeyDown and UnhookKeyDown keep this flag matching the real subscription.
		/// </summary>
		private bool _keyDownHooked = true;

		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ListView lvwBatches;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.Timer focusTimer;
		private System.Windows.Forms.TextBox txtSearchKey;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.Button btnFind;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.RadioButton rbBatch;
		private System.Windows.Forms.RadioButton rbUpc;
		private System.Windows.Forms.RadioButton rbDescr;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblEff;
		private System.Windows.Forms.Label lblExp;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Label readOnlyLabel;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label storeId;
		private System.Windows.Forms.Panel loadingPanel;
		private System.Windows.Forms.Label loadingLabel;
		private System.Windows.Forms.Button btnQuit;

		[MTAThread]
		static void Main() 
		{
			// Runs before the exception handler, logging and form are set up, with the path of
			// this executable's module.
			Utils.InstallUpdates(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);

			//
			// Register handlers for global exceptions
			//
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(GlobalExceptionHandler.CurrentDomain_UnhandledException);
			GlobalExceptionHandler.EntryAssembly = Assembly.GetExecutingAssembly();

			Logger log = LogManager.GetLogger("PriceBatch");
			// Get logging config file and verify log file ready for writing.
			LogUtils.SetupLogging(log, Assembly.GetExecutingAssembly().GetName().Version.ToString());


			Dialogs.StartApplication( new ChooseBatchForm() );
		}

		public ChooseBatchForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Overrides the designer values: the label moves to the top-left of loadingPanel, and
			// the list font becomes 9pt Tahoma.
			loadingLabel.Location = new System.Drawing.Point(0, 0);
			lvwBatches.Font = new Font("Tahoma", 9F, FontStyle.Regular);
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
			this.lvwBatches = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.focusTimer = new System.Windows.Forms.Timer();
			this.txtSearchKey = new System.Windows.Forms.TextBox();
			this.btnFind = new System.Windows.Forms.Button();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.rbBatch = new System.Windows.Forms.RadioButton();
			this.rbUpc = new System.Windows.Forms.RadioButton();
			this.rbDescr = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblEff = new System.Windows.Forms.Label();
			this.lblExp = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.btnClear = new System.Windows.Forms.Button();
			this.statusLabel = new System.Windows.Forms.Label();
			this.readOnlyLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.storeId = new System.Windows.Forms.Label();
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
			this.btnQuit.Size = new System.Drawing.Size(110, 40);
			this.btnQuit.TabIndex = 4;
			this.btnQuit.Text = "Quit";
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			// 
			// lvwBatches
			// 
			this.lvwBatches.Columns.Add(this.columnHeader1);
			this.lvwBatches.Columns.Add(this.columnHeader2);
			this.lvwBatches.Columns.Add(this.columnHeader3);
			this.lvwBatches.Columns.Add(this.columnHeader4);
			this.lvwBatches.Columns.Add(this.columnHeader5);
			this.lvwBatches.Columns.Add(this.columnHeader6);
			this.lvwBatches.Columns.Add(this.columnHeader7);
			this.lvwBatches.Columns.Add(this.columnHeader8);
			this.lvwBatches.FullRowSelect = true;
			this.lvwBatches.Location = new System.Drawing.Point(0, 94);
			this.lvwBatches.Name = "lvwBatches";
			this.lvwBatches.Size = new System.Drawing.Size(480, 304);
			this.lvwBatches.TabIndex = 17;
			this.lvwBatches.View = System.Windows.Forms.View.Details;
			this.lvwBatches.SelectedIndexChanged += new System.EventHandler(this.lvwBatches_SelectedIndexChanged);
			this.lvwBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvwBatches_KeyDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Id";
			this.columnHeader1.Width = 75;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Description";
			this.columnHeader2.Width = 185;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Start";
			this.columnHeader3.Width = 115;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Thru";
			this.columnHeader4.Width = 115;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Applied";
			this.columnHeader5.Width = 75;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Unapplied";
			this.columnHeader6.Width = 75;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "R/O";
			this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader7.Width = 50;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Store#";
			this.columnHeader8.Width = 75;
			// 
			// btnOpen
			// 
			this.btnOpen.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnOpen.Location = new System.Drawing.Point(352, 564);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(128, 40);
			this.btnOpen.TabIndex = 18;
			this.btnOpen.Text = "Open";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnRefresh.Location = new System.Drawing.Point(108, 564);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(128, 40);
			this.btnRefresh.TabIndex = 5;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnNew
			// 
			this.btnNew.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnNew.Location = new System.Drawing.Point(234, 564);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(120, 40);
			this.btnNew.TabIndex = 6;
			this.btnNew.Text = "New";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// focusTimer
			// 
			this.focusTimer.Interval = 200;
			// 
			// txtSearchKey
			// 
			this.txtSearchKey.Location = new System.Drawing.Point(0, 44);
			this.txtSearchKey.Name = "txtSearchKey";
			this.txtSearchKey.Size = new System.Drawing.Size(264, 41);
			this.txtSearchKey.TabIndex = 16;
			this.txtSearchKey.TextChanged += new System.EventHandler(this.txtSearchKey_TextChanged);
			this.txtSearchKey.GotFocus += new System.EventHandler(this.txtSearchKey_GotFocus);
			this.txtSearchKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchKey_KeyPress);
			this.txtSearchKey.LostFocus += new System.EventHandler(this.txtSearchKey_LostFocus);
			// 
			// btnFind
			// 
			this.btnFind.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnFind.Location = new System.Drawing.Point(374, 44);
			this.btnFind.Name = "btnFind";
			this.btnFind.Size = new System.Drawing.Size(106, 40);
			this.btnFind.TabIndex = 15;
			this.btnFind.Text = "Find";
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// rbBatch
			// 
			this.rbBatch.Location = new System.Drawing.Point(112, 2);
			this.rbBatch.Name = "rbBatch";
			this.rbBatch.Size = new System.Drawing.Size(148, 40);
			this.rbBatch.TabIndex = 14;
			this.rbBatch.Text = "Batch Id";
			this.rbBatch.Click += new System.EventHandler(this.rbBatch_Click);
			// 
			// rbUpc
			// 
			this.rbUpc.Location = new System.Drawing.Point(374, 4);
			this.rbUpc.Name = "rbUpc";
			this.rbUpc.Size = new System.Drawing.Size(88, 38);
			this.rbUpc.TabIndex = 13;
			this.rbUpc.Text = "Upc";
			this.rbUpc.Click += new System.EventHandler(this.rbUpc_Click);
			// 
			// rbDescr
			// 
			this.rbDescr.Checked = true;
			this.rbDescr.Location = new System.Drawing.Point(260, 4);
			this.rbDescr.Name = "rbDescr";
			this.rbDescr.Size = new System.Drawing.Size(112, 38);
			this.rbDescr.TabIndex = 12;
			this.rbDescr.Text = "Name";
			this.rbDescr.Click += new System.EventHandler(this.rbDescr_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 32);
			this.label1.Text = "Find By:";
			// 
			// lblDescription
			// 
			this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lblDescription.Location = new System.Drawing.Point(96, 402);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(384, 30);
			// 
			// lblEff
			// 
			this.lblEff.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lblEff.Location = new System.Drawing.Point(96, 442);
			this.lblEff.Name = "lblEff";
			this.lblEff.Size = new System.Drawing.Size(138, 30);
			// 
			// lblExp
			// 
			this.lblExp.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lblExp.Location = new System.Drawing.Point(306, 442);
			this.lblExp.Name = "lblExp";
			this.lblExp.Size = new System.Drawing.Size(174, 30);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(2, 402);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 30);
			this.label4.Text = "Descr:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(2, 442);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 30);
			this.label5.Text = "Start:";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(242, 442);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 30);
			this.label6.Text = "Thru";
			// 
			// btnClear
			// 
			this.btnClear.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnClear.Location = new System.Drawing.Point(269, 44);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(106, 40);
			this.btnClear.TabIndex = 7;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// statusLabel
			// 
			this.statusLabel.BackColor = System.Drawing.Color.White;
			this.statusLabel.ForeColor = System.Drawing.Color.Black;
			this.statusLabel.Location = new System.Drawing.Point(0, 531);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(480, 30);
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// readOnlyLabel
			// 
			this.readOnlyLabel.BackColor = System.Drawing.Color.Red;
			this.readOnlyLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.readOnlyLabel.ForeColor = System.Drawing.Color.White;
			this.readOnlyLabel.Location = new System.Drawing.Point(360, 479);
			this.readOnlyLabel.Name = "readOnlyLabel";
			this.readOnlyLabel.Size = new System.Drawing.Size(120, 28);
			this.readOnlyLabel.Text = "Read-Only";
			this.readOnlyLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.readOnlyLabel.Visible = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(2, 478);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 30);
			this.label2.Text = "Store:";
			// 
			// storeId
			// 
			this.storeId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.storeId.Location = new System.Drawing.Point(96, 478);
			this.storeId.Name = "storeId";
			this.storeId.Size = new System.Drawing.Size(138, 30);
			// 
			// loadingPanel
			// 
			this.loadingPanel.BackColor = System.Drawing.Color.White;
			this.loadingPanel.Controls.Add(this.loadingLabel);
			this.loadingPanel.Enabled = false;
			this.loadingPanel.Location = new System.Drawing.Point(480, 0);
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
			// ChooseBatchForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(480, 604);
			this.ControlBox = false;
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.loadingPanel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.lblExp);
			this.Controls.Add(this.lblEff);
			this.Controls.Add(this.btnQuit);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbDescr);
			this.Controls.Add(this.rbUpc);
			this.Controls.Add(this.rbBatch);
			this.Controls.Add(this.btnFind);
			this.Controls.Add(this.txtSearchKey);
			this.Controls.Add(this.lvwBatches);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.readOnlyLabel);
			this.Controls.Add(this.storeId);
			this.Controls.Add(this.label2);
			this.Location = new System.Drawing.Point(0, 52);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChooseBatchForm";
			this.Text = "PriceBatch";
			this.Deactivate += new System.EventHandler(this.ChooseBatchForm_Deactivate);
			this.Load += new System.EventHandler(this.ChooseBatchForm_Load);
			this.Activated += new System.EventHandler(this.ChooseBatchForm_Activated);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ChooseBatchForm_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChooseBatchForm_KeyDown);
			this.loadingPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event Handlers
		private void ChooseBatchForm_Activated(object sender, System.EventArgs e)
		{
			// Paired with DisconnectScanner in Deactivate, so the scanner is tied to this form
			// only while it is the active one.
			WELVAVOUtils.ConnectScanner(this);
		}

		private void ChooseBatchForm_Deactivate(object sender, System.EventArgs e)
		{
			WELVAVOUtils.DisconnectScanner(this);
		}

		private void ChooseBatchForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The Print key starts a scan and is marked handled; the matching KeyUp re-hooks this
			// handler in case it was unhooked.
			if (e.KeyCode == System.Windows.Forms.Keys.Print)
			{
				WELVAVOUtils.ScanBarcode(this);
				e.Handled = true;
			}
		}

		private void ChooseBatchForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Print)
			{
				HookKeyDown();
				e.Handled = true;
			}
		}

		private void ChooseBatchForm_Load(object sender, System.EventArgs e)
		{
			// Showing and repainting first lets the loading text appear before the blocking
			// configuration, registry and login calls below.
			Show();
			Update();

			// Ensure valid configuration values, even if they were accidentally changed.
			Utils.ValidateConfiguration();

			// First ensure that the Web Service Reference is properly initialized from the registry
			WebRefHelper.ReadSystemOptionsFromRegistry();

			// Log in using the credentials stored in the registry.
			loadingLabel.Text = "Logging in...";
			// Repaints the label at once, because the login call that follows blocks the UI
			// thread.
			loadingLabel.Update();
			// On a failed login the process is terminated and Load returns, so the store number is
			// never read and the loading panel stays.
			if (!WebRefHelper.VerifyCurrentLogonUser())
			{
				NativeMethods.TerminateProcess(0x42, 0, "login failed (PriceBatch/ChooseBatchForm");
				return;
			}

			// Kept for lvwBatches_SelectedIndexChanged, which flags batches whose store differs
			// from this number.
			UIManager.StoreNumber = WebRefHelper.AdminSvc.GetStoreId();

			// set focus to txtSearchKey
			txtSearchKey.Focus();

			// hide loading panel
			loadingPanel.Hide();
		}
		#endregion

		#region File / About / Quit Menu Handlers
		private static void HandleQuit()
		{
			Application.Exit();
		}
		#endregion

		#region Misc UI Updaters and Helpers
		private void UpdateStatusLabel( ProductBatchHeader header )
		{
			UpdateStatusLabel( header.AppliedCount, header.UnappliedCount );
		}

		public void UpdateStatusLabel( int appliedCount, int unappliedCount )
		{
			// For example unappliedCount 1234 and appliedCount 5 give "1,234 unapplied items, 5
			// applied items" in red; with no unapplied items the text is black.
			statusLabel.Text = string.Format( "{0:n0} unapplied items, {1:n0} applied items", unappliedCount, appliedCount );
			if( unappliedCount > 0 )
				statusLabel.ForeColor = System.Drawing.Color.Red;
			else
				statusLabel.ForeColor = System.Drawing.Color.Black;
			statusLabel.Update();
		}

		private void OpenFocusedBatch()
		{
			// find out what row is selected - if none abort
			if (lvwBatches.SelectedIndices == null || lvwBatches.SelectedIndices.Count == 0) return;

			// obtain the batch id for the selected batch
			ListViewItem item = lvwBatches.Items[lvwBatches.SelectedIndices[0]];
			// The row text is header.BatchId.ToString() written by Search, so parsing it recovers
			// the id; only the first selected row is used.
			int batchId = int.Parse( item.Text );

			// open new price batch form
			Cursor.Current = Cursors.WaitCursor;
			BatchHeaderForm frmBatchHeader = new BatchHeaderForm( batchId );
			Dialogs.ShowDialog( frmBatchHeader, true );
		}

		private void Search()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Starting from an empty array means a null single-id result, or no checked mode,
				// still clears the list below.
				ProductBatchHeader[]	batchHeaders = new ProductBatchHeader[0];

				if ( rbBatch.Checked )
				{
					// search by batch id for unique result
					int batchId;
					try
					{
						// Empty or non-numeric text such as "12a" throws here, and the method
						// returns before the list is cleared, leaving the old results; the finally
						// block still restores the cursor.
						batchId = int.Parse( txtSearchKey.Text );
					}
					catch( Exception )
					{
						return;
					}

					ProductBatchHeader firstHeader = new ProductBatchHeader();
					firstHeader = WebRefHelper.PriceBatchService.GetBatchHeaderById( batchId );

					if (firstHeader != null)
					{
						batchHeaders = new ProductBatchHeader[1];
						batchHeaders[0] = firstHeader;
					}
				}
				else if ( rbDescr.Checked )
				{
					// search by description for possibly multiple results
					batchHeaders = WebRefHelper.PriceBatchService.GetBatchHeadersByName( txtSearchKey.Text );
				}
				else if ( rbUpc.Checked )
				{
					// search by upc for possibly multiple results
					batchHeaders = WebRefHelper.PriceBatchService.GetBatchHeadersByUpc( txtSearchKey.Text );
				}

				// Fill in the resulting batches
				lvwBatches.Items.Clear();
				// Sub items must stay in this order: description, start, thru, applied, unapplied,
				// read-only marker, store, matching the column headers and the indices read in
				// lvwBatches_SelectedIndexChanged.
				lvwBatches.BeginUpdate();
				foreach(ProductBatchHeader header in batchHeaders )
				{
					// create list view item, add sub items
					ListViewItem item = new ListViewItem( header.BatchId.ToString() );
					item.SubItems.Add( header.Description );
					// StartDate arrives as a string and is parsed, then shortened to MM/dd/yy; an
					// empty EndDate leaves the Thru cell blank.
					item.SubItems.Add( string.Format( "{0:MM/dd/yy}", DateTime.Parse( header.StartDate ) ) );
					if( header.EndDate != null && header.EndDate != "" )
						item.SubItems.Add( string.Format( "{0:MM/dd/yy}", DateTime.Parse( header.EndDate ) ) );
					else
						item.SubItems.Add("");

					item.SubItems.Add( string.Format( "{0:n0}", header.AppliedCount ) );
					item.SubItems.Add( string.Format( "{0:n0}", header.UnappliedCount ) );
					// The exact text "Read-Only" is what lvwBatches_SelectedIndexChanged compares
					// against to show readOnlyLabel.
					if( header.IsReadOnly )
						item.SubItems.Add( "Read-Only" );
					else
						item.SubItems.Add( "" );
					// Formatted with "{0:n0}" so it matches the formatted store number in the
					// selection comparison.
					item.SubItems.Add( string.Format( "{0:n0}", header.StoreId ) );

					// if there are unapplied items in this set, highlight it in red
					if( header.UnappliedCount > 0 )
					{
						item.BackColor = System.Drawing.Color.Red;
						item.ForeColor = System.Drawing.Color.White;
					}

					lvwBatches.Items.Add( item );
				}
				lvwBatches.EndUpdate();

				// With no results the search text is selected for retyping; otherwise focus moves
				// to the list with the first row selected.
				if (lvwBatches.Items.Count == 0)
				{
					// if there weren't any results, select the search key text and set focus to it.
					txtSearchKey.SelectAll();
					txtSearchKey.Focus();
				}
				else
				{
					// if there were results, focus the list control and select the first item.
					lvwBatches.Focus();
					lvwBatches.Items[0].Selected=true;
					// Sends a press and then a release (flag 2, KEYEVENTF_KEYUP) of
					// Globals.VK_DOWN to the focused list.
					NativeMethods.keybd_event( Globals.VK_DOWN, 0x00, 0, 0 ) ;
					NativeMethods.keybd_event( Globals.VK_DOWN, 0x00, 2, 0 );
				}
			}
			finally
			{
				// Runs on every exit, including the early return on an unparsable batch id and any
				// service exception.
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion

		#region Button Event handlers
		private void btnClear_Click(object sender, EventArgs e)
		{
			txtSearchKey.Text = "";
			Utils.FocusTextbox(txtSearchKey);
		}

		private void btnFind_Click(object sender, EventArgs e)
		{
			Search();
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			// open new price batch form
			Cursor.Current = Cursors.WaitCursor;
			// No id is passed, unlike OpenFocusedBatch, which passes the selected batch id.
			BatchHeaderForm frmBatchHeader = new BatchHeaderForm();
			Dialogs.ShowDialog( frmBatchHeader, true );
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			Search();
		}

		private void btnQuit_Click(object sender, EventArgs e)
		{
			HandleQuit();
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			OpenFocusedBatch();
		}
		#endregion

		#region List View Event Handlers
		private void lvwBatches_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				OpenFocusedBatch();
				e.Handled = true;
			}

		}

		private void lvwBatches_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( lvwBatches.SelectedIndices.Count == 0 )
				return;

			ListViewItem item = lvwBatches.Items[lvwBatches.SelectedIndices[0]];
			lblDescription.Text = item.SubItems[1].Text;
			lblEff.Text = item.SubItems[2].Text;
			lblExp.Text = item.SubItems[3].Text;
			// Removes the commas that "{0:n0}" added in Search, so "1,234" parses back to 1234.
			int appliedCount = int.Parse( item.SubItems[4].Text.Replace( ",", "" ) );
			int unappliedCount = int.Parse( item.SubItems[5].Text.Replace( ",", "" ) );
			readOnlyLabel.Visible = item.SubItems[6].Text == "Read-Only";
			storeId.Text = item.SubItems[7].Text;
			// The store column is formatted with "{0:n0}", so the own store number is formatted
			// the same way before comparing. A batch from a different store is shown in red.
			if( storeId.Text != string.Format( "{0:n0}", UIManager.StoreNumber ) )
			{
				storeId.BackColor = System.Drawing.Color.Red;
				storeId.ForeColor = System.Drawing.Color.White;
			}
			else
			{
				storeId.BackColor = System.Drawing.Color.White;
				storeId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			}

			UpdateStatusLabel(appliedCount,unappliedCount);
		}
		#endregion

		#region Radio Button Event Handlers
		private void rbOpen_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		private void rbClosed_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		private void rbBatch_Click(object sender, System.EventArgs e)
		{
			// Text longer than the new limit is cleared, e.g. a 13-digit UPC when switching to
			// Batch Id; the cleared text makes txtSearchKey_TextChanged return at once.
			if( txtSearchKey.Text.Trim().Length > 9 )
				txtSearchKey.Text = "";
			txtSearchKey.MaxLength = 9;
			Utils.FocusTextbox(txtSearchKey);
		}

		private void rbDescr_Click(object sender, System.EventArgs e)
		{
			if( txtSearchKey.Text.Trim().Length > 255 )
				txtSearchKey.Text = "";
			txtSearchKey.MaxLength = 255;
			Utils.FocusTextbox(txtSearchKey);
		}

		private void rbUpc_Click(object sender, System.EventArgs e)
		{
			if( txtSearchKey.Text.Trim().Length > 13 )
				txtSearchKey.Text = "";
			txtSearchKey.MaxLength = 13;
			Utils.FocusTextbox(txtSearchKey);
		}

		private void rbProcessed_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		#endregion

		#region TextBox Event Handlers
		private void txtSearchKey_GotFocus(object sender, System.EventArgs e)
		{
		}

		private void txtSearchKey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ( e.KeyChar == (char) Keys.Return )
			{
				Search();
				e.Handled = true;
			}
		}

		private void txtSearchKey_LostFocus(object sender, System.EventArgs e)
		{
		}

		private void txtSearchKey_TextChanged(object sender, System.EventArgs e)
		{
			// Returning on empty text keeps the current mode when the box is cleared by Clear or a
			// radio handler.
			if( txtSearchKey.Text == "" )
				return;
			bool isNumeric = false;

			// check to see if they've typed all numbers
			try
			{
				// long.Parse also accepts surrounding spaces and a leading sign, so "-5" counts as
				// numeric; more than 19 digits overflows and is treated as a name.
				long l = long.Parse( txtSearchKey.Text );
				isNumeric = true;
			}
			catch( Exception )
			{
			}

			// For example "12345" selects Batch Id, "123456" selects Upc and "abc" selects Name;
			// Checked is set directly, so the radio Click handlers and their MaxLength changes do
			// not run.
			if( !isNumeric )
			{
				rbDescr.Checked = true;
			}
			else
			{
				if( txtSearchKey.Text.Length > 5 )
					rbUpc.Checked = true;
				else
					rbBatch.Checked = true;
			}
		}
		#endregion

		#region Configuration Menu Handlers
		private void setServerMenuitem_Click(object sender, System.EventArgs e)
		{
			StoreServerForm frm = new StoreServerForm();
			Dialogs.ShowDialog(frm, false);
		}
		#endregion

		#region IEscKey Members

		/// <summary>
		/// Implemenents IEscKey interface, so program
		/// can exit on Escape key press from any form
		/// </summary>
		public void HandleEscKey()
		{
			// Escape leaves the whole application through Application.Exit rather than just
			// closing this form.
			HandleQuit();
		}

		/// <summary>
		/// Implements IEscKey interface,
		/// to conditionally exit the application on
		/// key press.  
		/// </summary>
		public void HookKeyDown()
		{
			// The guard stops a second subscription, which would make one Print press start
			// ScanBarcode twice.
			if( _keyDownHooked )
				return;
			this.KeyDown += new KeyEventHandler( ChooseBatchForm_KeyDown );
			_keyDownHooked = true;
		}
		#endregion

		#region IDecoding Members

		public void UnhookKeyDown()
		{
			if( !_keyDownHooked )
				return;
			// Removing a new delegate instance works because delegates compare equal by target and
			// method.
			this.KeyDown -= new KeyEventHandler( ChooseBatchForm_KeyDown );
			_keyDownHooked = false;
		}

		/// <summary>
		/// Handles a barcode scan from the hand held's barcode reader.
		/// </summary>
		/// <param name="args">Scan data, includes barcode data and the symbology type.</param>
		public void OnDecode( DecodeEventArgs args )
		{
			// Barcodes of any other symbology are ignored without changing the search text.
			if( args.Symbology == Symbology.UpcA ||
				args.Symbology == Symbology.UpcE0 ||
				args.Symbology == Symbology.UpcE1 ||
				args.Symbology == Symbology.Code128 ||
				args.Symbology == Symbology.Interleaved2of5 ||
				args.Symbology == Symbology.Code93 ||
				args.Symbology == Symbology.Ean13 )
			{
				// convert to upc if the symbology type is upce
				string upc = null;
				if( args.Symbology == Symbology.UpcE0 ||
					args.Symbology == Symbology.UpcE1)
					upc = WELVAVOUtils.ExpandUpcE( args.Data );
				else
					upc = WELVAVOUtils.ExpandUpc( args.Data );

				// Setting the text fires txtSearchKey_TextChanged first, so an all-digit code
				// longer than five characters switches to Upc mode before Search runs.
				txtSearchKey.Text = upc;
				Search();
			}
		}
		#endregion

	}
}
