/*
 * Shows a searchable, grouped grid of price batches and runs batch actions on the selected rows:
 * open, create, clone, delete, recover, simplify, send to POS, and build label or sign batches.
 * DoSearch is the central step. It turns the search mode radio group and the query text into
 * parameters for the ProductBatch_Search stored procedure, then either replaces the grid's
 * DataTable or merges the new rows into it by BatchId. Most actions call DoSearch again when they
 * finish. The _prior* fields carry the previous search between calls so DoSearch can choose
 * between replacing and merging. Grid event handlers set status captions, fonts and colours from
 * cell values, and at chain HQ installations the store-only buttons and row styling are removed
 * when UI settings are restored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Data;
using DevExpress.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dapper;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Store;
using CydeRex.Store.Biz;
using Utils = CydeRex.Shared.Biz.Utils;

namespace CydeRex.Shared
{

    /// <summary>
    /// A plugin module that sits behind the "Item Maintenance" security role and is started with
    /// PriceBatchListStartArgs, which the constructor stores in Args.
    /// </summary>
    [SecurityRole("Item Maintenance"), SmallImage("cubes_yellow"), LargeImage("cubes_yellow_32x32"), Caption("Price Batches"), StartArgsType(typeof(PriceBatchListStartArgs))]
    public class PriceBatchList : PluginModule
    {
        #region "Fields"

        /// <summary>
        /// Set on the first Enter event so that only later re-entries trigger an automatic search;
        /// RestoreUISettings handles the initial load.
        /// </summary>
        private bool _afterFirstEnter = false;
        /// <summary>
        /// Search mode used by the previous DoSearch; -1 before the first search, so the first call
        /// always counts as a changed search.
        /// </summary>
        private int _priorSearchMode = -1;
        /// <summary>
        /// Query text used by the previous DoSearch; compared with the current text to decide
        /// between replacing and merging the grid data.
        /// </summary>
        private string _priorSearchText = null;
        /// <summary>
        /// Row count of the previous result. If a new result has fewer rows, the grid table is
        /// replaced instead of merged, because DataTable.Merge adds and updates rows but never
        /// removes them.
        /// </summary>
        private int _priorSearchCount = -1;
        /// <summary>
        /// Maps BatchStatusId values to the captions drawn on status group rows. It is filled in
        /// RestoreUISettings, so group drawing depends on that handler having run.
        /// </summary>
        private Dictionary<int, string> _batchStatusIds;

        /// <summary>
        /// Created on first use from the first cell appearance RowCellStyle sees, then reused for
        /// every later bold or bold-italic cell, so only one Font of each style exists.
        /// </summary>
        private Font newBoldFont = null;
        private Font newBoldItalicFont = null;
        #endregion

        #region "Constructors"

        /// <summary>
        /// The controls are built before Args is stored. No search runs here; loading waits for
        /// RestoreUISettings or a later Enter.
        /// </summary>
        public PriceBatchList(PriceBatchListStartArgs args)
        {
            InitializeComponent();
            Args = args;
        }



        #endregion

        #region "Event Handlers"

        private void PriceBatches_Load(object sender, EventArgs e)
        {
            // The Control Discount Flag column holds a byte, so the check editor is told that 1
            // means checked and 0 means unchecked. Null values are drawn greyed.
            riShowInProcessItemUpdates.ValueChecked = Convert.ToByte(1);
            riShowInProcessItemUpdates.ValueUnchecked = Convert.ToByte(0);
            riShowInProcessItemUpdates.NullStyle = StyleIndeterminate.Grayed;
        }

        private void PriceBatchList_RestoreUISettings(object sender, EventArgs e)
        {
            // Keys 1 to 4 are the only status ids CustomDrawGroupRow can caption; a status value
            // outside this set would fail the dictionary lookup there.
            _batchStatusIds = new Dictionary<int, string>()
            {
                {1,"Starting Today"},
                {2,"Active"},
                {3,"Future"},
                {4,"Ended"}
            };

            // At a chain HQ store type, the POS, label and sign buttons are hidden and both row
            // styling handlers are detached. The purple, yellow, bold and italic styling therefore
            // appears only at other store types.
            if (Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                updatePosButton.Visibility = BarItemVisibility.Never;
                createLabelBatchesButton.Visibility = BarItemVisibility.Never;
                createSignBatchesButton.Visibility = BarItemVisibility.Never;
                batchesGridView.RowCellStyle -= batchesGridView_RowCellStyle;
                batchesGridView.RowStyle -= batchesGridView_RowStyle;
            }

            // When the load-all setting is on, the list fills as soon as settings are restored;
            // otherwise the grid stays empty until the user searches.
            if (Settings.Shared.PriceBatch_LoadAllBatchesByDefault) DoSearch();
            batchesGridHelper.ConfigureSimpleNavigator();
        }

        /// <summary>
        /// The first Enter is skipped because RestoreUISettings has already searched. Each later
        /// return to the module refreshes the list when the load-all setting is on.
        /// </summary>
        private void PriceBatchList_Enter(object sender, EventArgs e)
        {
            if (!_afterFirstEnter) _afterFirstEnter = true;
            else if (Settings.Shared.PriceBatch_LoadAllBatchesByDefault) DoSearch();
        }

        /// <summary>
        /// Runs the batch search and puts the result into the grid, replacing or merging as
        /// described at the replace check below, then returns focus to the query box.
        /// </summary>
        private void DoSearch()
        {
            // The hourglass is disposed when the using block ends, including on the early return
            // for a bad batch id.
            using (new Hourglass(this))
            {
                DataTable dtSearch = null;
                // The second parameter is given no Value in the blank-name branch; only the other
                // branches assign it.
                SqlParameter[] prms = new SqlParameter[2];

                prms[0] = new SqlParameter("@searchType", SqlDbType.Int);
                prms[1] = new SqlParameter("@searchString", SqlDbType.VarChar);
                string spName = "ProductBatch_Search";

                // The radio items defined in InitializeComponent carry the values 2 (batch id), 0
                // (name) and 1 (UPC), so EditValue is one of these boxed ints.
                int searchMode = (int) searchModeRadioGroup.EditValue;
                string queryText = queryTextEdit.Text;

                // Stays false when both mode and text match the previous call; for example,
                // pressing Enter twice on "Easter" in name mode lets the second result be merged
                // into the grid.
                bool searchTextChanged = false;
                if (searchMode != _priorSearchMode || queryText != _priorSearchText) searchTextChanged = true;

                _priorSearchMode = searchMode;
                _priorSearchText = queryText;

                // Maps modes to @searchType: name with blank text sends 0, name with text sends 1,
                // UPC sends 2, batch id with text sends 3, and batch id with blank text sends 0
                // with an empty string.
                switch (searchMode)
                {
                    case 0:
                        if (queryTextEdit.Text == "")
                            prms[0].Value = 0;
                        else
                        {
                            prms[0].Value = 1;
                            prms[1].Value = queryText;
                        }
                        dtSearch = ExecuteDataTable(CommandType.StoredProcedure,spName,prms);
                        break;
                    case 1:
                        prms[0].Value = 2;
                        prms[1].Value = queryText;
                        dtSearch = ExecuteDataTable(CommandType.StoredProcedure, spName, prms);
                        break;
                    case 2:
                        if (queryTextEdit.Text != "")
                        {
                            int batchId = 0;
                            // The batch id text must parse as an int. For example, "12a" shows a
                            // warning and returns without touching the grid or moving focus.
                            bool success = int.TryParse(queryText, out batchId);
                            if (!success)
                            {
                                Messenger.Warn("Enter numbers only when searching by batch id", ParentForm);
                                return;
                            }

                            prms[0].Value = 3;
                            prms[1].Value = batchId;
                            dtSearch = ExecuteDataTable(CommandType.StoredProcedure, spName, prms);
                            break;
                        }
                        prms[0].Value = 0;
                        prms[1].Value = "";
                        dtSearch = ExecuteDataTable(CommandType.StoredProcedure, spName, prms);
                        break;
                }
                
                
                // The BatchId key lets Merge below match incoming rows to existing rows and update
                // them in place instead of appending duplicates.
                dtSearch.PrimaryKey = new[] { dtSearch.Columns["BatchId"] };

                // Replace when there is no data yet, when the search changed, or when fewer rows
                // came back. For example, after 40 rows then 38 rows, merging would leave two
                // stale rows, so the whole table is swapped.
                if (batchesGrid.DataSource == null || searchTextChanged || _priorSearchCount > dtSearch.Rows.Count)
                {
                    batchesGrid.DataSource = dtSearch;
                }
                else
                {
                    // Redrawing is suspended while merging so the grid repaints once at the end.
                    batchesGridView.BeginUpdate();
                    var dt = batchesGrid.DataSource as DataTable;
                    dt.Merge(dtSearch);
                    batchesGridView.EndUpdate();
                }

                // Recorded after either branch so the next call compares against this result.
                _priorSearchCount = dtSearch.Rows.Count;
            }

            // Focus returns to the query box with its text selected so the next search can be
            // typed straight away.
            queryTextEdit.Focus();
            queryTextEdit.SelectAll();
        }


        /// <summary>
        /// Confirms the delete, then deletes each selected data row that is neither another store's
        /// batch nor read-only. Outside chain HQ it then queues a POS update for the deleted items
        /// and reverts discount flags where needed, and finally reloads the list.
        /// </summary>
        private void DeleteBatches()
        {
            // A negative focused handle means no data row is focused, so nothing is deleted.
            if (batchesGridView.FocusedRowHandle < 0) return;
            int[] rowHandles = batchesGridView.GetSelectedRows();

            int batchId = -1;
            DialogResult result;
            string msg = string.Empty;
            // One row gives "Delete batch 1234?"; any other count gives a message such as "Delete
            // 3 batches?".
            if (rowHandles.Length == 1)
            {
                batchId = (int)batchesGridView.GetRowCellValue(rowHandles[0], colBatchId);
                msg = string.Format("Delete batch {0}?", batchId);
            }
            else
                msg = string.Format("Delete {0} batches?", rowHandles.Length);

            // Outside chain HQ the prompt mentions the POS resend, which matches the POS step
            // later in the loop that also runs only outside chain HQ.
            if(!(Settings.Licensing.StoreType == StoreType.ChainHq)) msg += "\n\nItems in deleted batches will be sent to POS after deleting.";

            result = Messenger.AskOkCancel(msg, ParentForm);
            if (result != DialogResult.OK) return;

            using (var pr = CreateProgressReporter("Deleting Batches", ""))
            {
                // Counts each data row reached, including rows later skipped as HQ or read-only
                // batches, and feeds the "(n/total)" progress text.
                var itemsdeleted = 0;
                foreach (var rowHandle in rowHandles)
                {
                    if (!batchesGridView.IsDataRow(rowHandle)) continue;
                    batchId = (int) batchesGridView.GetRowCellValue(rowHandle, colBatchId);
                    itemsdeleted++;
                    // At a normal store, a row whose StoreId differs from this store's number is
                    // reported and skipped. StoreId is unboxed as a short, so the column must hold
                    // that type.
                    if (Settings.Licensing.StoreType == StoreType.Normal)
                    {
                        var storeId = (short) batchesGridView.GetRowCellValue(rowHandle, colStoreId);
                        if (storeId != Settings.Shared.StoreNumber)
                        {
                            Messenger.Show(string.Format("Batch {0:n0} is an HQ batch and cannot be deleted", batchId), ParentForm);
                            continue;
                        }
                    }

                    // IsReadOnly is unboxed directly as bool, so the column is expected to hold a
                    // non-null value for every row.
                    var isReadOnly = (bool) batchesGridView.GetRowCellValue(rowHandle, colIsReadOnly);
                    if (isReadOnly)
                    {
                        Messenger.Show(string.Format("Batch {0:n0} is read-only and cannot be deleted", batchId), ParentForm);
                        continue;
                    }
                    
                    pr.SetMsg2(string.Format("#{0:n0} ({1}/{2})", batchId, itemsdeleted, rowHandles.Length));

                    // The UPC codes are read before DeleteBatch runs, so the discount revert and
                    // the POS update below can still use them.
                    var svc = new ProductBatchService();
                    var upccodes = svc.GetUpcCodesByBatchId(batchId);
                    var storesImpacted = svc.GetStoresByBatchId(batchId);
                    // The delete records the module caption as its source, "Deleted by" plus the
                    // signed-in identity as its reason, and the UI user name.
                    var deleteResult = svc.DeleteBatch(batchId, Caption, string.Format("Deleted by {0}", UIController.CurrentPrincipal.Identity.Name), UIController.UserName);
                
                    if (deleteResult.Successful && !(Settings.Licensing.StoreType == StoreType.ChainHq))
                    {
                        // A Control Discount Flag value of byte 1 triggers a revert of the
                        // discountable flag for the batch's UPCs through a new AppDb connection.
                        // Null and DBNull values count as off.
                        var isDiscountbatch = batchesGridView.GetRowCellValue(rowHandle, colShowInProcessItemUpdates);

                        if (isDiscountbatch != null && isDiscountbatch != DBNull.Value && (byte)isDiscountbatch == 1)
                        {
                            using (var db = new Data.AppDb.AppDb(NewConnection(), Name, null, false, true))
                            {
                                Utils.RevertDiscountableFlagForDeletedBatch(upccodes, Name, db, batchId);
                            }
                        }

                        // Queues one POS update batch for every UPC of the deleted batch, with a
                        // note that gives the batch id and the item count.
                        var posSvc = new PosQueueService();
                        posSvc.CreatePosUpdateBatch(upccodes, Name, string.Format("Batch {0:n0} was deleted.  Contained {1:n0} items", batchId, upccodes.Count), UIController.UserName);
                    
                    }
                }

                // The selected rows are removed from the view and the selection is cleared, then
                // DoSearch reloads the list from the database.
                batchesGridView.DeleteSelectedRows();
                batchesGridView.ClearSelection();

                DoSearch();
            }
        }

        /// <summary>
        /// Opens the batch editor for the focused row, but only when that row is a data row.
        /// </summary>
        private void OpenFocusedBatch()
        {
            var view = batchesGridView;
            // int.MinValue is the grid's invalid row handle, meaning nothing is focused.
            if (view.FocusedRowHandle == int.MinValue) return;
            if (view.IsGroupRow(view.FocusedRowHandle)) return;
            if (!view.IsDataRow(view.FocusedRowHandle)) return;

            int batchId = (int)view.GetFocusedRowCellValue(colBatchId);
            UIController.CreatePlugin(new PriceBatchStartArgs(batchId), false);
        }

#endregion

        #region "Button Handlers"

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Changing the search mode puts focus back in the query box with its text selected.
        /// </summary>
        private void searchModeRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            queryTextEdit.Focus();
            queryTextEdit.SelectAll();
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        /// <summary>
        /// The hyperlink's edit value is the BatchId cell value, which opens that batch's editor in
        /// a new plugin.
        /// </summary>
        private void batchIdHyperlinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            int batchId = (int)e.EditValue;
            UIController.CreatePlugin(new PriceBatchStartArgs(batchId), false);
        }

        private void queryTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the query box runs the search, and Handled stops further processing of the
            // key.
            if (e.KeyCode == Keys.Return)
            {
                DoSearch();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both dates in the dialog default to today. Cancelling creates nothing; OK creates the
        /// batch from the dialog's values and opens its editor.
        /// </summary>
        private void newBatchButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var frm = new NewPriceBatchForm(DateTime.Today, DateTime.Today))
            {
                var result = frm.ShowDialog(ParentForm);
                if (result != DialogResult.OK) return;

                var svc = new ProductBatchService();
                int batchId = svc.CreateBatch(frm.BatchDescription, UIController.CurrentPrincipal.Identity.Name, Caption, frm.ProductBatchTypeId, frm.StartDate, frm.EndDate, frm.Stores);

                UIController.CreatePlugin(new PriceBatchStartArgs(batchId), false);
            }
        }

        /// <summary>
        /// Checks each selected data row with a helper that can prompt, sends every accepted batch
        /// to the POS queue in a single call, and shows the returned messages in an alert with a
        /// report.
        /// </summary>
        private void updatePosButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var batches = new List<int>();

            var rowHandles = batchesGridView.GetSelectedRows();
            if (rowHandles == null || rowHandles.Length == 0) return;
            // A lone selected handle of -1 is treated as nothing selected.
            if (rowHandles.Length == 1 && rowHandles[0] == -1) return;

            var batchService = new ProductBatchService();
            foreach (var rowHandle in rowHandles)
            {
                if (!batchesGridView.IsDataRow(rowHandle)) continue;

                var batchId = (int)batchesGridView.GetRowCellValue(rowHandle, colBatchId);
                var description = (string)batchesGridView.GetRowCellValue(rowHandle, colDescription);
                var startDate = batchesGridView.GetRowCellValue(rowHandle, colStartDate);
                var endDate = batchesGridView.GetRowCellValue(rowHandle, colEndDate);
                // Batches the helper rejects are left out. If none remain, the method returns
                // before the POS queue is touched.
                var okToSend = PriceBatchUIHelpers.CheckIfBatchOkToSendAndPromptIfNot(batchId, description, startDate, endDate, ParentForm);
                if(!okToSend) continue; ;
                
                batches.Add(batchId);

            }
            if (batches == null || batches.Count == 0) return;

            var dt = new DataTable();
            dt.Columns.Add("Message", typeof(string));

            using (var pr = CreateProgressReporter("Updating POS...", ""))
            {
                var posSvc = new PosQueueService();
                // Runs with progress reporting. Each message returned becomes one row of the
                // result table.
                var result = posSvc.CreatePosUpdateBatches(batches, UIController.CurrentPrincipal.Identity.Name, Name, "", pr, App.Instance.EntryAssemblyName);
                if (result.Messages.Count > 0)
                {
                    foreach (var msg in result.Messages) dt.Rows.Add(msg);
                }
            }

            GenericReportArgs ra = new GenericReportArgs("POS Update Results", dt);
            var summaryMsg = "";
            // In these formats, {1} is the batch id or the batch count and {0} is the message
            // count. For example, batch 1234 with 5 messages gives "Sent 1,234: 5 messages...",
            // and three batches with 2 messages give "Sent 3 batches: 2 messages...".
            if (batches.Count == 1 && dt.Rows.Count == 1)
                summaryMsg = string.Format("Sent {1:n0}: {0:n0} message...", dt.Rows.Count, batches[0]);
            else
            {
                if (batches.Count == 1)
                    summaryMsg = string.Format("Sent {1:n0}: {0:n0} messages...", dt.Rows.Count, batches[0]);
                else
                    summaryMsg = string.Format("Sent {1:n0} batches: {0:n0} messages...", dt.Rows.Count, batches.Count);
            }
            // The report args travel with the alert so the message table can be viewed from it.
            UIController.ShowAlertWindow("Update POS", summaryMsg, ra);
        }

        private void deleteBatchButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteBatches();
        }

        private void batchesGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key deletes only when rows are selected and focus is on a data row,
            // matching the guard inside DeleteBatches.
            if (e.KeyCode == Keys.Delete
                && batchesGridView.SelectedRowsCount > 0
                && batchesGridView.FocusedRowHandle >= 0)
                DeleteBatches();
        }

        private void queryTextEdit_TextChanged(object sender, EventArgs e)
        {
            // The mode handler is detached while EditValue is set here, so the programmatic change
            // does not run its focus-and-select step on each keystroke.
            searchModeRadioGroup.SelectedIndexChanged -= searchModeRadioGroup_SelectedIndexChanged;

            // Guesses the mode from the text: empty or non-numeric gives name (0), numeric with up
            // to 6 characters gives batch id (2), and longer numeric gives UPC (1). For example,
            // "123456" searches by id and "0123456789012" searches by UPC.
            if (queryTextEdit.Text == "")
            {
                searchModeRadioGroup.EditValue = 0;
            }
            else
            {
                var isNumeric = StringUtils.IsNumeric(queryTextEdit.Text);
                if (isNumeric)
                {
                    if(queryTextEdit.Text.Length <= 6) 
                        searchModeRadioGroup.EditValue = 2; //by Batch ID
                    else searchModeRadioGroup.EditValue = 1; //by UPC Code
 
                }
                else searchModeRadioGroup.EditValue = 0;

                searchModeRadioGroup.SelectedIndexChanged += searchModeRadioGroup_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Space in the grid opens the focused batch, like clicking its id link.
        /// </summary>
        private void batchesGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                OpenFocusedBatch();
        }

        /// <summary>
        /// Builds sign batches from the selected price batches, either merged into one or one per
        /// price batch, then shows a report of what was created and opens the result when there is
        /// a single sign batch.
        /// </summary>
        private void createSignBatchesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var resultMsgs = new ArrayList();

            var rowHandles = batchesGridView.GetSelectedRows();
            var batchIds = new ArrayList();
            // Only data rows contribute ids; group rows in the selection are skipped.
            for (var i = 0; i < rowHandles.Length; i++)
            {
                if (!batchesGridView.IsDataRow(rowHandles[i])) continue;
                batchIds.Add((int)batchesGridView.GetRowCellValue(rowHandles[i], colBatchId));
            }

            if (batchIds.Count == 0)
            {
                Messenger.Warn("No batches selected. At least 1 Price Batch must be selected before creating Sign Batches.", ParentForm);
                return;
            }

            var result = MessageBox.Show(ParentForm, string.Format("Create Sign batches for {0:n0} price batch(es)?", rowHandles.Length),
                    Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (result != DialogResult.OK) return;

            // With more than one batch, a second question chooses Yes to merge or No to keep them
            // separate. With one batch, result stays OK, so the merged branch is not taken.
            if (batchIds.Count > 1)
                result = MessageBox.Show(ParentForm, "Merge all items into 1 sign batch?\r\n\r\n'Yes' to merge.\r\n'No' to separate.",
                 Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            var signBatchId = 0;
            var wasMerged = false;
            using (var pr = CreateProgressReporter("Creating Signs...", ""))
            {
                if (batchIds.Count > 1 && result == DialogResult.Yes)
                {
                    pr.SetMsg2("merging");
                    // Maps each UPC to the first selected batch that supplied it. Later duplicates
                    // are logged instead; for example, a UPC found in batches 10 and 12 stays with
                    // 10, and a message names 12 as unused.
                    var currentBatchDetail = new Hashtable();
                    var currentBatchIdsFromPbhBatches = new ArrayList();
                    for (int i = 0; i < rowHandles.Length; i++)
                    {
                        if (!batchesGridView.IsDataRow(rowHandles[i])) continue;
                        var batchId = (int)batchesGridView.GetRowCellValue(rowHandles[i], colBatchId);
                        if (!currentBatchIdsFromPbhBatches.Contains(batchId)) currentBatchIdsFromPbhBatches.Add(batchId);
                        System.Data.DataTable upcBatchDt = this.ExecuteDataTable(CommandType.Text, "select upc, batchid from productbatchdetail where batchid=@batchId", new SqlParameter("@batchId", batchId));
                        var upcsInMultipleBatches = new ArrayList();
                        foreach (System.Data.DataRow dr in upcBatchDt.Rows)
                        {
                            if (!currentBatchDetail.ContainsKey(dr["upc"])) currentBatchDetail.Add(dr["upc"], batchId);
                            else resultMsgs.Add(string.Format("Upc {0} in multiple batches.  Used batchid {1}, not batchid {2}", dr["upc"], currentBatchDetail[dr["upc"]], dr["batchid"]));
                        }
                    }

                    // Builds the id list with a trailing comma, then trims it. At least one id is
                    // present here because this branch needs more than one batch.
                    var strbatchids = "";
                    for (int bi = 0; bi < currentBatchIdsFromPbhBatches.Count; bi++) strbatchids += string.Format("{0:n0},", currentBatchIdsFromPbhBatches[bi]);
                    strbatchids = strbatchids.Substring(0, strbatchids.Length - 1);
                    var comments = string.Format("  From price batches {0}", strbatchids);

                    // One sign batch is created from the UPC-to-batch map, and wasMerged makes the
                    // end of the method open it.
                    signBatchId = StoreUtils.CreateSignBatch(comments, Settings.Shared.StoreNumber, currentBatchDetail, pr);
                    resultMsgs.Add(string.Format("Created Sign Batch {0}: {1}", signBatchId, comments));
                    wasMerged = true;
                }
                else
                {

                    // The separate path creates one sign batch per price batch. signBatchId ends
                    // up holding the last one created.
                    for (var i = 0; i < rowHandles.Length; i++)
                    {
                        if (!batchesGridView.IsDataRow(rowHandles[i])) continue;
                        var batchId = (int)batchesGridView.GetRowCellValue(rowHandles[i], colBatchId);
                        System.Data.DataTable upcBatchDt = this.ExecuteDataTable(CommandType.Text, "select upc from productbatchdetail where batchid=@batchId", new SqlParameter("@batchId", batchId));
                        var upcs = new ArrayList();
                        foreach (System.Data.DataRow dr in upcBatchDt.Rows) upcs.Add((string)dr["upc"]);
                        var comments = string.Format("  Sign Batch from Price Batch (Store:{0}, BatchId:{1})", Settings.Shared.StoreNumber, batchId);
                        signBatchId = StoreUtils.CreateSignBatch(comments, Settings.Shared.StoreNumber, upcs, batchId, pr);

                        resultMsgs.Add(string.Format("Created Sign Batch {0}: {1}", signBatchId, comments));
                    }
                }
            }
            // Every collected message, including duplicate-UPC notes, becomes one row of a
            // single-column report opened as its own plugin.
            var resultMsg = new System.Data.DataTable();
            resultMsg.Columns.Add("Message", typeof(string));
            foreach (var msg in resultMsgs) resultMsg.Rows.Add(new[] { msg });

            UIController.CreatePlugin(new GenericReportArgs("New Sign Batches", resultMsg), false);

            // With one source batch, or after a merge, exactly one sign batch exists and is
            // opened; otherwise the user is told to print each one separately.
            if (batchIds.Count == 1 | wasMerged) SharedUtils.HandleOpenLabelBatch(signBatchId);
            else
            {
                Messenger.Show("Multiple label/sign batches were created.  They must be printed individually", ParentForm);
            }
        }

        /// <summary>
        /// Combines the UPCs of all selected price batches into one label batch, keeping each UPC
        /// once with the first batch it came from, sorts them by UPC, then refreshes the list and
        /// opens the new label batch.
        /// </summary>
        private void createLabelBatchesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rowHandles = batchesGridView.GetSelectedRows();
            var batchIds = new List<int>();

            for (var i = 0; i < rowHandles.Length; i++)
            {
                if (!batchesGridView.IsDataRow(rowHandles[i])) continue;
                batchIds.Add((int)batchesGridView.GetRowCellValue(rowHandles[i], colBatchId));
            }
            if (batchIds.Count == 0)
            {
                Messenger.Warn("No batches selected. Select at least 1 batch to create labels.", ParentForm);
                return;
            }
          
            var result = MessageBox.Show(ParentForm, string.Format("Create labels from {0:g0} price batch(es)?", rowHandles.Length),
                                         Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (result != DialogResult.OK) return;

            int batchid;
            using (var pr = CreateProgressReporter("Creating label batch", ""))
            {
                var  upccodes = new List<LabelBatchItem>();
                for (var i = 0; i < rowHandles.Length; i++)
                {
                    if (!batchesGridView.IsDataRow(rowHandles[i])) continue;
                    var currentBatchId = (int)batchesGridView.GetRowCellValue(rowHandles[i], colBatchId);
                    System.Data.DataTable upcBatchDt = this.ExecuteDataTable(CommandType.Text, "select upc from productbatchdetail where batchid=@batchId", new SqlParameter("@batchId", currentBatchId));
                    foreach (System.Data.DataRow dr in upcBatchDt.Rows)
                    {
                        var upc = (string)dr["upc"];
                        // A linear lookup in the list keeps the first occurrence of each UPC. For
                        // example, a UPC present in batches 5 and 9 is kept with BatchId 5.
                        var lbi = upccodes.Where(x => x.Upc == upc).FirstOrDefault();
                        if(lbi == null )
                            upccodes.Add(new LabelBatchItem()
                            {
                                Upc = upc,
                                BatchId = currentBatchId
                            });
                    }

                }

                upccodes = upccodes.OrderBy(x => x.Upc).ToList();
                var comments = string.Empty;
                // The note is "From price batch 1234" for one batch, or for example "From 3 price
                // batches: 10,11,12" for several.
                if (batchIds.Count == 1)
                    comments = string.Format("From price batch {0:g0}", batchIds[0]);
                else
                    comments = string.Format("From {0} price batches: {1}", batchIds.Count, string.Join(",", batchIds));
                var len = comments.Length;
                // The note is cut to 1024 characters; with many batch ids the list can exceed
                // that.
                if (len > 1024) comments = comments.Substring(0, (1024));

                // The list is refreshed before the label batch is opened.
                batchid = StoreUtils.CreateLabelBatch(comments, Settings.Shared.StoreNumber, upccodes, pr);
                DoSearch();
            }

            SharedUtils.HandleOpenLabelBatch(batchid);
        }


        #endregion

        /// <summary>
        /// Clones the focused batch through SharedUtils; the call does nothing unless a data row is
        /// focused.
        /// </summary>
        private void cloneBatchButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var view = batchesGridView;
            if (!view.IsDataRow(view.FocusedRowHandle)) return;

            int batchId = (int)view.GetFocusedRowCellValue(colBatchId);
            SharedUtils.ClonePriceBatch(batchId, ParentForm);
        }

        /// <summary>
        /// When grouping is by status, the group text becomes the mapped caption plus the child row
        /// count. For example, status 2 with 7 rows reads "Active (7 batches)". The status value
        /// must be one of the four keys set in RestoreUISettings.
        /// </summary>
        private void batchesGridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            var info = e.Info as GridGroupRowInfo;
            if (info.Column == colBatchStatusId)
            {
                var count = batchesGridView.GetChildRowCount(e.RowHandle);
                info.GroupText = string.Format("{0} ({1:n0} batches)", _batchStatusIds[(int)info.EditValue], count);
            }
            
        }

        private void batchesGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //if the row handle is invalid, exit
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0) return;

            // Status cells show the row's BatchStatusDescription instead of the number. Because
            // the column filters by display text, the auto-filter row also matches descriptions.
            if (e.Column == colBatchStatusId)
            {
                //get the underlying datarow bound to the specified row handle
                var dr = batchesGridView.GetDataRow(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex));
                if (dr == null) return;
                e.DisplayText = string.Format("{0}", dr["BatchStatusDescription"]);
            }
        
        }

        /// <summary>
        /// Colours a row purple when it belongs to another store. When the unapplied column is
        /// visible, the row also gets a yellow background if its start date is today or earlier and
        /// it still has unapplied items; for example, a batch that started yesterday with 3
        /// unapplied items turns yellow.
        /// </summary>
        private void batchesGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            var storeId = (short) batchesGridView.GetRowCellValue(e.RowHandle, colStoreId);
            if (storeId != Settings.Shared.StoreNumber) e.Appearance.ForeColor = Color.Purple;

            // Hiding the unapplied column also turns off the yellow highlight.
            if (colUnappliedItemCount.Visible)
            {

                var startDate = (DateTime) batchesGridView.GetRowCellValue(e.RowHandle, colStartDate);
                int unapplieditemcount = (int) batchesGridView.GetRowCellValue(e.RowHandle, colUnappliedItemCount);
                if (startDate.Date <= DateTime.Today && unapplieditemcount > 0) e.Appearance.BackColor = Color.Yellow;
            }                

        }


        /// <summary>
        /// Styles the unprinted and unapplied count cells by comparing them with ItemCount. With
        /// ItemCount 10, a count of 10 is bold, 4 is bold italic, and 0 keeps the normal font.
        /// </summary>
        private void batchesGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            if (!this.batchesGridView.IsDataRow(e.RowHandle)) return;
            if (e.Column == colUnprintedCount)
            {
                var unprintedCount = (int)this.batchesGridView.GetRowCellValue(e.RowHandle, colUnprintedCount);
                var itemCount = (int)this.batchesGridView.GetRowCellValue(e.RowHandle, colItemCount);

                if (unprintedCount == itemCount)
                {
                    if (newBoldFont == null)
                        newBoldFont = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.Font = newBoldFont;
                }
                else if (unprintedCount < itemCount && unprintedCount >0)
                {
                    if (newBoldItalicFont == null)
                        newBoldItalicFont = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic);
                    e.Appearance.Font = newBoldItalicFont;
                }
            }

            if (e.Column == colUnappliedItemCount)
            {
                var unappliedCount = (int)this.batchesGridView.GetRowCellValue(e.RowHandle, colUnappliedItemCount);
                var itemCount = (int)this.batchesGridView.GetRowCellValue(e.RowHandle, colItemCount);

                if (unappliedCount == itemCount)
                {
                    if (newBoldFont == null)
                        newBoldFont = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.Font = newBoldFont;
                }
                else if (unappliedCount < itemCount && unappliedCount > 0)
                {
                    if (newBoldItalicFont == null)
                        newBoldItalicFont = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic);
                    e.Appearance.Font = newBoldItalicFont;
                }
            }

        }


        /// <summary>
        /// Lets the user pick a deleted batch header, guards against store mismatch and against
        /// recovering twice, then recovers the batch in one transaction and opens the new batch.
        /// </summary>
        private void recoverButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deleted headers are listed newest first in the lookup.
            var sql = "SELECT StoreId, BatchId, Description, StartDate, EndDate, DeleteUser, DeleteTime, DeleteSource, SessionId FROM DeletedProductBatchHeader ORDER BY DeleteTime DESC";
            var dt = this.ExecuteDataTable(CommandType.Text, sql);
            var lu = new GenericLookup("Recover Price Batch", "", dt, ParentForm);
            var result = lu.Show();
            if (result == DialogResult.Cancel) return;

            // At a normal store, only batches whose StoreId matches this store's number can be
            // recovered.
            if (Settings.Licensing.StoreType == StoreType.Normal)
            {
                var batch_storeId = (short)lu._dr["StoreId"];
                if (batch_storeId != Settings.Shared.StoreNumber)
                {
                    Messenger.Show("HQ batches can only be recovered at HQ", ParentForm);
                    return;
                }
            }

            var sessionId = (Guid) lu._dr["SessionId"];
            var batchId = (int)lu._dr["BatchId"];
            var description = (string)lu._dr["Description"];
            // The recovered copy is named from the trimmed description, for example "Summer Sale "
            // becomes "Summer Sale (RECOVERED)". That name is also used to detect an earlier
            // recovery.
            var newDescription = string.Format("{0} (RECOVERED)", description.Trim());
            
            //see if a "Recovered" batch already exists for and ask user what they want to do
            var svc = new ProductBatchService();
            var bh = svc.GetByDescription(newDescription);
            // A non-new header means a batch with that name already exists, so the user is offered
            // that batch instead of a second recovery.
            if (!bh.IsNew)
            {
                var msg = $"Batch has already been recovered to Batch #{bh.BatchId:n0}.\r\n\r\nOpen that batch now?";
                result = Messenger.AskOkCancel(msg, ParentForm);
                if (result == DialogResult.Cancel) return;
                else UIController.CreatePlugin(new PriceBatchStartArgs(bh.BatchId), false);
                return;
            }

            string sqlbulkparam = null;
            // At chain HQ the store connection is opened with the "[NoTrack]" parameter; elsewhere
            // the parameter stays null.
            if (Settings.Licensing.StoreType == StoreType.ChainHq) sqlbulkparam = "[NoTrack]";
            using (var sqlconn = Utils.NewConnection(ConnectionType.Store, sqlbulkparam))
            {
                // The context info, the recover procedure and the ReleasedTime update all run in
                // one transaction. If anything throws before Commit, nothing is committed.
                var tran = sqlconn.BeginTransaction();
                SqlHelper.SetContextInfo(sqlconn, 2, Name, string.Format("Recover batch {0}", batchId), tran);
                using (SqlCommand cmd = new SqlCommand("PriceBatch_Recover", sqlconn, tran))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@sessionId", sessionId);
                    cmd.Parameters.AddWithValue("@recoverUser", UIController.CurrentPrincipal.Identity.Name);
                    cmd.Parameters.AddWithValue("@recoverSource", Name);
                    // The procedure returns the id of the new batch through this output parameter.
                    cmd.Parameters.Add("@newBatchId", SqlDbType.Int);
                    cmd.Parameters["@newBatchId"].Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    var newBatchId = (int) cmd.Parameters["@newBatchId"].Value;
                    // At a normal store the new batch is stamped with ReleasedTime through Dapper,
                    // inside the same transaction.
                    if (Settings.Licensing.StoreType == StoreType.Normal)
                        sqlconn.Execute("UPDATE ProductBatchHeader SET ReleasedTime=GETDATE() WHERE BatchId = @batchId", new { batchId = newBatchId }, tran);
                    tran.Commit();
                    Messenger.Show($"Deleted price batch recovered to new batch #{newBatchId:n0}.\r\n\r\nThe new batch will now be opened for editing", ParentForm);
                    var a = new PriceBatchStartArgs(newBatchId);
                    UIController.CreatePlugin(a, false);
                }
            }
        }

        /// <summary>
        /// Opens the simplify dialog for the selected batches and refreshes the list only when the
        /// dialog returns OK.
        /// </summary>
        private void btnSimplify_ItemClick(object sender, ItemClickEventArgs e)
        {
            var batchIds = GetSelectedBatchIds(true);
            if (batchIds.Count == 0) return;

            using (var frm = new SimplifyPriceChangesForm(batchIds))
            {
                var result = frm.ShowDialog(ParentForm);
                if (result != DialogResult.OK) return;
                DoSearch();
            }
        }

        /// <summary>
        /// Returns the BatchId of every selected data row in selection order, skipping group rows.
        /// The result is empty when nothing is selected.
        /// </summary>
        private List<int> GetSelectedBatchIds(bool onlyPriceChange)
        {
            var batchIds = new List<int>();
            var selectedrows = batchesGridView.GetSelectedRows();
            for (var i = 0; i < selectedrows.Length; i++)
            {
                if (!batchesGridView.IsDataRow(selectedrows[i])) continue;
                batchIds.Add((int)batchesGridView.GetRowCellValue(selectedrows[i], colBatchId));
            }

            return batchIds;
        }

        #region "Designer"

        /// <summary>
        /// Bound to the grid in the designer; it supplies the empty-grid prompt and sets up the
        /// navigator when settings are restored.
        /// </summary>
        private XtraGridHelper batchesGridHelper;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar bar1;
        private BarButtonItem closeButton;
        private BarButtonItem newBatchButton;
        private Label label1;
        private GridControl batchesGrid;
        private GridView batchesGridView;
        private RadioGroup searchModeRadioGroup;
        private SimpleButton searchButton;
        private Panel topPanel;
        private TextEdit queryTextEdit;
        private RepositoryItemHyperLinkEdit batchIdHyperlinkEdit;
        private BarButtonItem deleteBatchButton;
        private BarButtonItem updatePosButton;
        private Label label2;
        private RepositoryItemLookUpEdit statusLookUpEdit;
        private BarButtonItem createSignBatchesButton;
        private BarButtonItem createLabelBatchesButton;
        private IContainer components;
        private BarButtonItem cloneBatchButton;
        private GridColumn colBatchId;
        private GridColumn colStartDate;
        private GridColumn colEndDate;
        private GridColumn colDescription;
        private GridColumn colIsReadOnly;
        private GridColumn colItemCount;
        private GridColumn colUnappliedItemCount;
        private GridColumn colTypeName;
        private GridColumn colBatchStatusId;
        private GridColumn colCreateTime;
        private GridColumn colDateSentToRcp;
        private GridColumn colGroupName;
        private GridColumn colLastChangeTime;
        private GridColumn colReleasedTime;
        private GridColumn colShowInProcessItemUpdates;
        private GridColumn colAffectsPricing;
        private GridColumn colAutoApplyOffSentTime;
        private GridColumn colAutoApplyOffTime;
        private GridColumn colAutoApplyOnSentTime;
        private GridColumn colAutoApplyOnTime;
        private RepositoryItemCheckEdit riIsReadOnly;
        private GridColumn colStoreId;
        private GridColumn colStoreCount;
        private GridColumn colUnprintedCount;
        private RepositoryItemCheckEdit riShowInProcessItemUpdates;
        private BarButtonItem recoverButton;
        private BarButtonItem btnSimplify;

        /// <summary>
        /// Disposes the designer component container along with the control.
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
        /// Builds the toolbar, search panel and grid. The radio items carry the values DoSearch
        /// reads, the view is grouped by one column and sorted by status then by batch id
        /// descending, and the event handlers used above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceBatchList));
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.closeButton = new BarButtonItem();
            this.newBatchButton = new BarButtonItem();
            this.cloneBatchButton = new BarButtonItem();
            this.recoverButton = new BarButtonItem();
            this.updatePosButton = new BarButtonItem();
            this.createSignBatchesButton = new BarButtonItem();
            this.createLabelBatchesButton = new BarButtonItem();
            this.deleteBatchButton = new BarButtonItem();
            this.btnSimplify = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.label1 = new Label();
            this.queryTextEdit = new TextEdit();
            this.topPanel = new Panel();
            this.label2 = new Label();
            this.searchButton = new SimpleButton();
            this.searchModeRadioGroup = new RadioGroup();
            this.batchesGrid = new GridControl();
            this.batchesGridView = new GridView();
            this.colBatchId = new GridColumn();
            this.batchIdHyperlinkEdit = new RepositoryItemHyperLinkEdit();
            this.colStartDate = new GridColumn();
            this.colEndDate = new GridColumn();
            this.colDescription = new GridColumn();
            this.colIsReadOnly = new GridColumn();
            this.riIsReadOnly = new RepositoryItemCheckEdit();
            this.colItemCount = new GridColumn();
            this.colUnappliedItemCount = new GridColumn();
            this.colTypeName = new GridColumn();
            this.colBatchStatusId = new GridColumn();
            this.colCreateTime = new GridColumn();
            this.colDateSentToRcp = new GridColumn();
            this.colGroupName = new GridColumn();
            this.colLastChangeTime = new GridColumn();
            this.colReleasedTime = new GridColumn();
            this.colShowInProcessItemUpdates = new GridColumn();
            this.riShowInProcessItemUpdates = new RepositoryItemCheckEdit();
            this.colAffectsPricing = new GridColumn();
            this.colAutoApplyOffSentTime = new GridColumn();
            this.colAutoApplyOffTime = new GridColumn();
            this.colAutoApplyOnSentTime = new GridColumn();
            this.colAutoApplyOnTime = new GridColumn();
            this.colStoreId = new GridColumn();
            this.colStoreCount = new GridColumn();
            this.colUnprintedCount = new GridColumn();
            this.statusLookUpEdit = new RepositoryItemLookUpEdit();
            this.batchesGridHelper = new XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryTextEdit.Properties)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchModeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riShowInProcessItemUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.closeButton,
            this.newBatchButton,
            this.deleteBatchButton,
            this.updatePosButton,
            this.createSignBatchesButton,
            this.createLabelBatchesButton,
            this.cloneBatchButton,
            this.recoverButton,
            this.btnSimplify});
            this.barManager1.MaxItemId = 15;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.closeButton, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.newBatchButton, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.cloneBatchButton, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.recoverButton, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.updatePosButton, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(this.createSignBatchesButton, true),
            new LinkPersistInfo(this.createLabelBatchesButton),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.deleteBatchButton, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(this.btnSimplify, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.ImageOptions.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // newBatchButton
            // 
            this.newBatchButton.Caption = "New Batch";
            this.newBatchButton.Id = 1;
            this.newBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cube_yellow_new;
            this.newBatchButton.ImageOptions.ImageIndex = 1;
            this.newBatchButton.Name = "newBatchButton";
            this.newBatchButton.ItemClick += new ItemClickEventHandler(this.newBatchButton_ItemClick);
            // 
            // cloneBatchButton
            // 
            this.cloneBatchButton.Caption = "Clone Batch";
            this.cloneBatchButton.Id = 10;
            this.cloneBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.sheep_16x16;
            this.cloneBatchButton.ItemShortcut = new BarShortcut(Keys.Control | Keys.L);
            this.cloneBatchButton.Name = "cloneBatchButton";
            this.cloneBatchButton.ItemClick += new ItemClickEventHandler(this.cloneBatchButton_ItemClick);
            // 
            // recoverButton
            // 
            this.recoverButton.Caption = "Recover Deleted Batch";
            this.recoverButton.Id = 13;
            this.recoverButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.garbage_16x16;
            this.recoverButton.Name = "recoverButton";
            this.recoverButton.ItemClick += new ItemClickEventHandler(this.recoverButton_ItemClick);
            // 
            // updatePosButton
            // 
            this.updatePosButton.Caption = "Update POS";
            this.updatePosButton.Id = 4;
            this.updatePosButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.flash;
            this.updatePosButton.ImageOptions.ImageIndex = 4;
            this.updatePosButton.Name = "updatePosButton";
            this.updatePosButton.ItemClick += new ItemClickEventHandler(this.updatePosButton_ItemClick);
            // 
            // createSignBatchesButton
            // 
            this.createSignBatchesButton.Caption = "Create Sign Batches";
            this.createSignBatchesButton.Id = 8;
            this.createSignBatchesButton.Name = "createSignBatchesButton";
            this.createSignBatchesButton.ItemClick += new ItemClickEventHandler(this.createSignBatchesButton_ItemClick);
            // 
            // createLabelBatchesButton
            // 
            this.createLabelBatchesButton.Caption = "Create Label Batches";
            this.createLabelBatchesButton.Id = 9;
            this.createLabelBatchesButton.Name = "createLabelBatchesButton";
            this.createLabelBatchesButton.ItemClick += new ItemClickEventHandler(this.createLabelBatchesButton_ItemClick);
            // 
            // deleteBatchButton
            // 
            this.deleteBatchButton.Alignment = BarItemLinkAlignment.Right;
            this.deleteBatchButton.Caption = "Delete Batch";
            this.deleteBatchButton.Id = 2;
            this.deleteBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteBatchButton.ImageOptions.ImageIndex = 2;
            this.deleteBatchButton.Name = "deleteBatchButton";
            this.deleteBatchButton.ItemClick += new ItemClickEventHandler(this.deleteBatchButton_ItemClick);
            // 
            // btnSimplify
            // 
            this.btnSimplify.Caption = "Simplify Price Changes";
            this.btnSimplify.Id = 14;
            this.btnSimplify.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSimplify.ImageOptions.Image")));
            this.btnSimplify.Name = "btnSimplify";
            this.btnSimplify.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.btnSimplify.ItemClick += new ItemClickEventHandler(this.btnSimplify_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new Size(1231, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 743);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new Size(1231, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new Size(0, 712);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(1231, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new Size(0, 712);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search for batch:";
            // 
            // queryTextEdit
            // 
            this.queryTextEdit.EditValue = "";
            this.queryTextEdit.Location = new Point(104, 8);
            this.queryTextEdit.Name = "queryTextEdit";
            this.queryTextEdit.Size = new Size(136, 20);
            this.queryTextEdit.TabIndex = 1;
            this.queryTextEdit.TextChanged += new EventHandler(this.queryTextEdit_TextChanged);
            this.queryTextEdit.KeyDown += new KeyEventHandler(this.queryTextEdit_KeyDown);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.label2);
            this.topPanel.Controls.Add(this.searchButton);
            this.topPanel.Controls.Add(this.queryTextEdit);
            this.topPanel.Controls.Add(this.searchModeRadioGroup);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Location = new Point(0, 31);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new Size(1231, 53);
            this.topPanel.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(104, 32);
            this.label2.Name = "label2";
            this.label2.Size = new Size(144, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "leave blank to show all batches";
            // 
            // searchButton
            // 
            this.searchButton.ImageOptions.ImageIndex = 5;
            this.searchButton.Location = new Point(248, 8);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new Size(72, 23);
            this.searchButton.TabIndex = 2;
            this.searchButton.Text = "Search";
            this.searchButton.Click += new EventHandler(this.searchButton_Click);
            // 
            // searchModeRadioGroup
            // 
            this.searchModeRadioGroup.EditValue = 2;
            this.searchModeRadioGroup.Location = new Point(336, 3);
            this.searchModeRadioGroup.Name = "searchModeRadioGroup";
            this.searchModeRadioGroup.Properties.BorderStyle = BorderStyles.NoBorder;
            this.searchModeRadioGroup.Properties.Columns = 1;
            this.searchModeRadioGroup.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(2, "By Batch Id"),
            new RadioGroupItem(0, "By Batch Name"),
            new RadioGroupItem(1, "By Upc Code")});
            this.searchModeRadioGroup.Size = new Size(120, 49);
            this.searchModeRadioGroup.TabIndex = 3;
            this.searchModeRadioGroup.SelectedIndexChanged += new EventHandler(this.searchModeRadioGroup_SelectedIndexChanged);
            // 
            // batchesGrid
            // 
            this.batchesGrid.Dock = DockStyle.Fill;
            this.batchesGrid.Location = new Point(0, 84);
            this.batchesGrid.LookAndFeel.UseWindowsXPTheme = true;
            this.batchesGrid.MainView = this.batchesGridView;
            this.batchesGrid.Name = "batchesGrid";
            this.batchesGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            this.batchIdHyperlinkEdit,
            this.statusLookUpEdit,
            this.riIsReadOnly,
            this.riShowInProcessItemUpdates});
            this.batchesGrid.Size = new Size(1231, 659);
            this.batchesGrid.TabIndex = 1;
            this.batchesGrid.ViewCollection.AddRange(new BaseView[] {
            this.batchesGridView});
            this.batchesGrid.KeyDown += new KeyEventHandler(this.batchesGrid_KeyDown);
            // 
            // batchesGridView
            // 
            this.batchesGridView.Appearance.EvenRow.BackColor = Color.FromArgb(232, 244, 247);
            this.batchesGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.batchesGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.batchesGridView.BorderStyle = BorderStyles.NoBorder;
            this.batchesGridView.ColumnPanelRowHeight = 40;
            this.batchesGridView.Columns.AddRange(new GridColumn[] {
            this.colBatchId,
            this.colStartDate,
            this.colEndDate,
            this.colDescription,
            this.colIsReadOnly,
            this.colItemCount,
            this.colUnappliedItemCount,
            this.colTypeName,
            this.colBatchStatusId,
            this.colCreateTime,
            this.colDateSentToRcp,
            this.colGroupName,
            this.colLastChangeTime,
            this.colReleasedTime,
            this.colShowInProcessItemUpdates,
            this.colAffectsPricing,
            this.colAutoApplyOffSentTime,
            this.colAutoApplyOffTime,
            this.colAutoApplyOnSentTime,
            this.colAutoApplyOnTime,
            this.colStoreId,
            this.colStoreCount,
            this.colUnprintedCount});
            this.batchesGridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.batchesGridView.GridControl = this.batchesGrid;
            this.batchesGridView.GroupCount = 1;
            this.batchesGridView.GroupSummary.AddRange(new GridSummaryItem[] {
            new GridGroupSummaryItem(SummaryItemType.Count, "Status", null, "({0} batches)")});
            this.batchesGridView.Name = "batchesGridView";
            this.batchesGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.batchesGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.batchesGridView.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.batchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.batchesGridView.OptionsSelection.MultiSelect = true;
            this.batchesGridView.OptionsView.ColumnAutoWidth = false;
            this.batchesGridView.OptionsView.ShowAutoFilterRow = true;
            this.batchesGridView.OptionsView.ShowIndicator = false;
            this.batchesGridView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.colBatchStatusId, ColumnSortOrder.Ascending),
            new GridColumnSortInfo(this.colBatchId, ColumnSortOrder.Descending)});
            this.batchesGridView.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(this.batchesGridView_CustomDrawGroupRow);
            this.batchesGridView.RowCellStyle += new RowCellStyleEventHandler(this.batchesGridView_RowCellStyle);
            this.batchesGridView.RowStyle += new RowStyleEventHandler(this.batchesGridView_RowStyle);
            this.batchesGridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.batchesGridView_CustomColumnDisplayText);
            this.batchesGridView.KeyDown += new KeyEventHandler(this.batchesGridView_KeyDown);
            // 
            // colBatchId
            // 
            this.colBatchId.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colBatchId.AppearanceHeader.Options.UseFont = true;
            this.colBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchId.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colBatchId.ColumnEdit = this.batchIdHyperlinkEdit;
            this.colBatchId.DisplayFormat.FormatString = "n0";
            this.colBatchId.DisplayFormat.FormatType = FormatType.Numeric;
            this.colBatchId.FieldName = "BatchId";
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 0;
            this.colBatchId.Width = 66;
            // 
            // batchIdHyperlinkEdit
            // 
            this.batchIdHyperlinkEdit.AutoHeight = false;
            this.batchIdHyperlinkEdit.Name = "batchIdHyperlinkEdit";
            this.batchIdHyperlinkEdit.SingleClick = true;
            this.batchIdHyperlinkEdit.OpenLink += new OpenLinkEventHandler(this.batchIdHyperlinkEdit_OpenLink);
            // 
            // colStartDate
            // 
            this.colStartDate.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colStartDate.AppearanceHeader.Options.UseFont = true;
            this.colStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colStartDate.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colStartDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colStartDate.DisplayFormat.FormatType = FormatType.DateTime;
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 2;
            this.colStartDate.Width = 78;
            // 
            // colEndDate
            // 
            this.colEndDate.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colEndDate.AppearanceHeader.Options.UseFont = true;
            this.colEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colEndDate.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colEndDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colEndDate.DisplayFormat.FormatType = FormatType.DateTime;
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 3;
            this.colEndDate.Width = 90;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colDescription.AppearanceHeader.Options.UseFont = true;
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.colDescription.Width = 307;
            // 
            // colIsReadOnly
            // 
            this.colIsReadOnly.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colIsReadOnly.AppearanceHeader.Options.UseFont = true;
            this.colIsReadOnly.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsReadOnly.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colIsReadOnly.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colIsReadOnly.Caption = "Read Only";
            this.colIsReadOnly.ColumnEdit = this.riIsReadOnly;
            this.colIsReadOnly.FieldName = "IsReadOnly";
            this.colIsReadOnly.Name = "colIsReadOnly";
            this.colIsReadOnly.OptionsColumn.AllowEdit = false;
            this.colIsReadOnly.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
            this.colIsReadOnly.Visible = true;
            this.colIsReadOnly.VisibleIndex = 9;
            this.colIsReadOnly.Width = 46;
            // 
            // riIsReadOnly
            // 
            this.riIsReadOnly.AutoHeight = false;
            this.riIsReadOnly.Name = "riIsReadOnly";
            this.riIsReadOnly.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // colItemCount
            // 
            this.colItemCount.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colItemCount.AppearanceHeader.Options.UseFont = true;
            this.colItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCount.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colItemCount.DisplayFormat.FormatString = "n0";
            this.colItemCount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colItemCount.FieldName = "ItemCount";
            this.colItemCount.Name = "colItemCount";
            this.colItemCount.OptionsColumn.AllowEdit = false;
            this.colItemCount.Visible = true;
            this.colItemCount.VisibleIndex = 6;
            this.colItemCount.Width = 49;
            // 
            // colUnappliedItemCount
            // 
            this.colUnappliedItemCount.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colUnappliedItemCount.AppearanceHeader.Options.UseFont = true;
            this.colUnappliedItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnappliedItemCount.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colUnappliedItemCount.Caption = "Unapplied Count";
            this.colUnappliedItemCount.DisplayFormat.FormatString = "n0";
            this.colUnappliedItemCount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colUnappliedItemCount.FieldName = "UnappliedItemCount";
            this.colUnappliedItemCount.Name = "colUnappliedItemCount";
            this.colUnappliedItemCount.OptionsColumn.AllowEdit = false;
            this.colUnappliedItemCount.Visible = true;
            this.colUnappliedItemCount.VisibleIndex = 7;
            this.colUnappliedItemCount.Width = 63;
            // 
            // colTypeName
            // 
            this.colTypeName.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colTypeName.AppearanceHeader.Options.UseFont = true;
            this.colTypeName.AppearanceHeader.Options.UseTextOptions = true;
            this.colTypeName.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colTypeName.Caption = "Batch Type";
            this.colTypeName.CustomizationCaption = "Batch Type";
            this.colTypeName.FieldName = "TypeName";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.OptionsColumn.AllowEdit = false;
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 10;
            this.colTypeName.Width = 93;
            // 
            // colBatchStatusId
            // 
            this.colBatchStatusId.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colBatchStatusId.AppearanceHeader.Options.UseFont = true;
            this.colBatchStatusId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchStatusId.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colBatchStatusId.Caption = "Status";
            this.colBatchStatusId.CustomizationCaption = "Status";
            this.colBatchStatusId.FieldName = "BatchStatusId";
            this.colBatchStatusId.FilterMode = ColumnFilterMode.DisplayText;
            this.colBatchStatusId.Name = "colBatchStatusId";
            this.colBatchStatusId.OptionsColumn.AllowEdit = false;
            this.colBatchStatusId.SortMode = ColumnSortMode.Value;
            this.colBatchStatusId.Width = 80;
            // 
            // colCreateTime
            // 
            this.colCreateTime.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colCreateTime.AppearanceHeader.Options.UseFont = true;
            this.colCreateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreateTime.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            // 
            // colDateSentToRcp
            // 
            this.colDateSentToRcp.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colDateSentToRcp.AppearanceHeader.Options.UseFont = true;
            this.colDateSentToRcp.AppearanceHeader.Options.UseTextOptions = true;
            this.colDateSentToRcp.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colDateSentToRcp.FieldName = "DateSentToRcp";
            this.colDateSentToRcp.Name = "colDateSentToRcp";
            this.colDateSentToRcp.OptionsColumn.AllowEdit = false;
            // 
            // colGroupName
            // 
            this.colGroupName.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colGroupName.AppearanceHeader.Options.UseFont = true;
            this.colGroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupName.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.AllowEdit = false;
            // 
            // colLastChangeTime
            // 
            this.colLastChangeTime.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colLastChangeTime.AppearanceHeader.Options.UseFont = true;
            this.colLastChangeTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastChangeTime.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colLastChangeTime.FieldName = "LastChangeTime";
            this.colLastChangeTime.Name = "colLastChangeTime";
            this.colLastChangeTime.OptionsColumn.AllowEdit = false;
            // 
            // colReleasedTime
            // 
            this.colReleasedTime.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colReleasedTime.AppearanceHeader.Options.UseFont = true;
            this.colReleasedTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colReleasedTime.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colReleasedTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.colReleasedTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colReleasedTime.FieldName = "ReleasedTime";
            this.colReleasedTime.Name = "colReleasedTime";
            this.colReleasedTime.OptionsColumn.AllowEdit = false;
            this.colReleasedTime.Visible = true;
            this.colReleasedTime.VisibleIndex = 13;
            this.colReleasedTime.Width = 140;
            // 
            // colShowInProcessItemUpdates
            // 
            this.colShowInProcessItemUpdates.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colShowInProcessItemUpdates.AppearanceHeader.Options.UseFont = true;
            this.colShowInProcessItemUpdates.AppearanceHeader.Options.UseTextOptions = true;
            this.colShowInProcessItemUpdates.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colShowInProcessItemUpdates.Caption = "Control Discount Flag";
            this.colShowInProcessItemUpdates.ColumnEdit = this.riShowInProcessItemUpdates;
            this.colShowInProcessItemUpdates.FieldName = "ShowInProcessItemUpdates";
            this.colShowInProcessItemUpdates.Name = "colShowInProcessItemUpdates";
            this.colShowInProcessItemUpdates.OptionsColumn.AllowEdit = false;
            // 
            // riShowInProcessItemUpdates
            // 
            this.riShowInProcessItemUpdates.AutoHeight = false;
            this.riShowInProcessItemUpdates.Name = "riShowInProcessItemUpdates";
            // 
            // colAffectsPricing
            // 
            this.colAffectsPricing.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colAffectsPricing.AppearanceHeader.Options.UseFont = true;
            this.colAffectsPricing.AppearanceHeader.Options.UseTextOptions = true;
            this.colAffectsPricing.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colAffectsPricing.FieldName = "AffectsPricing";
            this.colAffectsPricing.Name = "colAffectsPricing";
            this.colAffectsPricing.OptionsColumn.AllowEdit = false;
            // 
            // colAutoApplyOffSentTime
            // 
            this.colAutoApplyOffSentTime.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colAutoApplyOffSentTime.AppearanceHeader.Options.UseFont = true;
            this.colAutoApplyOffSentTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colAutoApplyOffSentTime.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colAutoApplyOffSentTime.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.colAutoApplyOffSentTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colAutoApplyOffSentTime.FieldName = "AutoApplyOffSentTime";
            this.colAutoApplyOffSentTime.Name = "colAutoApplyOffSentTime";
            this.colAutoApplyOffSentTime.OptionsColumn.AllowEdit = false;
            // 
            // colAutoApplyOffTime
            // 
            this.colAutoApplyOffTime.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colAutoApplyOffTime.AppearanceHeader.Options.UseFont = true;
            this.colAutoApplyOffTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colAutoApplyOffTime.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colAutoApplyOffTime.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.colAutoApplyOffTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colAutoApplyOffTime.FieldName = "AutoApplyOffTime";
            this.colAutoApplyOffTime.Name = "colAutoApplyOffTime";
            this.colAutoApplyOffTime.OptionsColumn.AllowEdit = false;
            this.colAutoApplyOffTime.Visible = true;
            this.colAutoApplyOffTime.VisibleIndex = 12;
            // 
            // colAutoApplyOnSentTime
            // 
            this.colAutoApplyOnSentTime.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colAutoApplyOnSentTime.AppearanceHeader.Options.UseFont = true;
            this.colAutoApplyOnSentTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colAutoApplyOnSentTime.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colAutoApplyOnSentTime.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.colAutoApplyOnSentTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colAutoApplyOnSentTime.FieldName = "AutoApplyOnSentTime";
            this.colAutoApplyOnSentTime.Name = "colAutoApplyOnSentTime";
            this.colAutoApplyOnSentTime.OptionsColumn.AllowEdit = false;
            // 
            // colAutoApplyOnTime
            // 
            this.colAutoApplyOnTime.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colAutoApplyOnTime.AppearanceHeader.Options.UseFont = true;
            this.colAutoApplyOnTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colAutoApplyOnTime.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colAutoApplyOnTime.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.colAutoApplyOnTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colAutoApplyOnTime.FieldName = "AutoApplyOnTime";
            this.colAutoApplyOnTime.Name = "colAutoApplyOnTime";
            this.colAutoApplyOnTime.OptionsColumn.AllowEdit = false;
            this.colAutoApplyOnTime.Visible = true;
            this.colAutoApplyOnTime.VisibleIndex = 11;
            // 
            // colStoreId
            // 
            this.colStoreId.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colStoreId.AppearanceHeader.Options.UseFont = true;
            this.colStoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.colStoreId.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colStoreId.Caption = "Store #";
            this.colStoreId.DisplayFormat.FormatString = "n0";
            this.colStoreId.DisplayFormat.FormatType = FormatType.Numeric;
            this.colStoreId.FieldName = "StoreId";
            this.colStoreId.Name = "colStoreId";
            this.colStoreId.OptionsColumn.AllowEdit = false;
            this.colStoreId.Visible = true;
            this.colStoreId.VisibleIndex = 1;
            this.colStoreId.Width = 47;
            // 
            // colStoreCount
            // 
            this.colStoreCount.AppearanceCell.Font = new Font("Tahoma", 6.75F);
            this.colStoreCount.AppearanceCell.Options.UseFont = true;
            this.colStoreCount.AppearanceHeader.Font = new Font("Tahoma", 6.75F);
            this.colStoreCount.AppearanceHeader.Options.UseFont = true;
            this.colStoreCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colStoreCount.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colStoreCount.Caption = "Store Count";
            this.colStoreCount.DisplayFormat.FormatString = "n0";
            this.colStoreCount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colStoreCount.FieldName = "StoreCount";
            this.colStoreCount.Name = "colStoreCount";
            this.colStoreCount.OptionsColumn.AllowEdit = false;
            this.colStoreCount.Visible = true;
            this.colStoreCount.VisibleIndex = 5;
            this.colStoreCount.Width = 50;
            // 
            // colUnprintedCount
            // 
            this.colUnprintedCount.AppearanceHeader.Font = new Font("Tahoma", 7F);
            this.colUnprintedCount.AppearanceHeader.Options.UseFont = true;
            this.colUnprintedCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnprintedCount.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colUnprintedCount.Caption = "Unprinted Count";
            this.colUnprintedCount.DisplayFormat.FormatString = "n0";
            this.colUnprintedCount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colUnprintedCount.FieldName = "UnprintedItemCount";
            this.colUnprintedCount.Name = "colUnprintedCount";
            this.colUnprintedCount.OptionsColumn.AllowEdit = false;
            this.colUnprintedCount.Visible = true;
            this.colUnprintedCount.VisibleIndex = 8;
            this.colUnprintedCount.Width = 61;
            // 
            // statusLookUpEdit
            // 
            this.statusLookUpEdit.AutoHeight = false;
            this.statusLookUpEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.statusLookUpEdit.Name = "statusLookUpEdit";
            // 
            // batchesGridHelper
            // 
            this.batchesGridHelper.CurrentLayoutName = null;
            this.batchesGridHelper.EmptyGridText = "No batches displayed.  Enter search criteria and press ENTER or click 'Search' to begin.";
            this.batchesGridHelper.FindPanelVisible = false;
            this.batchesGridHelper.GridControl = this.batchesGrid;
            this.batchesGridHelper.NamedLayouts = null;
            this.batchesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchesGridHelper.UserConfig = null;
            // 
            // PriceBatchList
            // 
            this.Controls.Add(this.batchesGrid);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new Padding(0);
            this.Name = "PriceBatchList";
            this.Size = new Size(1231, 743);
            this.RestoreUISettings += new EventHandler<EventArgs>(this.PriceBatchList_RestoreUISettings);
            this.Load += new EventHandler(this.PriceBatches_Load);
            this.Enter += new EventHandler(this.PriceBatchList_Enter);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.topPanel, 0);
            this.Controls.SetChildIndex(this.batchesGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryTextEdit.Properties)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchModeRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riShowInProcessItemUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// A UPC paired with the price batch it was first taken from. A list of these is passed to
        /// StoreUtils.CreateLabelBatch.
        /// </summary>
        public class LabelBatchItem
        {
            public string Upc { get; set; }
            public int BatchId { get; set; }
        }
    }
}
