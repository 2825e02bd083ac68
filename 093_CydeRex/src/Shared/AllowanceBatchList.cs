/*
 * Lists allowance batches in a grid and lets the user search, open, create, clone and delete them.
 * DoSearch fills the grid from an AllowanceBatchService when the plugin restores its UI settings,
 * when Search is clicked, when Enter is pressed in the query box and after a new batch is
 * inserted. The query text and the radio group's mode value choose which service call runs, and
 * the text handler moves the mode to suit what is typed. Create, clone and delete go through an
 * AppDb adapter on a main-transaction connection. New, clone and the hyperlink columns open the
 * batch or vendor plugin through UIController.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Args;
using static CydeRex.Settings;

namespace CydeRex.Shared
{
    [Caption("Allowances")]
    [SmallImage("book_red_16")]
    [LargeImage("book_red_32")]
    [SecurityRole("Suppliers")]
    [StartArgsType(typeof (AllowanceBatchListStartArgs))]
    public partial class AllowanceBatchList : PluginModule
    {
        public AllowanceBatchList(AllowanceBatchListStartArgs args)
        {
            // InitializeComponent must run first so that the designer-built controls and event
            // wiring exist before the module is used.
            InitializeComponent();
            Args = args;
        }

        private void AllowanceBatchList_RestoreUISettings(object sender, EventArgs e)
        {
            // On Mobil store types, New, Clone and Delete are disabled here; the grid's Delete-key
            // handler makes the same check.
            if (Licensing.StoreType == StoreType.Mobil) 
            {
                this.newButton.Enabled = false;
                this.cloneButton.Enabled = false;
                this.deleteButton.Enabled = false;
            }
            // The query box is empty at this point, so this first search lists all batches through
            // GetAll.
            queryTextEdit.Focus();
            DoSearch();
        }

        private void batchesGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Returns before the Delete-key check so the keyboard cannot delete batches when the
            // toolbar's Delete button is disabled.
            if (Licensing.StoreType == StoreType.Mobil) 
            {
                return;
            }

            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedRows();
                // Marks the key handled so the grid does not also act on the Delete key.
                e.Handled = true;
            }
        }

        private void batchIdHyperlinkEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (new CursorChanger())
            {
                // The batch id column holds int values, so EditValue is unboxed straight to int to
                // start the batch plugin.
                var args = new AllowanceBatchStartArgs((int)e.EditValue);
                UIController.CreatePlugin(args, false);
            }
        }

        private void cloneButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Negative handles are not data rows, so this returns before any cell is read and
            // cast.
            if (this.batchesGridView.FocusedRowHandle < 0) return;
            if (!this.batchesGridView.IsDataRow(this.batchesGridView.FocusedRowHandle)) return;

            int batchId = (int)this.batchesGridView.GetFocusedRowCellValue(this.colBatchId);
            string supplierId = (string)this.batchesGridView.GetFocusedRowCellValue(this.colSupplierId);
            string batchDescription = (string)this.batchesGridView.GetFocusedRowCellValue(this.colDescription);

            // The prompt is pre-filled with the source batch's description and may change it in
            // place through the ref parameter; Cancel stops before any database work.
            DialogResult result = Messenger.AskOkCancelString("Description for new batch:", ParentForm, ref batchDescription);
			if(result == DialogResult.Cancel) return;

            // The third argument labels this adapter's work with the source id, for example "Clone
            // 42".
            using (var adapter = new AppDb(Utils.NewConnection(ConnectionType.MainTransaction), Name, string.Format("Clone {0}", batchId)))
            {
                // Validate unique Supplier/Description combination
                var existingBatches = adapter.AllowanceBatchHeader.Where("SupplierId=@p1 and Description=@p2", new {p1=supplierId, p2=batchDescription}).ToList();
                // Any row with the same supplier and description blocks the clone, so the clone
                // always gets a description that is new for that supplier.
                if (existingBatches.Count > 0)
                {
                	Messenger.Warn("That batch description is in-use for this supplier.\r\n\r\nChoose a different description.", ParentForm);
                	return;
                }

                // Clone returns the id of the new batch, which is then opened in its own plugin.
                int newId = adapter.AllowanceBatchHeader.Clone(batchId, batchDescription);
                var args = new AllowanceBatchStartArgs(newId);
                UIController.CreatePlugin(args, false);
            }
		}

		
        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void deleteButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The delete acts on the selected rows, not only the focused one; this check only
            // makes sure some row is focused.
            if (this.batchesGridView.FocusedRowHandle < 0) return;

            DeleteSelectedRows();
        }

        private void newButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (new CursorChanger())
            {
                using (var form = new NewBatchPromptForm(VendorBatchType.AllowanceBatch))
                {
                    DialogResult result = form.ShowDialog(ParentForm);
                    if (result != DialogResult.OK) return;
                    // Both a non-OK result and an empty description end the method without
                    // inserting anything.
                    if (form.BatchDescription == string.Empty) return;

                    using (var adapter = new AppDb(Utils.NewConnection(ConnectionType.MainTransaction), Name))
                    {
                        // A new header starts with HostCreated false and an empty HostKey, and
                        // takes the store number from shared settings.
                        var abh = new AllowanceBatchHeader
                        {
                            StoreId = CydeRex.Settings.Shared.StoreNumber,
                            Description = form.BatchDescription,
                            SupplierId = form.SupplierId,
                            AllowanceStartDate = form.StartDate,
                            AllowanceEndDate = form.EndDate,
                            HostCreated = false,
                            HostKey = ""
                        };

                        var newId = adapter.AllowanceBatchHeader.Insert(abh);
                        // The grid is refreshed before the new batch opens, so the list already
                        // holds the inserted row.
                        DoSearch();
                        UIController.CreatePlugin(new AllowanceBatchStartArgs(newId), false);
                    }
                }
            }
        }

        private void queryTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same search as the Search button; Handled stops the key from
                // going on to the editor.
                this.DoSearch();
                e.Handled = true;
            }
        }

        private void queryTextEdit_TextChanged(object sender, EventArgs e)
        {
            // The mode handler is detached so that the mode changes made below do not move focus
            // and select all the text while the user is typing.
            searchModeRadioGroup.SelectedIndexChanged -= searchModeRadioGroup_SelectedIndexChanged;
            if (queryTextEdit.Text == "")
            {
                // 0 is not one of the four item values (3, 1, 2, 4), so no mode button shows as
                // selected while the box is empty.
                searchModeRadioGroup.EditValue = 0;
            }
            else
            {
                // Decides whether the text is numeric. Non-numeric text forces "By Batch Name"
                // (1), because batch-id search would find nothing for it. Numeric text leaves the
                // current mode as it is, except that the blank-query mode 0 becomes the default
                // mode (2), so with the default mode a typed "12345" searches by UPC.
                var queryAsNumeric = StringUtils.IsNumeric(queryTextEdit.Text);

                if (!queryAsNumeric)
                {
                    searchModeRadioGroup.EditValue = 1;
                }
                else if ((int) searchModeRadioGroup.EditValue == 0)
                {
                    searchModeRadioGroup.EditValue = 2;
                }
                searchModeRadioGroup.SelectedIndexChanged += searchModeRadioGroup_SelectedIndexChanged;
            }
        }

        private void riSupplierId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (new CursorChanger())
            {
                // Supplier ids are strings, so EditValue is cast to string to start the vendor
                // plugin.
                var supplierId = (string) e.EditValue;
                var ssa = new VendorStartArgs(supplierId);
                UIController.CreatePlugin(ssa, false);
            }
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        private void searchModeRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            queryTextEdit.Focus();
            // Selecting all the text means the next keystrokes replace the query; changing the
            // mode does not search by itself.
            queryTextEdit.SelectAll();
        }

        #region Utility Methods

        /// <summary>
        /// Deletes the selected rows in the grid view
        /// </summary>
        private void DeleteSelectedRows()
        {
            // Row handles are taken before any delete, because removing rows from the view changes
            // the handles.
            var rows = batchesGridView.GetSelectedRows();
            var batchId = -1;

            DialogResult result;
            // With one row the prompt names the batch, for example "Delete batch 1,234?";
            // otherwise it gives the count, for example "Delete 3 batches?".
            if (rows.Length == 1)
            {
                batchId = (int) batchesGridView.GetRowCellValue(rows[0], colBatchId);

                result = MessageBox.Show(ParentForm,
                                         string.Format("Delete batch {0:n0}?", batchId),
                                         Application.ProductName,
                                         MessageBoxButtons.OKCancel,
                                         MessageBoxIcon.Question);
            }
            else
            {
                result = MessageBox.Show(ParentForm,
                                         string.Format("Delete {0} batches?", rows.Length),
                                         Application.ProductName,
                                         MessageBoxButtons.OKCancel,
                                         MessageBoxIcon.Question);
            }
            if (result != DialogResult.OK) return;

            using (new CursorChanger())
            using (var adapter = new AppDb(Utils.NewConnection(ConnectionType.MainTransaction), Name))
            {
                // Each batch is deleted in the database by its id before any row leaves the grid.
                foreach (var row in rows)
                {
                    batchId = (int) batchesGridView.GetRowCellValue(row, colBatchId);
                    adapter.AllowanceBatchHeader.Delete(batchId);
                }
                // Rows are removed from the view locally; the grid is not reloaded from the
                // database.
                batchesGridView.DeleteSelectedRows();
            }
        }

        /// <summary>
        /// Searches for batches using the specified criteria
        /// </summary>
        private void DoSearch()
        {
            using (new CursorChanger())
            {
                // A new service instance is made for each search.
                var adapter = new AllowanceBatchService();

                // Trim only decides whether the query is blank; the untrimmed text is what gets
                // passed to the search calls.
                if (queryTextEdit.Text.Trim() == "")
                {
                    // The three check boxes are passed in the same order, expired then DSD then
                    // non-DSD, to every service call.
                    batchesGrid.DataSource = adapter.GetAll(includeExpiredCheckEdit.Checked, includeDsd.Checked, includeNonDsd.Checked);
                    return;
                }

                // Mode values match the radio items: 1 is name, 2 is UPC, 3 is batch id, 4 is
                // supplier id. Any other value, such as 0, matches no case and leaves the grid's
                // data source unchanged.
                switch ((int) searchModeRadioGroup.EditValue)
                {
                    case 1:
                        batchesGrid.DataSource = adapter.FindByDescription(queryTextEdit.Text, includeExpiredCheckEdit.Checked, includeDsd.Checked, includeNonDsd.Checked);
                        break;

                    case 2:
                        batchesGrid.DataSource = adapter.FindByUpc(queryTextEdit.Text, includeExpiredCheckEdit.Checked, includeDsd.Checked, includeNonDsd.Checked);
                        break;

                    case 3:
                        // When the text isn't numeric or doesn't fit an int, nothing is searched
                        // and the previous results stay on screen.
                        int queryBatchId;
                        if (StringUtils.IsNumeric(queryTextEdit.Text) && int.TryParse(queryTextEdit.Text, out queryBatchId))
                        {
                            batchesGrid.DataSource = adapter.FindByBatchId(queryBatchId, includeExpiredCheckEdit.Checked, includeDsd.Checked, includeNonDsd.Checked);
                        }
                        break;

                    case 4:
                        batchesGrid.DataSource = adapter.FindBySupplierId(queryTextEdit.Text, includeExpiredCheckEdit.Checked, includeDsd.Checked, includeNonDsd.Checked);
                        break;
                }
            }
        }

        #endregion
    }
}
