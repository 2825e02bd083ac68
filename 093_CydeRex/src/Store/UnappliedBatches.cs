/*
 * Shows price batches that have not yet been applied and lets the user send selected ones to the
 * POS queue. The Active Batches tab runs one stored procedure whose first three result tables feed
 * a left-side tab strip, and switching that strip only rebinds the grid to the cached DataSet
 * without touching the database. The date-range tab loads its own grid only when its refresh
 * button is clicked. A 500 ms timer polls and reloads the active batches once the chosen number of
 * minutes has passed since the last load. Control state is copied from UserConfig when UI settings
 * are restored and copied back when the module closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraReports.UI;
using WELVANIX.Common;
using WELVANIX.Reports;
using WELVANIX.Data;
using DevExpress.XtraPrinting;
using CydeRex.Shared.Args;
using System.Collections.Generic;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Biz;
using CydeRex.Store.Biz;
using CydeRex.Store.Args;
using System.Drawing.Printing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace CydeRex.Store
{
    [SmallImageAttribute("flashlight")]
    [LargeImageAttribute("flashlight_32x32")]
    [CaptionAttribute("Unapplied Batches")]
    [SecurityRoleAttribute("Item Maintenance")]
    [StartArgsTypeAttribute(typeof(CydeRex.Store.Args.UnappliedBatches))]
    public partial class UnappliedBatches : PluginModule
    {
        /// <summary>
        /// Settings kept between sessions; each value is a plain control index or flag read in the
        /// restore handler and written in the closing handler.
        /// </summary>
        private class UnappliedBatchesUserConfig : UserOptions
        {
            public bool AutoRefresh { get; set; }
            /// <summary>
            /// Index into the 1-to-60 minute list, so the stored value is one less than the
            /// minutes, e.g. 4 means 5 minutes.
            /// </summary>
            public int autoRefreshMinutesCombo_SelectedIndex { get; set; }
            public int Tabs2_SelectedTabPageIndex { get; set; }
            public int xtraTabControl1_SelectedTabPageIndex { get; set; }
        }

        #region Data Members

        /// <summary>
        /// Starts at MinValue so the first timer tick after enabling auto-refresh sees a huge
        /// elapsed time and reloads at once.
        /// </summary>
        private DateTime _lastRefresh = DateTime.MinValue;

        /// <summary>
        /// The user interface settings
        /// </summary>
        private UnappliedBatchesUserConfig UserConfig = null;

        private CydeRex.Store.Args.UnappliedBatches _args = null;
        private IProgressReporter _prog = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Basic constructor
        /// </summary>
        public UnappliedBatches(CydeRex.Store.Args.UnappliedBatches args)
        {
            // Set before InitializeComponent so the arguments are in place before any
            // designer-wired handler can run.
            Args = args;

            InitializeComponent();
        }

        #endregion

       #region Public Properties

        /// <summary>
        /// Hides the base Args with the typed argument class; the setter writes both fields so the
        /// base class and this class hold the same object.
        /// </summary>
        public new CydeRex.Store.Args.UnappliedBatches Args
        {
            get { return _args; }
            set { base.Args = _args = value; }
        }


        #endregion
        #region Public Methods

        /// <summary>
        /// Always answers false, so this module never claims a start request as already handled.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            return false;
        }

        #endregion

        #region Private Methods

        private void UnappliedBatches_Load(object sender, EventArgs e)
        {
        }

        private void btnRefreshBatches_Click(object sender, EventArgs e)
        {
            RefreshActiveBatches();
        }

        /// <summary>
        /// Last result of PriceBatch_SelectUnapplied; tables 0, 1 and 2 match the three left-side
        /// tab pages. Stays null until a load returns at least one table.
        /// </summary>
        private DataSet _BatchesDataSet = null;

        /// <summary>
        /// The minute list must be filled before the saved combo index is restored, or the index
        /// would point past an empty list.
        /// </summary>
        private void UnappliedBatches_RestoreUISettings(object sender, EventArgs e)
        {
            for (int i = 1; i <= 60; i++)
                autoRefreshMinutesCombo.Properties.Items.Add(string.Format("{0:g0} minutes", i));

            RefreshActiveBatches();

            // The range covers seven calendar days: start plus six days, e.g. a Sunday start gives
            // the following Saturday as the end.
            startDateDateEdit.DateTime = DateTimeUtils.FindNextDayOfWeek(CydeRex.Settings.Shared.FirstDayOfWeek);
            endDateDateEdit.DateTime = startDateDateEdit.DateTime.AddDays(6);

            autoRefreshCheckbox.Checked = UserConfig.AutoRefresh;
            autoRefreshMinutesCombo.SelectedIndex = UserConfig.autoRefreshMinutesCombo_SelectedIndex;
            tabs2.SelectedTabPageIndex = UserConfig.Tabs2_SelectedTabPageIndex;
            xtraTabControl1.SelectedTabPageIndex = UserConfig.xtraTabControl1_SelectedTabPageIndex;

            // A stored or default index of -1 falls back to the first entry, 1 minute.
            if (autoRefreshMinutesCombo.SelectedIndex < 0)
                autoRefreshMinutesCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves control state without cancelling the close.
        /// </summary>
        private void UnappliedBatches_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UserConfig.AutoRefresh = autoRefreshCheckbox.Checked;
            UserConfig.autoRefreshMinutesCombo_SelectedIndex = autoRefreshMinutesCombo.SelectedIndex;
            UserConfig.Tabs2_SelectedTabPageIndex = tabs2.SelectedTabPageIndex;
            UserConfig.xtraTabControl1_SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex;
        }

        /// <summary>
        /// Runs every 500 ms; e.g. with index 9 (10 minutes) a reload happens on the first tick at
        /// least 10 minutes after _lastRefresh.
        /// </summary>
        private void batchRefreshTimer_Tick(object sender, EventArgs e)
        {
            if (!autoRefreshCheckbox.Checked)
                return;

            int refreshMinutes = autoRefreshMinutesCombo.SelectedIndex + 1;
            TimeSpan sinceLastRefresh = DateTime.Now.Subtract(_lastRefresh);
            if (sinceLastRefresh.TotalMinutes >= refreshMinutes)
                RefreshActiveBatches();
        }



        /// <summary>
        /// Rebinds from the cached DataSet only; a null page is ignored.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == null)
                return;

            SetGridDataSet();
        }

        /// <summary>
        /// Turns off the timer and both refresh-related buttons while the query runs, then turns
        /// them back on after the grid is updated.
        /// </summary>
        private void RefreshActiveBatches()
        {
            batchRefreshTimer.Enabled = false;
            refreshActiveButton.Enabled = false;
            updatePosButton.Enabled = false;

            using (new CursorChanger())
            using (var conn = NewConnection())
            {
                DataSet ds = SqlHelper.ExecuteDataset(conn,
                               CommandType.StoredProcedure,
                               "PriceBatch_SelectUnapplied");

                // If the procedure returns no tables, the cached DataSet and grid stay as they
                // were, but the refresh time below is still updated.
                if (ds.Tables.Count > 0)
                {
                    _BatchesDataSet = ds;

                    // Each page shows its Tag plus a row count, e.g. "Starting [4]", and gets
                    // image 0 only when it has rows; pages without a matching table keep their old
                    // text.
                    for (int tabIndex = 0; tabIndex <= 2; tabIndex++)
                    {
                        if (tabIndex > _BatchesDataSet.Tables.Count - 1)
                            continue;
                        xtraTabControl1.TabPages[tabIndex].Text = string.Format("{0} [{1}]", xtraTabControl1.TabPages[tabIndex].Tag,
                            _BatchesDataSet.Tables[tabIndex].Rows.Count);

                        if (_BatchesDataSet.Tables[tabIndex].Rows.Count > 0)
                            xtraTabControl1.TabPages[tabIndex].ImageIndex = 0;
                        else
                            xtraTabControl1.TabPages[tabIndex].ImageIndex = -1;
                    }
                    SetGridDataSet();
                }

                _lastRefresh = DateTime.Now;
                lastRefreshLabel.Text = string.Format("last refresh: {0:hh:mm:ss tt}", _lastRefresh);
                // The timer is restarted only when auto-refresh is checked.
                batchRefreshTimer.Enabled = autoRefreshCheckbox.Checked;
                refreshActiveButton.Enabled = true;
                updatePosButton.Enabled = true;
            }
        }

        /// <summary>
        /// Chooses the cached table by the selected left-tab index; a missing table or an index
        /// outside 0 to 2 leaves the previous DataSource in place.
        /// </summary>
        private void SetGridDataSet()
        {
            if (_BatchesDataSet == null)
                return;
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                case 0:
                    if (_BatchesDataSet.Tables.Count < 1)
                        break;
                    grdBatches.DataSource = _BatchesDataSet.Tables[0];
                    break;
                case 1:
                    if (_BatchesDataSet.Tables.Count < 2)
                        break;
                    grdBatches.DataSource = _BatchesDataSet.Tables[1];
                    break;
                case 2:
                    if (_BatchesDataSet.Tables.Count < 3)
                        break;
                    grdBatches.DataSource = _BatchesDataSet.Tables[2];
                    break;
            }
        }

        /// <summary>
        /// Returns -1 when nothing is focused or the focused row is a group row; otherwise the
        /// BatchId cell cast to int.
        /// </summary>
        public int GetFocusedBatch()
        {
            if (grdBatchesView1.FocusedRowHandle < 0)
                return -1;

            if (!grdBatchesView1.IsDataRow(grdBatchesView1.FocusedRowHandle))
                return -1;

            int iBatch = (int)grdBatchesView1.GetRowCellValue(grdBatchesView1.FocusedRowHandle, gcBatchesBatchId);
            return iBatch;
        }


        #endregion

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works on whichever outer tab is showing: collects BatchIds from the selected rows, keeps
        /// only those the per-batch check accepts, asks once for confirmation, and then queues them
        /// all in one service call.
        /// </summary>
        private void updatePosButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult yesno;
            int[] gridSelectedRows = null;
            List<int> batchIds = new List<int>();
            DataTable results;
            int batchId;
            string description = null;
            object startDate = null;
            object endDate = null;
            ColumnView gridView = null;

            if (tabs2.SelectedTabPage == activeBatchesTab)
            {
                gridView = grdBatchesView1;
            }
            else if (tabs2.SelectedTabPage == dateRangeBatches)
            {
                gridView = batchesByDateRangeGridView;
            }
            if (gridView != null)
                gridSelectedRows = gridView.GetSelectedRows();

            if (gridSelectedRows == null)
                return; //no selected row
            if (gridSelectedRows.Length == 0)
                return; //no selected row

            for (int i = 0; i < gridSelectedRows.Length; i++)
            {
                // A negative handle in the selection, such as a group row, stops the whole send
                // before anything is queued.
                if (gridSelectedRows[i] < 0)
                    return; //no selected row

                batchId = -1;
                description = null;
                startDate = null;
                endDate = null;

                if (tabs2.SelectedTabPage == activeBatchesTab)
                {
                    batchId = (int)grdBatchesView1.GetRowCellValue(gridSelectedRows[i], gcBatchesBatchId);
                    description = (string)grdBatchesView1.GetRowCellValue(gridSelectedRows[i], gcBatchesDescription);
                    startDate = grdBatchesView1.GetRowCellValue(gridSelectedRows[i], gcBatchesStartDate);
                    endDate = grdBatchesView1.GetRowCellValue(gridSelectedRows[i], gcBatchesEndDate);
                }
                else if (tabs2.SelectedTabPage == dateRangeBatches)
                {
                    batchId = (int)batchesByDateRangeGridView.GetRowCellValue(gridSelectedRows[i], gcBatchByDateRangeBatchId);
                    description = (string)batchesByDateRangeGridView.GetRowCellValue(gridSelectedRows[i], gcBatchByDateRangeDescription);
                    startDate = batchesByDateRangeGridView.GetRowCellValue(gridSelectedRows[i], gcBatchByDateRangeStartDate);
                    endDate = batchesByDateRangeGridView.GetRowCellValue(gridSelectedRows[i], gcBatchByDateRangeEndDate);
                }

                // Batches that fail this check are skipped, and the rest of the selection
                // continues.
                bool isOkToSend = CydeRex.Shared.PriceBatchUIHelpers.CheckIfBatchOkToSendAndPromptIfNot(batchId,
                    description, startDate, endDate, ParentForm);
                if(!isOkToSend)
                {
                    continue;
                }
                batchIds.Add(batchId);
            }

            // If every selected batch was rejected, nothing is confirmed or sent.
            if (batchIds.Count == 0)
                return; //no unapplied batch

            yesno = MessageBox.Show(ParentForm, string.Format("Send {0:n0} batches?", batchIds.Count),
                Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (yesno == DialogResult.Cancel)
                return;

            // Auto-refresh is paused so a reload cannot replace the grid while the send is in
            // progress.
            batchRefreshTimer.Enabled = false;

            // Single-column table that collects every message the service returns, for the alert's
            // detail report.
            results = new DataTable();
            results.Columns.Add("Message", typeof(string));

            using (var progress = CreateProgressReporter("Updating POS...", ""))
            {

                var posService = new PosQueueService();

                ServiceResult posResult = posService.CreatePosUpdateBatches(batchIds, UIController.CurrentPrincipal.Identity.Name, Name, "", progress, App.Instance.EntryAssemblyName);
                if (posResult.Messages.Count > 0)
                    foreach (string msg in posResult.Messages)
                        results.Rows.Add(msg);

            }


            GenericReportArgs args = new GenericReportArgs("POS Update Results", results);
            UIController.ShowAlertWindow("POS Update", 
                string.Format("{0} batches sent.  Click for more information.", batchIds.Count), 
                args,
                CydeRex.UI.Properties.Resources.flash1);

            // Reloads the active batches so the tab counts reflect the batches just queued.
            RefreshActiveBatches();
            
            batchRefreshTimer.Enabled = true;
        }

        /// <summary>
        /// Ignores empty or database-null ids and opens the batch in its own plugin; the false
        /// argument is passed through unchanged.
        /// </summary>
        private void riBatchId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (e.EditValue == null)
                return;
            if (e.EditValue == DBNull.Value)
                return;

            UIController.CreatePlugin(new CydeRex.Shared.Args.PriceBatchStartArgs((int)e.EditValue), false);
        }

        private void HideProgressPanel()
        {
            _prog.HideProgress();
            _prog.Dispose();
        }

        /// <summary>
        /// The header uses the tab page text, which includes the row count set during refresh.
        /// </summary>
        private void batchesGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            e.HeaderALeftText = "Unapplied Batches - " + xtraTabControl1.SelectedTabPage.Text;
        }

        /// <summary>
        /// Prints the chosen range as month/day/year dates.
        /// </summary>
        private void batchesByDateRangeGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            e.HeaderALeftText = string.Format("Unapplied Batches - {0:MM/dd/yyyy} - {1:MM/dd/yyyy}",
                startDateDateEdit.DateTime,
                endDateDateEdit.DateTime
                );
        }

        private void refreshActiveButton_Click(object sender, EventArgs e)
        {
            RefreshActiveBatches();
        }

        /// <summary>
        /// Only switches polling on or off; the tick handler decides when a reload is due.
        /// </summary>
        private void autoRefreshCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            batchRefreshTimer.Enabled = autoRefreshCheckbox.Checked;
        }

        /// <summary>
        /// Replaces the date-range grid's source with a new table on every click; polling is paused
        /// for the query only while auto-refresh is checked.
        /// </summary>
        private void refreshByDateRangeButton_Click(object sender, EventArgs e)
        {
            if (autoRefreshCheckbox.Checked)
                batchRefreshTimer.Enabled = false;

            using (new CursorChanger())
            {
                var service = new CydeRex.Shared.Biz.ProductBatchService();
                DataTable unapplied = service.GetUnappliedByDateRange(startDateDateEdit.DateTime, endDateDateEdit.DateTime);
                batchesByDateRangeGrid.DataSource = unapplied;
            }
            if (autoRefreshCheckbox.Checked)
                batchRefreshTimer.Enabled = autoRefreshCheckbox.Checked;

        }

        private void repositoryItemHyperLinkEdit1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            UIController.CreatePlugin(new CydeRex.Shared.Args.PriceBatchStartArgs((int)e.EditValue), false);
        }

        /// <summary>
        /// Reloads the active batches each time the control gains focus.
        /// </summary>
        private void UnappliedBatches_Enter(object sender, EventArgs e)
        {
            RefreshActiveBatches();
        }

    }
}
