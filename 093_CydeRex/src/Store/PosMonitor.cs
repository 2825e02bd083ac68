/*
 * Runs a POS monitor screen that listens on UDP port 1313 on a background worker, reads each
 * datagram as a JSON PosMonitorMessage, and passes it to the UI thread through ProgressChanged.
 * Each message updates the last-message labels. Error messages are also added to the _messages log
 * grid, and a SignalRefresh message reloads the batches grid. Batches load asynchronously through
 * bqPosQueue, and the completion handler then loads the focused batch's items with a synchronous
 * query. Load must build _messages before it starts the listener, because ProgressChanged writes
 * rows into that table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ServiceStack.Text;
using CydeRex.Common;
using CydeRex.Lib;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraGrid.Columns;

namespace CydeRex.Store
{
    /// <summary>
    /// the POS Monitor plugin module
    /// </summary>
    [Caption("POS Monitor")]
    [StartArgsType(typeof(PosMonitorStartArgs))]
    [SmallImage("oszillograph")]
    [SecurityRole("Point-Of-Sale")]
    public partial class PosMonitor : PluginModule
    {
        /// <summary>
        /// Error log bound to posMonitorGrid, with columns MessageTime, MessageText, ForeColorArgb
        /// and BackColorArgb in that order; TrimMessages keeps it bounded.
        /// </summary>
        private DataTable _messages;

        private int _recvMessageCount = 0;
        /// <summary>
        /// Set by RefreshGrid when an error row arrives and cleared by PosMonitor_Enter, which also
        /// removes the asterisk from the caption.
        /// </summary>
        private bool _newDataAvailable = false;

		/// <summary>
		/// Created on the first ProgressChanged call and then reused, so each Invoke passes the
		/// same delegate instance.
		/// </summary>
		MethodInvoker messageUpdateInvoker = null;
		MethodInvoker errorLogRefreshInvoker = null;
		MethodInvoker posQueueRefreshInvoker = null;



        /// <summary>
        /// Creates an instance of Pos Monitor
        /// </summary>
        public PosMonitor(PosMonitorStartArgs args)
        {
			this.Args = args;
            InitializeComponent();
        }

        public override bool IsAlreadyHandling(StartArgs args)
        {
            return true;
        }

		private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// CancelAsync only raises a flag, and DoWork checks it after Receive returns, so the
			// worker stops only once another datagram has arrived.
			multicastListenWorker.CancelAsync();
			this.Close();
		}

        private void RefreshPosQueue()
        {
            // The stored procedure takes no parameters; its result reaches
            // bqPosQueue_QueryCompleted, or bqPosQueue_QueryFailed if it fails.
            SqlCommand command = new SqlCommand("s3_procPosQueueHeaderSelectWaiting");
            command.CommandType = CommandType.StoredProcedure;
            
            bqPosQueue.Execute(command, this);
        }

        private void bqPosQueue_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            if (e.DataSet.Tables.Count > 0)
            {
                DataTable dataTable = e.DataSet.Tables[0];
                DataTable grid1currData = batchesGrid.DataSource as DataTable;

                // Setting the source to null before assigning the new table makes the grid rebind
                // to the fresh result.
                batchesGrid.DataSource = null;
                batchesGrid.DataSource = dataTable;

                // RefreshItems returns early when there are no batches, so the items grid is
                // cleared here instead of keeping rows from an earlier batch.
                if ( dataTable.Rows.Count == 0 )
                    itemsGrid.DataSource = null;

                RefreshItems();
            
                // timer_Elapsed turns the timer off. It is turned back on only here and only when
                // auto-refresh is checked, so with the box unchecked the 10-second polling stops
                // after the first tick.
                if (autoRefreshCheckEdit.Checked)
                    timer.Enabled = true;
            }
        }

		private void bqPosQueue_QueryFailed(object sender, QueryFailedEventArgs e)
		{
            // squash cancellation exceptions
            if (e.Exception is SqlException)
            {
                SqlException sqlEx = e.Exception as SqlException;
                // A SqlException with exactly this message and severity class 11 is dropped
                // silently; every other failure goes to the exception handler.
                if (sqlEx.Message == "Operation cancelled by user." && sqlEx.Class == 11)
                    return;
            }

            WinFormExceptionHandler.HandleException(AsyncQueryException.Create(e.Exception, e.CommandText, System.Reflection.MethodBase.GetCurrentMethod()));
		}

        private void RefreshItems()
        {
            // With zero rows there is no focused row to read header_key from.
            if (batchesGridView.RowCount == 0)
                return;

			using (new CursorChanger())
            {
                int headerKey = (int) batchesGridView.GetRowCellValue(batchesGridView.FocusedRowHandle, "header_key");
                SqlParameter[] parameters = {
                                                    new SqlParameter("@p1", headerKey)
                                                };

                // Runs synchronously under a wait cursor. The NOLOCK reads avoid blocking on the
                // queue tables, and a NULL process_status is shown as 'Waiting'.
                itemsGrid.DataSource = ExecuteDataTable(CommandType.Text, @"SELECT
	i.upc,
	iv.brandname,
	iv.branditemdescription,
	iv.productsize,
	iv.productuom,
	iv.posvalid,	i.process_start_time,
	i.process_stop_time,
	i.successful,
	CASE
		WHEN i.process_status IS NULL THEN 'Waiting'
		ELSE i.process_status
	END as process_status,
	i.batchid,
	pbh.description
FROM
	pos_queue_item i WITH (NOLOCK)
left join item_view iv WITH (NOLOCK) ON
	iv.upc = i.upc
left join productbatchheader pbh WITH (nolock) ON
	pbh.batchid = i.batchid
WHERE
	header_key = @p1
ORDER BY
	i.upc", parameters);
            }
        }

        public void TrimMessages()
        {
            // Trimming starts only above 2000 rows and removes the oldest rows until 1000 are
            // left, so 2001 rows lose 1001 rows and trimming happens rarely.
            if (_messages.Rows.Count > 2000)
            {
				// BeginUpdate/EndUpdate keep the grid from repainting after every single RemoveAt.
				posMonitorGridView.BeginUpdate();

                while (_messages.Rows.Count > 1000)
                    _messages.Rows.RemoveAt(0);
				
				posMonitorGridView.EndUpdate();
            }
        }

		private void multicastListenWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// A progress report can arrive after the module has closed or been disposed, and
			// Invoke needs a window handle, so these cases are ignored.
			if (IsClosed)
				return;

			if (this.IsDisposed)
				return;

			if (!this.IsHandleCreated)
				return;

			if (errorLogRefreshInvoker == null)
				errorLogRefreshInvoker = RefreshGrid;
			if (messageUpdateInvoker == null)
				messageUpdateInvoker = UpdateMessage;
			if (posQueueRefreshInvoker == null)
				posQueueRefreshInvoker = RefreshPosQueue;

			_recvMessageCount++;

			// Each datagram carries one complete JSON message, which the worker passed as the
			// UserState string.
			PosMonitorMessage message = JsonSerializer.DeserializeFromString<PosMonitorMessage>(e.UserState as string);

			// UpdateMessage reads _lastMessage, so it has to be set before the Invoke call.
			_lastMessage = message;
			this.Invoke(messageUpdateInvoker);

			if (message.IsError)
			{
			    Record messageRow = new Record();

				messageRow.MessageTime = message.Time;
				messageRow.MessageText = message.Text;
			    messageRow.ForeColorArgb = message.ForeColorArgb;
			    messageRow.BackColorArgb = message.BackColorArgb;

				// The values must follow the column order that PosMonitor_Load creates.
				_messages.Rows.Add(new object[] { message.Time, message.Text, message.ForeColorArgb, message.BackColorArgb });
				this.Invoke(errorLogRefreshInvoker);
			}

			if (message.SignalRefresh)
				this.Invoke(posQueueRefreshInvoker);
		}

		private void multicastListenWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;
			if ( worker == null ) return;

			// Address reuse is set before Bind so that more than one listener can share port 1313.
			UdpClient client = new UdpClient();
			client.ExclusiveAddressUse = false; 

			IPEndPoint localEp = new IPEndPoint(IPAddress.Any, 1313);

			client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			client.ExclusiveAddressUse = false;

			client.Client.Bind(localEp);

			// The monitors' multicast group; the PosMonitorAddress setting may point it at one
			// machine, whose datagrams arrive on the bound port without joining a group.
			IPAddress multicastaddress = IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["PosMonitorAddress"] ?? "224.3.3.3");

			// Only a first byte of 224–239 (high nibble 1110) is IPv4 multicast. For example, 224
			// & 0xF0 = 0xE0 joins the group, while 10 & 0xF0 = 0x00 does not.
			if ((multicastaddress.GetAddressBytes()[0] & 0xF0) == 0xE0)
				client.JoinMulticastGroup(multicastaddress);

			while (true)
			{
				// Receive blocks until a datagram arrives and replaces localEp with the sender's
				// endpoint.
				byte[] data = client.Receive(ref localEp);

				// Encoding.Default decodes the bytes with the system's ANSI code page.
				string logString = Encoding.Default.GetString(data);

				multicastListenWorker.ReportProgress(0, logString);

				if (multicastListenWorker.CancellationPending == true)
				{
					// Set the e.Cancel flag so that the WorkerCompleted event
					// knows that the process was cancelled.
					e.Cancel = true;
					return;
				}
			}
		}

		private void StartListen()
		{
			multicastListenWorker.RunWorkerAsync();
		}

        private void itemsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Invalid row handles have no value to format, so they are skipped.
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) == GridControl.InvalidRowHandle)
                return;

            if (e.Column == colupc)
                e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
        }

		public void RefreshGrid()
		{
			TrimMessages();
			// The asterisk marks errors the user has not seen yet; PosMonitor_Enter clears it.
			this.Caption = "* POS Monitor";
			_newDataAvailable = true;

			// Moves focus to the newest row so the log follows incoming errors, unless Pause Log
			// is pressed down.
			if (!pauseButton.Down)
				posMonitorGridView.FocusedRowHandle = posMonitorGridView.RowCount - 1;
		}

		public void UpdateMessage()
		{
			// Shows 12-hour time with AM/PM, matching the format of the log grid's Time column.
			lastMessageTimeLabel.Text = _lastMessage.Time.ToString("hh:mm:ss tt");
			lastMessageTimeLabel.Update();

			lastMessageTextLabel.Text = _lastMessage.Text.Trim();
            lastMessageTextLabel.BackColor = Color.FromArgb(_lastMessage.BackColorArgb);
            lastMessageTextLabel.ForeColor = Color.FromArgb(_lastMessage.ForeColorArgb);

			lastMessageTextLabel.Update();
		}

	    private void posMonitorGridView_RowStyle(object sender, RowStyleEventArgs e)
	    {
            // Only data rows have a DataRow carrying stored colors, so the invalid handle and
            // negative special handles are skipped.
            if (e.RowHandle == GridControl.InvalidRowHandle) return;
            if (e.RowHandle == GridControl.InvalidRowHandle + 1) return;
            if (e.RowHandle == -1) return;

	        DataRow dr = posMonitorGridView.GetDataRow(e.RowHandle);

	        // The ARGB integers stored with each row become the row's text and background colors.
	        e.Appearance.ForeColor = Color.FromArgb( (int)dr["ForeColorArgb"] );
	        e.Appearance.BackColor = Color.FromArgb( (int)dr["BackColorArgb"] );
        }


		private void PosMonitor_Load(object sender, EventArgs e)
		{
			// Built before StartListen, because the first progress report may add rows right away.
			_messages = new DataTable();
			_messages.Columns.Add("MessageTime", typeof(DateTime));
			_messages.Columns.Add("MessageText", typeof(String));
            _messages.Columns.Add("ForeColorArgb", typeof(int));
            _messages.Columns.Add("BackColorArgb", typeof(int));
			posMonitorGrid.DataSource = _messages;

			// A placeholder message so the labels show something before the first datagram
			// arrives.
			_lastMessage = new PosMonitorMessage("Listening");
			UpdateMessage();

			StartListen();		
			RefreshPosQueue();
		}

	    private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Turned off so the timer does not fire again while the query is running;
            // QueryCompleted may turn it back on.
            timer.Enabled = false;

            RefreshPosQueue();
        }

        private void autoRefreshButton_DownChanged(object sender, ItemClickEventArgs e)
        {
            timer.Enabled = true;
        }

	    private void clearLogButton_ItemClick(object sender, ItemClickEventArgs e)
	    {
			_messages.Rows.Clear();
	    }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            RefreshPosQueue();
        }

        private void skipButton_Click(object sender, EventArgs e)
        {
            if (batchesGridView.RowCount == 0)
                return;

            // Group rows and invalid handles have no header_key to skip.
            if ( !batchesGridView.IsDataRow(batchesGridView.FocusedRowHandle) )
                return;
            
            DialogResult result = MessageBox.Show(this.ParentForm, "You will need to re-send if you skip this item.\n\nDo you want to skip anyway?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (result == DialogResult.Cancel)
                return;

            int headerKey = (int)batchesGridView.GetRowCellValue(batchesGridView.FocusedRowHandle, "header_key");
            
            PosQueueService posQueueService = new PosQueueService();
            // The skip is recorded under the current user's name, and the batches are reloaded so
            // the change shows.
            posQueueService.SkipPosQueue(headerKey, UIController.UserName);

            RefreshPosQueue();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender,
                                                         DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The items grid is reloaded whenever the Items tab is selected, so it matches the
            // focused batch.
            if (e.Page == xtraTabPage2)
            {
                if (batchesGridView.FocusedRowHandle == GridControl.InvalidRowHandle)
                    return;

                if (batchesGridView.IsGroupRow(batchesGridView.FocusedRowHandle))
                    return;

                RefreshItems();
            }
        }

        private void PosMonitor_Enter(object sender, EventArgs e)
        {
			if ( _newDataAvailable )
			{
				_newDataAvailable = false;
				this.Caption = "POS Monitor";
			}
        }

		private void PosMonitor_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A running query is cancelled before the component is disposed.
			if (bqPosQueue.IsRunning)
				bqPosQueue.CancelImmediately();
			bqPosQueue.Dispose();
		}
    }
}
