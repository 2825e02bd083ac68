/*
 * Lists the items that have an open label or sign request and lets the user clear those requests,
 * build label or sign batches from them, or queue an ESL update. Two check buttons pick the mode,
 * and RefreshData fills the grid from the SQL query for that mode. Each toolbar action first
 * gathers UPCs from the grid as All, Group or Selected rows, then hands that list to ClearFlags,
 * CreateLabelBatch, CreateSignBatch or CreateEslJob. The mode is read again from the buttons' Down
 * state when an action runs, so clearing and batching follow whichever button is pressed at that
 * moment. Grid events keep the toolbar's item and selection counts up to date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Humanizer;
using CydeRex.Biz;
using CydeRex.Data.AppDb;
using CydeRex.Reports;
using static CydeRex.Settings;
using CydeRex.Shared;
using CydeRex.UI.Controls;
using CydeRex.Store.Args;
using DevExpress.XtraEditors.Controls;

namespace CydeRex.Store
{
    /// <summary>
    /// StartArgsType names the argument type that the constructor below takes.
    /// </summary>
    [SecurityRole("Labels and Signs")]
    [StartArgsType(typeof(LabelRequestsStartArgs))]
    [LargeImage("portable_barcode_scanner_32")]
    [SmallImage("portable_barcode_scanner_16")]
    [Caption("Requests")]
    public class LabelRequests : PluginModule
    {
        #region Members
        private XtraGridHelper itemsGridHelper;
        #endregion

        #region Constructors
        public LabelRequests(LabelRequestsStartArgs args)
            :
            base()
        {
            // Args is assigned before the designer code builds and wires the controls.
            Args = args;

            InitializeComponent();
        }
        #endregion

        #region Startup and Shutdown
        private void LabelRequests_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The ESL submenu is shown only when the Aperion ESL setting is on. The grid gets its
        /// first data here.
        /// </summary>
        private void LabelRequests_RestoreUISettings(object sender, EventArgs e)
        {
            bsiEsl.Visibility = Settings.Store.Esl_AperionEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;

            RefreshData();
        }
        #endregion

        #region Form Event Handlers
        #region Data Refresh
        /// <summary>
        /// Replaces the grid's data source with the result of one query for the current mode, under
        /// a changed cursor. Both queries alias RequestUser and RequestDate, so the same User and
        /// Request Time columns serve both modes. A null user shows as "(no user)".
        /// </summary>
        public void RefreshData()
        {
            using (new CursorChanger())
            {
                string sql;
                // Label mode: the CTE finds each UPC's latest Update audit of LabelRequestDate.
                // The second join takes ExtraInfo from the audit row at that time, but only for
                // the listed sources. Because both joins are left joins, an item whose latest
                // audit came from another source still appears, with a null Request Reason. Two
                // matching audit rows with the same time would list the item twice.
                if (labelRequestsButton.Down)
                {
                    sql = @"with cte as (
						select 
							Upc
							,max(audit_time) as audit_time
						from
							ProductAudit
						where
							FieldName = 'LabelRequestDate'
							and audit_type = 'Update'
						group by
							Upc
					)
					select 
						iv.* 
						,ISNULL(iv.LabelRequestUser,'(no user)') AS RequestUser
						,iv.LabelRequestDate AS RequestDate
						,pa.ExtraInfo
					from 
						item_view iv
					left outer join cte on 
						cte.upc = iv.upc
					left outer join ProductAudit pa on
						pa.upc = iv.UPC
						and pa.audit_time =  cte.audit_time
						and pa.FieldName = 'LabelRequestDate'
						and pa.Source in ('HOSTPROC', 'HQ', 'WicApl')
					where 
						iv.LabelRequestDate IS NOT NULL	
					";
                }
                else
                {
                    // Sign mode has no audit join, so the ExtraInfo column stays empty here.
                    sql =
                        @"SELECT
	iv.*
	,ISNULL(iv.SignRequestUser,'(no user)') AS RequestUser
	,iv.SignRequestDate AS RequestDate
FROM
	item_view iv
WHERE
	iv.SignRequestDate IS NOT NULL";
                }

                // Setting DataSource raises DataSourceChanged, which refreshes the count captions.
                itemsGrid.DataSource = ExecuteDataTable(CommandType.Text, sql);
            }
        }
        #endregion
        #endregion

        #region Button event Handlers
        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void viewByToolbarEdititem_EditValueChanged(object sender, EventArgs e)
        {
            RefreshData();
        }


        private void expandButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            itemsGridView.ExpandAllGroups();
        }

        private void collapseButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            itemsGridView.CollapseAllGroups();
        }
        #endregion

        #region Grid Event Handlers
        /// <summary>
        /// Opens item maintenance for the double-clicked item. Int32.MinValue is the grid's
        /// invalid-handle value when nothing is focused. Group rows have no UPC of their own, so
        /// they are ignored.
        /// </summary>
        private void itemsGridView_DoubleClick(object sender, EventArgs e)
        {
            // double click on item to modify the item.
            if (itemsGridView.FocusedRowHandle == Int32.MinValue)
                return;
            if (itemsGridView.IsGroupRow(itemsGridView.FocusedRowHandle))
                return;
            var upc = (string)itemsGridView.GetRowCellValue(itemsGridView.FocusedRowHandle, upcCol);

            UIController.CreatePlugin(new StoreItemMaintStartArgs(upc), false);
        }


        /// <summary>
        /// Only the displayed text is formatted. GetRowCellValue still returns the raw UPC, which
        /// every helper below relies on. string.Format turns a null value into an empty string
        /// before formatting.
        /// </summary>
        private void itemsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == upcCol)
                e.DisplayText = StringUtils.FormatUpc(string.Format("{0}", e.Value));
        }
        #endregion

        #region Private Help
        private bool RowIsIncluded(int row, int[] rows)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i] == row)
                    return true;
            }

            return false;
        }
        #endregion

        #region Print Flag Logic
        private void labelRequestsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void signRequestsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Uses one AppDb context for the whole list. For each UPC it loads the ProductStore row
        /// for this store, nulls the request date and user for the current mode, and saves the row.
        /// UPCs with no ProductStore row are skipped. The grid is requeried only after the context
        /// is disposed, so the cleared rows drop out of the list.
        /// </summary>
        private void ClearFlags(ArrayList upcs)
        {
            using (CreateProgressReporter("Clearing print flags...", ""))
            {
                using (var db = new AppDb(CydeRex.App.Instance.Connection.NewConnection(null, null), "LabelRequests", string.Format("clearing flag on {0} items", upcs.Count), false, true))
                {
                    foreach (string upc in upcs)
                    {
                        var productStore = db.ProductStore.Get(upc, Settings.Shared.StoreNumber, null);
                        if (productStore != null)
                        {
                            if (labelRequestsButton.Down)
                            {
                                productStore.LabelRequestDate = null;
                                productStore.LabelRequestUser = null;
                            }
                            else if (signRequestsButton.Down)
                            {
                                productStore.SignRequestDate = null;
                                productStore.SignRequestUser = null;
                            }
                            db.ProductStore.Update(productStore, null);
                        }
                    }
                }
            }

            RefreshData();
        }

        private void clearAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // DataRowCount counts only rows that pass the current filter, so a filtered-empty grid
            // also counts as nothing to clear.
            if (itemsGridView.DataRowCount == 0)
            {
                Messenger.Show("Nothing to clear.", ParentForm);
                return;
            }

            ArrayList upcs = GetAllItems();

            ClearFlags(upcs);
        }

        /// <summary>
        /// Uses the focused group, or the parent group of the focused data row, and collects that
        /// group's direct children. Unlike GetGroupItems, this list is not de-duplicated.
        /// </summary>
        private void clearGroupButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var upcs = new ArrayList();

            GridView view = itemsGridView;
            int groupRow;
            if (view.IsGroupRow(view.FocusedRowHandle))
                groupRow = view.FocusedRowHandle;
            else
                groupRow = view.GetParentRowHandle(view.FocusedRowHandle);
            for (int i = 0; i < view.GetChildRowCount(groupRow); i++)
            {
                int row = view.GetChildRowHandle(groupRow, i);
                upcs.Add((string)view.GetRowCellValue(row, upcCol));
            }

            ClearFlags(upcs);
        }

        private void clearSelectedButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var upcs = new ArrayList();

            // A selected group row stands for all its direct children. Data rows add their own
            // UPC.
            int[] rows = itemsGridView.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                MessageBox.Show(ParentForm, "No rows selected.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (int row in rows)
            {
                if (itemsGridView.IsGroupRow(row))
                {
                    int childCount = itemsGridView.GetChildRowCount(row);
                    for (int i = 0; i < childCount; i++)
                    {
                        int childRow = itemsGridView.GetChildRowHandle(row, i);
                        upcs.Add((string)itemsGridView.GetRowCellValue(childRow, upcCol));
                    }
                }
                else
                {
                    upcs.Add((string)itemsGridView.GetRowCellValue(row, upcCol));
                }
            }

            ClearFlags(upcs);
        }
        #endregion

        #region Row / Caption counting
        private void itemsGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            UpdateRowCounts();
        }
        /// <summary>
        /// Item Count is DataRowCount, the number of rows that pass the filter. Selected Count
        /// includes only data rows. For example, selecting one group of 3 items plus 2 other rows
        /// shows 2, even though the Selected actions would act on up to 5 UPCs.
        /// </summary>
        public void UpdateRowCounts()
        {
            // row counts
            itemCountBarStaticitem.Caption = string.Format("{0:n0}", itemsGridView.DataRowCount);

            int[] rows = itemsGridView.GetSelectedRows();
            int selectedCount = 0;
            for (int i = 0; i < rows.Length; i++)
            {
                if (itemsGridView.IsDataRow(rows[i]))
                    selectedCount += 1;
            }

            selectedCountBarStaticItem.Caption = string.Format("{0:n0}", selectedCount);
        }

        private void itemsGridView_DataSourceChanged(object sender, EventArgs e)
        {
            UpdateRowCounts();
        }

        private void itemsGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            UpdateRowCounts();
        }
        #endregion

        #region Batch creation
        /// <summary>
        /// Builds a label or sign batch from every visible item, depending on which mode button is
        /// down.
        /// </summary>
        private void batchAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArrayList upcs = GetAllItems();

            if (labelRequestsButton.Down)
                CreateLabelBatch(upcs);
            else if (signRequestsButton.Down)
                CreateSignBatch(upcs);
        }

        /// <summary>
        /// Returns distinct UPCs of all rows that pass the filter. When the grid is ungrouped, data
        /// row handles run 0 to DataRowCount-1. When it is grouped, group handles run -1, -2, …
        /// until one is invalid. Only groups whose first child is a data row (handle ≥ 0) are read.
        /// With department then aisle grouping, for example, department group -1 has aisle group -2
        /// as its first child and is skipped, while -2 yields rows 0, 1 and so on. This way each
        /// data row is reached once, through its innermost group. Contains keeps the first
        /// occurrence of each UPC.
        /// </summary>
        private ArrayList GetAllItems()
        {
            var upcs = new ArrayList();

            GridView view = itemsGridView;

            if (view.GroupedColumns.Count == 0)
            {
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    string newUpc = (string)view.GetRowCellValue(i, upcCol);
                    if (!upcs.Contains(newUpc))
                        upcs.Add(newUpc);
                }
            }
            else
            {
                for (int groupRow = -1; view.IsValidRowHandle(groupRow); groupRow--)
                {
                    if (view.GetChildRowHandle(groupRow, 0) > -1)
                    {
                        for (int i = 0; i < view.GetChildRowCount(groupRow); i++)
                        {
                            int row = view.GetChildRowHandle(groupRow, i);
                            string newUpc = (string)view.GetRowCellValue(row, upcCol);
                            if (!upcs.Contains(newUpc))
                                upcs.Add(newUpc);
                        }
                    }
                }
            }

            return upcs;
        }

        /// <summary>
        /// Resolves the group the same way as clearGroupButton_ItemClick, but drops duplicate UPCs.
        /// </summary>
        private ArrayList GetGroupItems()
        {
            var upcs = new ArrayList();

            GridView view = itemsGridView;
            int groupRow;
            if (view.IsGroupRow(view.FocusedRowHandle))
                groupRow = view.FocusedRowHandle;
            else
                groupRow = view.GetParentRowHandle(view.FocusedRowHandle);
            for (int i = 0; i < view.GetChildRowCount(groupRow); i++)
            {
                int row = view.GetChildRowHandle(groupRow, i);
                string newUpc = (string)view.GetRowCellValue(row, upcCol);
                if (!upcs.Contains(newUpc))
                    upcs.Add(newUpc);
            }

            return upcs;
        }
        /// <summary>
        /// Same expansion rule as clearSelectedButton_ItemClick, with duplicates removed. If
        /// nothing is selected, the list is empty.
        /// </summary>
        private ArrayList GetSelectedItems()
        {
            var upcs = new ArrayList();

            int[] rows = itemsGridView.GetSelectedRows();
            foreach (int row in rows)
            {
                if (itemsGridView.IsGroupRow(row))
                {
                    int childCount = itemsGridView.GetChildRowCount(row);
                    for (int i = 0; i < childCount; i++)
                    {
                        int childRow = itemsGridView.GetChildRowHandle(row, i);
                        string newUpc = (string)itemsGridView.GetRowCellValue(childRow, upcCol);
                        if (!upcs.Contains(newUpc))
                            upcs.Add(newUpc);
                    }
                }
                else
                {
                    string newUpc = (string)itemsGridView.GetRowCellValue(row, upcCol);
                    if (!upcs.Contains(newUpc))
                        upcs.Add(newUpc);
                }
            }

            return upcs;
        }
        private void batchGroupButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArrayList upcs = GetGroupItems();

            if (labelRequestsButton.Down)
                CreateLabelBatch(upcs);
            else if (signRequestsButton.Down)
                CreateSignBatch(upcs);
        }

        /// <summary>
        /// Runs in three steps. It confirms the item count, lets the user edit a prefilled comment
        /// passed by ref, and then creates the batch under a progress reporter. Cancelling either
        /// of the first two prompts returns before anything is written. The returned batch id is
        /// shown, and the batch opens on Yes.
        /// </summary>
        private void CreateLabelBatch(ArrayList items)
        {
            DialogResult result = MessageBox.Show(ParentForm,
                string.Format("Create Label batch with {0:n0} items?", items.Count),
                Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result != DialogResult.OK)
                return;

            // ask for batch comment
            string comment = string.Format("  Label Batch from Shelf Labels");
            result = Messenger.AskOkCancelMemo("Enter any comments about this label batch:", "Label Batch Comments", ParentForm, ref comment);
            if (result != DialogResult.OK)
                return;

            int labelBatchId;

            using (IProgressReporter reporter = CreateProgressReporter("Creating label batch", ""))
            {
                labelBatchId = StoreUtils.CreateLabelBatch(comment, Settings.Shared.StoreNumber, items, reporter);
            }

            result = Messenger.AskYesNo(string.Format("New Label Batch Id: {0}\r\n\r\nOpen batch now?", labelBatchId),
                "Label Batch Created", ParentForm);
            if (result == DialogResult.Yes)
                SharedUtils.HandleOpenLabelBatch(labelBatchId);
        }

        /// <summary>
        /// Follows the same confirm, comment, create and offer-to-open flow as CreateLabelBatch,
        /// through StoreUtils.CreateSignBatch.
        /// </summary>
        private void CreateSignBatch(ArrayList items)
        {
            DialogResult result = MessageBox.Show(ParentForm,
                string.Format("Create Sign batch with {0} items?", items.Count),
                Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result != DialogResult.OK)
                return;

            // ask for batch comment
            string comment = " Sign Batch from Sign Requests";
            result = Messenger.AskOkCancelMemo("Enter any comments about this sign batch:", "Sign Batch Comments", ParentForm, ref comment);
            if (result != DialogResult.OK)
                return;

            int signBatchId;
            using (IProgressReporter reporter = CreateProgressReporter("Creating sign batch...", ""))
            {
                signBatchId = StoreUtils.CreateSignBatch(comment, Settings.Shared.StoreNumber, items, -1, reporter);
            }

            result = Messenger.AskYesNo(string.Format("New Sign Batch Id: {0}\r\n\r\nOpen batch now?", signBatchId),
                "Label Batch Created", ParentForm);
            if (result == DialogResult.Yes)
                SharedUtils.HandleOpenLabelBatch(signBatchId);
        }

        /// <summary>
        /// Each branch gathers the selected UPCs itself. If neither mode button is down, nothing
        /// happens.
        /// </summary>
        private void batchSelectedButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (labelRequestsButton.Down)
            {
                var selectedBox1 = GetSelectedItems();
                CreateLabelBatch(selectedBox1);
            }
            else if (signRequestsButton.Down)
            {
                var selectedBox = GetSelectedItems();
                CreateSignBatch(selectedBox);
            }
        }
        #endregion

        /// <summary>
        /// Clicking a UPC link opens that UPC. Null and DBNull cells are ignored. Setting Handled
        /// stops the editor's default link action from running on the UPC text.
        /// </summary>
        private void riUpc_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (e.EditValue == null || e.EditValue == DBNull.Value)
                return;

            string upc = (string)e.EditValue;
            SharedUtils.HandleOpenUpc(upc);
            e.Handled = true;
        }

        /// <summary>
        /// Opens the selected, de-duplicated UPCs as a list in either mode.
        /// </summary>
        private void bbiEditItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArrayList selectedList = GetSelectedItems();
            List<string> upcs = selectedList.Cast<string>().ToList();

            SharedUtils.HandleOpenUpcList(upcs);
        }

        /// <summary>
        /// Applies when a saved layout has no version and the designer layout is version "1". It
        /// moves SectionId and Category to just after Um. If Um is at index 7, for example, they
        /// become 8 and 9.
        /// </summary>
        private void itemsGridView_LayoutUpgrade(object sender, LayoutUpgradeEventArgs e)
        {
            if (e.PreviousVersion == string.Empty && itemsGridView.OptionsLayout.LayoutVersion == "1")
            {
                gcSectionId.VisibleIndex = uomGridCol.VisibleIndex + 1;
                gcCategoryClassDesc.VisibleIndex = gcSectionId.VisibleIndex + 1;
            }
        }

        /// <summary>
        /// The ESL actions reuse the same All, Group and Selected collectors as the batch actions.
        /// </summary>
        private void eslAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var all = GetAllItems();
            CreateEslJob(all);
        }

        private void eslGroupButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var groupItems = GetGroupItems();
            CreateEslJob(groupItems);
        }

        private void eslSelectedButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = GetSelectedItems();
            CreateEslJob(selected);
        }

        /// <summary>
        /// Stores the UPCs as a temporary product tag group on a LocalDefault connection. It then
        /// queues one EslUpdate job whose IntData1 holds the group id and whose StringData1 is
        /// "TempGroup", stamped in UTC. Humanizer pluralises the message, so 1 gives "1 ESL" and 3
        /// gives "3 ESLs". The message appears after the hourglass and the connection are released.
        /// </summary>
        private void CreateEslJob(ArrayList upcs)
        {
            List<string> upcList = upcs.Cast<string>().ToList();

            using (new Hourglass(this))
            {
                using (SqlConnection conn = Biz.Utils.NewConnection(ConnectionType.LocalDefault))
                {
                    using (AppDb dbx = new AppDb(conn, "LabelRequests", null, false, true))
                    {
                        int smiGroup = dbx.ProductTag.CreateTemporaryGroup(upcList, null);
                        var job = new JobQueue()
                        {
                            CreateTmspUtc = DateTime.UtcNow,
                            JobType = "EslUpdate",
                            IntData1 = smiGroup,
                            StringData1 = "TempGroup",
                            StringData2 = "",
                            StringData3 = "",
                            StringData4 = "",
                            StringData5 = "",
                        };
                        dbx.JobQueue.Insert(job, null);
                    }
                }
            }

            Messenger.Show("ESL".ToQuantity(upcList.Count) + " will be updated.", ParentForm);
        }

        #region Component Designer generated code
        /// <summary>
        /// barManager1, smallImageList and itemsGridHelper are created with this container, so
        /// disposing it disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private System.Windows.Forms.ImageList smallImageList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraGrid.GridControl itemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView itemsGridView;
        /// <summary>
        /// Every row-collecting helper reads this column's "UPC" field and casts it to string.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn upcCol;
        private DevExpress.XtraGrid.Columns.GridColumn brandGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn descCol;
        private DevExpress.XtraGrid.Columns.GridColumn sizeCol;
        private DevExpress.XtraGrid.Columns.GridColumn uomGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn gcAisleName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSetName;
        private DevExpress.XtraGrid.Columns.GridColumn deptIdCol;
        private DevExpress.XtraGrid.Columns.GridColumn deptNameCol;
        private DevExpress.XtraGrid.Columns.GridColumn primSupplierCol;
        private DevExpress.XtraBars.BarButtonItem expandButton;
        private DevExpress.XtraBars.BarButtonItem collapseButton;
        private DevExpress.XtraGrid.Columns.GridColumn posValidCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem printGroupButton;
        /// <summary>
        /// labelRequestsButton and signRequestsButton share check group 2, so only one is down at a
        /// time. The designer starts with labels down.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem labelRequestsButton;
        private DevExpress.XtraBars.BarButtonItem signRequestsButton;
        private DevExpress.XtraGrid.Columns.GridColumn smiCol;
        private DevExpress.XtraGrid.Columns.GridColumn productStatusCol;
        private DevExpress.XtraBars.BarButtonItem clearAllButton;
        private DevExpress.XtraBars.BarButtonItem clearSelectedButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn labelSizeDescriptionCol;
        private DevExpress.XtraBars.BarButtonItem printSelectedButton;
        private DevExpress.XtraBars.BarButtonItem clearGroupButton;
        private DevExpress.XtraBars.BarButtonItem printAllButton;
        private DevExpress.XtraBars.BarSubItem clearMenu;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        /// <summary>
        /// UpdateRowCounts rewrites this caption and selectedCountBarStaticItem.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem itemCountBarStaticitem;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem selectedCountBarStaticItem;
        private DevExpress.XtraBars.BarSubItem batchMenu;
        private DevExpress.XtraBars.BarButtonItem batchAllButton;
        private DevExpress.XtraBars.BarButtonItem batchGroupButton;
        private DevExpress.XtraBars.BarButtonItem batchSelectedButton;
        private DevExpress.XtraGrid.Columns.GridColumn gcAisleSort;
        private DevExpress.XtraGrid.Columns.GridColumn gcSetSort;
        private DevExpress.XtraGrid.Columns.GridColumn gcPositionSeq;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpc;
        private DevExpress.XtraGrid.Columns.GridColumn userIdCol;
        private DevExpress.XtraGrid.Columns.GridColumn requestTimeCol;
        private DevExpress.XtraBars.BarButtonItem bbiEditItems;
        private DevExpress.XtraGrid.Columns.GridColumn gcSectionId;
        private DevExpress.XtraGrid.Columns.GridColumn gcCategoryClassDesc;
        private DevExpress.XtraGrid.Columns.GridColumn extraInfoCol;
        private DevExpress.XtraBars.BarSubItem bsiEsl;
        private DevExpress.XtraBars.BarButtonItem eslAllButton;
        private DevExpress.XtraBars.BarButtonItem eslGroupButton;
        private DevExpress.XtraBars.BarButtonItem eslSelectedButton;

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
        /// Designer setup. MultiSelect lets GetSelectedRows return several rows.
        /// AutoExpandAllGroups opens new groups. LayoutVersion "1" is the value that
        /// itemsGridView_LayoutUpgrade checks. The three format conditions shade rows where
        /// PosValid is false, redden a status other than "Active", and shade SMI value "S". The
        /// grid sorts by brand, then description.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelRequests));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.posValidCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.productStatusCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.smiCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.labelRequestsButton = new DevExpress.XtraBars.BarButtonItem();
            this.signRequestsButton = new DevExpress.XtraBars.BarButtonItem();
            this.batchMenu = new DevExpress.XtraBars.BarSubItem();
            this.batchAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.batchGroupButton = new DevExpress.XtraBars.BarButtonItem();
            this.batchSelectedButton = new DevExpress.XtraBars.BarButtonItem();
            this.clearMenu = new DevExpress.XtraBars.BarSubItem();
            this.clearAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.clearGroupButton = new DevExpress.XtraBars.BarButtonItem();
            this.clearSelectedButton = new DevExpress.XtraBars.BarButtonItem();
            this.bsiEsl = new DevExpress.XtraBars.BarSubItem();
            this.eslAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.eslGroupButton = new DevExpress.XtraBars.BarButtonItem();
            this.eslSelectedButton = new DevExpress.XtraBars.BarButtonItem();
            this.expandButton = new DevExpress.XtraBars.BarButtonItem();
            this.collapseButton = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.itemCountBarStaticitem = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.selectedCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.bbiEditItems = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.smallImageList = new System.Windows.Forms.ImageList(this.components);
            this.printAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.printGroupButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.printSelectedButton = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.itemsGrid = new DevExpress.XtraGrid.GridControl();
            this.itemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.upcCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.brandGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.descCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sizeCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.uomGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSectionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCategoryClassDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAisleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAisleSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSetSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPositionSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deptIdCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deptNameCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.primSupplierCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelSizeDescriptionCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userIdCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.requestTimeCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraInfoCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemsGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // posValidCol
            // 
            this.posValidCol.AppearanceHeader.Options.UseTextOptions = true;
            this.posValidCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posValidCol.Caption = "Pv";
            this.posValidCol.ColumnEdit = this.repositoryItemCheckEdit1;
            this.posValidCol.FieldName = "PosValid";
            this.posValidCol.Name = "posValidCol";
            this.posValidCol.OptionsColumn.AllowEdit = false;
            this.posValidCol.Visible = true;
            this.posValidCol.VisibleIndex = 5;
            this.posValidCol.Width = 32;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // productStatusCol
            // 
            this.productStatusCol.AppearanceHeader.Options.UseTextOptions = true;
            this.productStatusCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.productStatusCol.Caption = "Status";
            this.productStatusCol.FieldName = "ProductStatusDescription";
            this.productStatusCol.Name = "productStatusCol";
            this.productStatusCol.OptionsColumn.AllowEdit = false;
            this.productStatusCol.Visible = true;
            this.productStatusCol.VisibleIndex = 19;
            this.productStatusCol.Width = 67;
            // 
            // smiCol
            // 
            this.smiCol.AppearanceHeader.Options.UseTextOptions = true;
            this.smiCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.smiCol.Caption = "Reclaim";
            this.smiCol.FieldName = "SMI";
            this.smiCol.Name = "smiCol";
            this.smiCol.OptionsColumn.AllowEdit = false;
            this.smiCol.Visible = true;
            this.smiCol.VisibleIndex = 18;
            this.smiCol.Width = 44;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.smallImageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.refreshButton,
            this.printAllButton,
            this.expandButton,
            this.collapseButton,
            this.printGroupButton,
            this.labelRequestsButton,
            this.signRequestsButton,
            this.clearAllButton,
            this.clearSelectedButton,
            this.barButtonItem2,
            this.printSelectedButton,
            this.clearMenu,
            this.clearGroupButton,
            this.barStaticItem1,
            this.itemCountBarStaticitem,
            this.barStaticItem3,
            this.selectedCountBarStaticItem,
            this.batchMenu,
            this.batchAllButton,
            this.batchGroupButton,
            this.batchSelectedButton,
            this.bbiEditItems,
            this.bsiEsl,
            this.eslAllButton,
            this.eslGroupButton,
            this.eslSelectedButton});
            this.barManager1.MaxItemId = 41;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 1";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.labelRequestsButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.signRequestsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.batchMenu, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.clearMenu, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bsiEsl, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.expandButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.collapseButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemCountBarStaticitem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.selectedCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiEditItems, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.DrawSizeGrip = true;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.ImageOptions.ImageIndex = 1;
            this.closeButton.Name = "closeButton";
            this.closeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 4;
            this.refreshButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.ImageOptions.ImageIndex = 0;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // labelRequestsButton
            // 
            this.labelRequestsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.labelRequestsButton.Caption = "Label Requests";
            this.labelRequestsButton.Down = true;
            this.labelRequestsButton.GroupIndex = 2;
            this.labelRequestsButton.Id = 12;
            this.labelRequestsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.barcode;
            this.labelRequestsButton.ImageOptions.ImageIndex = 10;
            this.labelRequestsButton.Name = "labelRequestsButton";
            this.labelRequestsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.labelRequestsButton_ItemClick);
            // 
            // signRequestsButton
            // 
            this.signRequestsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.signRequestsButton.Caption = "Sign Requests";
            this.signRequestsButton.GroupIndex = 2;
            this.signRequestsButton.Id = 13;
            this.signRequestsButton.ImageOptions.ImageIndex = 11;
            this.signRequestsButton.Name = "signRequestsButton";
            this.signRequestsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.signRequestsButton_ItemClick);
            // 
            // batchMenu
            // 
            this.batchMenu.Caption = "Batch";
            this.batchMenu.Id = 28;
            this.batchMenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("batchMenu.ImageOptions.Image")));
            this.batchMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.batchAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.batchGroupButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.batchSelectedButton)});
            this.batchMenu.Name = "batchMenu";
            // 
            // batchAllButton
            // 
            this.batchAllButton.Caption = "All";
            this.batchAllButton.Id = 29;
            this.batchAllButton.Name = "batchAllButton";
            this.batchAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.batchAllButton_ItemClick);
            // 
            // batchGroupButton
            // 
            this.batchGroupButton.Caption = "Group";
            this.batchGroupButton.Id = 30;
            this.batchGroupButton.Name = "batchGroupButton";
            this.batchGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.batchGroupButton_ItemClick);
            // 
            // batchSelectedButton
            // 
            this.batchSelectedButton.Caption = "Selected";
            this.batchSelectedButton.Id = 31;
            this.batchSelectedButton.Name = "batchSelectedButton";
            this.batchSelectedButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.batchSelectedButton_ItemClick);
            // 
            // clearMenu
            // 
            this.clearMenu.Caption = "Clear";
            this.clearMenu.Id = 21;
            this.clearMenu.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.eraser;
            this.clearMenu.ImageOptions.ImageIndex = 14;
            this.clearMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.clearAllButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.clearGroupButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.clearSelectedButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.clearMenu.Name = "clearMenu";
            // 
            // clearAllButton
            // 
            this.clearAllButton.Caption = "All";
            this.clearAllButton.Id = 15;
            this.clearAllButton.Name = "clearAllButton";
            this.clearAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearAllButton_ItemClick);
            // 
            // clearGroupButton
            // 
            this.clearGroupButton.Caption = "Group";
            this.clearGroupButton.Id = 23;
            this.clearGroupButton.Name = "clearGroupButton";
            this.clearGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearGroupButton_ItemClick);
            // 
            // clearSelectedButton
            // 
            this.clearSelectedButton.Caption = "Selected";
            this.clearSelectedButton.Id = 16;
            this.clearSelectedButton.Name = "clearSelectedButton";
            this.clearSelectedButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearSelectedButton_ItemClick);
            // 
            // bsiEsl
            // 
            this.bsiEsl.Caption = "Update ESL";
            this.bsiEsl.Id = 37;
            this.bsiEsl.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bsiEsl.ImageOptions.Image")));
            this.bsiEsl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.eslAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.eslGroupButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.eslSelectedButton)});
            this.bsiEsl.Name = "bsiEsl";
            // 
            // eslAllButton
            // 
            this.eslAllButton.Caption = "All";
            this.eslAllButton.Id = 38;
            this.eslAllButton.Name = "eslAllButton";
            this.eslAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.eslAllButton_ItemClick);
            // 
            // eslGroupButton
            // 
            this.eslGroupButton.Caption = "Group";
            this.eslGroupButton.Id = 39;
            this.eslGroupButton.Name = "eslGroupButton";
            this.eslGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.eslGroupButton_ItemClick);
            // 
            // eslSelectedButton
            // 
            this.eslSelectedButton.Caption = "Selected";
            this.eslSelectedButton.Id = 40;
            this.eslSelectedButton.Name = "eslSelectedButton";
            this.eslSelectedButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.eslSelectedButton_ItemClick);
            // 
            // expandButton
            // 
            this.expandButton.Caption = "Expand";
            this.expandButton.Hint = "Expand Groups";
            this.expandButton.Id = 9;
            this.expandButton.ImageOptions.ImageIndex = 7;
            this.expandButton.Name = "expandButton";
            this.expandButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.expandButton_ItemClick);
            // 
            // collapseButton
            // 
            this.collapseButton.Caption = "Collapse";
            this.collapseButton.Hint = "Collapse Groups";
            this.collapseButton.Id = 10;
            this.collapseButton.ImageOptions.ImageIndex = 8;
            this.collapseButton.Name = "collapseButton";
            this.collapseButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.collapseButton_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "Items Count:";
            this.barStaticItem1.Id = 24;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // itemCountBarStaticitem
            // 
            this.itemCountBarStaticitem.Caption = "0";
            this.itemCountBarStaticitem.Id = 25;
            this.itemCountBarStaticitem.Name = "itemCountBarStaticitem";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem3.Caption = "Selected Count:";
            this.barStaticItem3.Id = 26;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // selectedCountBarStaticItem
            // 
            this.selectedCountBarStaticItem.Caption = "0";
            this.selectedCountBarStaticItem.Id = 27;
            this.selectedCountBarStaticItem.Name = "selectedCountBarStaticItem";
            // 
            // bbiEditItems
            // 
            this.bbiEditItems.Caption = "Edit Items";
            this.bbiEditItems.Id = 35;
            this.bbiEditItems.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.index;
            this.bbiEditItems.Name = "bbiEditItems";
            this.bbiEditItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditItems_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1064, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 472);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1064, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 448);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1064, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 448);
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.smallImageList.Images.SetKeyName(0, "");
            this.smallImageList.Images.SetKeyName(1, "");
            this.smallImageList.Images.SetKeyName(2, "");
            this.smallImageList.Images.SetKeyName(3, "");
            this.smallImageList.Images.SetKeyName(4, "");
            this.smallImageList.Images.SetKeyName(5, "");
            this.smallImageList.Images.SetKeyName(6, "");
            this.smallImageList.Images.SetKeyName(7, "");
            this.smallImageList.Images.SetKeyName(8, "");
            this.smallImageList.Images.SetKeyName(9, "");
            this.smallImageList.Images.SetKeyName(10, "");
            this.smallImageList.Images.SetKeyName(11, "");
            this.smallImageList.Images.SetKeyName(12, "");
            this.smallImageList.Images.SetKeyName(13, "");
            this.smallImageList.Images.SetKeyName(14, "");
            // 
            // printAllButton
            // 
            this.printAllButton.Id = 32;
            this.printAllButton.Name = "printAllButton";
            // 
            // printGroupButton
            // 
            this.printGroupButton.Id = 33;
            this.printGroupButton.Name = "printGroupButton";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 17;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // printSelectedButton
            // 
            this.printSelectedButton.Id = 34;
            this.printSelectedButton.Name = "printSelectedButton";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "by Department",
            "by Location",
            "by Vendor"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // itemsGrid
            // 
            this.itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsGrid.Location = new System.Drawing.Point(0, 24);
            this.itemsGrid.MainView = this.itemsGridView;
            this.itemsGrid.Name = "itemsGrid";
            this.itemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.riUpc});
            this.itemsGrid.Size = new System.Drawing.Size(1064, 448);
            this.itemsGrid.TabIndex = 5;
            this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsGridView});
            // 
            // itemsGridView
            // 
            this.itemsGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(232, 244, 247);
            this.itemsGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.itemsGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.itemsGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.itemsGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.itemsGridView.ColumnPanelRowHeight = 35;
            this.itemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.upcCol,
            this.brandGridCol,
            this.descCol,
            this.sizeCol,
            this.uomGridCol,
            this.gcSectionId,
            this.gcCategoryClassDesc,
            this.gcAisleName,
            this.gcAisleSort,
            this.gcSetName,
            this.gcSetSort,
            this.gcPositionSeq,
            this.deptIdCol,
            this.deptNameCol,
            this.primSupplierCol,
            this.posValidCol,
            this.smiCol,
            this.productStatusCol,
            this.labelSizeDescriptionCol,
            this.userIdCol,
            this.requestTimeCol,
            this.extraInfoCol});
            this.itemsGridView.CustomizationFormBounds = new System.Drawing.Rectangle(974, 804, 216, 192);
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Column = this.posValidCol;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = false;
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.productStatusCol;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
            styleFormatCondition2.Value1 = "Active";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            styleFormatCondition3.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Column = this.smiCol;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = "S";
            this.itemsGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.itemsGridView.GridControl = this.itemsGrid;
            this.itemsGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "({0})")});
            this.itemsGridView.Name = "itemsGridView";
            this.itemsGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.itemsGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.itemsGridView.OptionsLayout.LayoutVersion = "1";
            this.itemsGridView.OptionsSelection.MultiSelect = true;
            this.itemsGridView.OptionsView.ColumnAutoWidth = false;
            this.itemsGridView.OptionsView.ShowAutoFilterRow = true;
            this.itemsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.brandGridCol, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.descCol, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.itemsGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.itemsGridView_SelectionChanged);
            this.itemsGridView.ColumnFilterChanged += new System.EventHandler(this.itemsGridView_ColumnFilterChanged);
            this.itemsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemsGridView_CustomColumnDisplayText);
            this.itemsGridView.LayoutUpgrade += new DevExpress.Utils.LayoutUpgradeEventHandler(this.itemsGridView_LayoutUpgrade);
            this.itemsGridView.DoubleClick += new System.EventHandler(this.itemsGridView_DoubleClick);
            this.itemsGridView.DataSourceChanged += new System.EventHandler(this.itemsGridView_DataSourceChanged);
            // 
            // upcCol
            // 
            this.upcCol.AppearanceHeader.Options.UseTextOptions = true;
            this.upcCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.upcCol.Caption = "Upc";
            this.upcCol.ColumnEdit = this.riUpc;
            this.upcCol.FieldName = "UPC";
            this.upcCol.Name = "upcCol";
            this.upcCol.Visible = true;
            this.upcCol.VisibleIndex = 2;
            this.upcCol.Width = 99;
            // 
            // riUpc
            // 
            this.riUpc.AutoHeight = false;
            this.riUpc.Name = "riUpc";
            this.riUpc.SingleClick = true;
            this.riUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpc_OpenLink);
            // 
            // brandGridCol
            // 
            this.brandGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.brandGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.brandGridCol.Caption = "Brand";
            this.brandGridCol.FieldName = "BrandName";
            this.brandGridCol.Name = "brandGridCol";
            this.brandGridCol.OptionsColumn.AllowEdit = false;
            this.brandGridCol.Visible = true;
            this.brandGridCol.VisibleIndex = 3;
            this.brandGridCol.Width = 94;
            // 
            // descCol
            // 
            this.descCol.AppearanceHeader.Options.UseTextOptions = true;
            this.descCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descCol.Caption = "Description";
            this.descCol.FieldName = "BrandItemDescription";
            this.descCol.Name = "descCol";
            this.descCol.OptionsColumn.AllowEdit = false;
            this.descCol.Visible = true;
            this.descCol.VisibleIndex = 4;
            this.descCol.Width = 109;
            // 
            // sizeCol
            // 
            this.sizeCol.AppearanceHeader.Options.UseTextOptions = true;
            this.sizeCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sizeCol.Caption = "Size";
            this.sizeCol.DisplayFormat.FormatString = "#0.###";
            this.sizeCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sizeCol.FieldName = "ProductSize";
            this.sizeCol.Name = "sizeCol";
            this.sizeCol.OptionsColumn.AllowEdit = false;
            this.sizeCol.Visible = true;
            this.sizeCol.VisibleIndex = 6;
            this.sizeCol.Width = 47;
            // 
            // uomGridCol
            // 
            this.uomGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.uomGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.uomGridCol.Caption = "Um";
            this.uomGridCol.FieldName = "ProductUOM";
            this.uomGridCol.Name = "uomGridCol";
            this.uomGridCol.OptionsColumn.AllowEdit = false;
            this.uomGridCol.Visible = true;
            this.uomGridCol.VisibleIndex = 7;
            this.uomGridCol.Width = 35;
            // 
            // gcSectionId
            // 
            this.gcSectionId.Caption = "SectionId";
            this.gcSectionId.FieldName = "SectionId";
            this.gcSectionId.Name = "gcSectionId";
            this.gcSectionId.OptionsColumn.AllowEdit = false;
            this.gcSectionId.Visible = true;
            this.gcSectionId.VisibleIndex = 8;
            this.gcSectionId.Width = 60;
            // 
            // gcCategoryClassDesc
            // 
            this.gcCategoryClassDesc.Caption = "Category";
            this.gcCategoryClassDesc.FieldName = "CategoryClassDesc";
            this.gcCategoryClassDesc.Name = "gcCategoryClassDesc";
            this.gcCategoryClassDesc.OptionsColumn.AllowEdit = false;
            this.gcCategoryClassDesc.Visible = true;
            this.gcCategoryClassDesc.VisibleIndex = 9;
            this.gcCategoryClassDesc.Width = 142;
            // 
            // gcAisleName
            // 
            this.gcAisleName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAisleName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAisleName.Caption = "Aisle";
            this.gcAisleName.FieldName = "AisleName";
            this.gcAisleName.Name = "gcAisleName";
            this.gcAisleName.OptionsColumn.AllowEdit = false;
            this.gcAisleName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "LocationGroup", "{0}")});
            this.gcAisleName.Visible = true;
            this.gcAisleName.VisibleIndex = 11;
            this.gcAisleName.Width = 52;
            // 
            // gcAisleSort
            // 
            this.gcAisleSort.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAisleSort.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAisleSort.Caption = "Aisle Sort";
            this.gcAisleSort.CustomizationCaption = "Aisle Sort";
            this.gcAisleSort.FieldName = "AisleSort";
            this.gcAisleSort.Name = "gcAisleSort";
            this.gcAisleSort.OptionsColumn.AllowEdit = false;
            this.gcAisleSort.Visible = true;
            this.gcAisleSort.VisibleIndex = 10;
            this.gcAisleSort.Width = 47;
            // 
            // gcSetName
            // 
            this.gcSetName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSetName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSetName.Caption = "Set";
            this.gcSetName.FieldName = "PositionName";
            this.gcSetName.Name = "gcSetName";
            this.gcSetName.OptionsColumn.AllowEdit = false;
            this.gcSetName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Location", "{0}")});
            this.gcSetName.Visible = true;
            this.gcSetName.VisibleIndex = 13;
            this.gcSetName.Width = 106;
            // 
            // gcSetSort
            // 
            this.gcSetSort.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSetSort.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSetSort.Caption = "Set Sort";
            this.gcSetSort.CustomizationCaption = "Set Sort";
            this.gcSetSort.FieldName = "PositionSort";
            this.gcSetSort.Name = "gcSetSort";
            this.gcSetSort.OptionsColumn.AllowEdit = false;
            this.gcSetSort.Visible = true;
            this.gcSetSort.VisibleIndex = 12;
            this.gcSetSort.Width = 49;
            // 
            // gcPositionSeq
            // 
            this.gcPositionSeq.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPositionSeq.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcPositionSeq.Caption = "Seq";
            this.gcPositionSeq.FieldName = "PositionSeq";
            this.gcPositionSeq.Name = "gcPositionSeq";
            this.gcPositionSeq.OptionsColumn.AllowEdit = false;
            this.gcPositionSeq.Visible = true;
            this.gcPositionSeq.VisibleIndex = 14;
            this.gcPositionSeq.Width = 48;
            // 
            // deptIdCol
            // 
            this.deptIdCol.AppearanceHeader.Options.UseTextOptions = true;
            this.deptIdCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.deptIdCol.Caption = "Dept. #";
            this.deptIdCol.FieldName = "DepartmentId";
            this.deptIdCol.Name = "deptIdCol";
            this.deptIdCol.OptionsColumn.AllowEdit = false;
            this.deptIdCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DepartmentId", "{0}")});
            this.deptIdCol.Visible = true;
            this.deptIdCol.VisibleIndex = 15;
            this.deptIdCol.Width = 48;
            // 
            // deptNameCol
            // 
            this.deptNameCol.AppearanceHeader.Options.UseTextOptions = true;
            this.deptNameCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.deptNameCol.Caption = "Dept. Name";
            this.deptNameCol.FieldName = "DepartmentName";
            this.deptNameCol.Name = "deptNameCol";
            this.deptNameCol.OptionsColumn.AllowEdit = false;
            this.deptNameCol.Visible = true;
            this.deptNameCol.VisibleIndex = 16;
            this.deptNameCol.Width = 88;
            // 
            // primSupplierCol
            // 
            this.primSupplierCol.AppearanceHeader.Options.UseTextOptions = true;
            this.primSupplierCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.primSupplierCol.Caption = "Prim. Supplier";
            this.primSupplierCol.FieldName = "PrimSupplier";
            this.primSupplierCol.Name = "primSupplierCol";
            this.primSupplierCol.OptionsColumn.AllowEdit = false;
            this.primSupplierCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PrimSupplier", "{0}")});
            this.primSupplierCol.Visible = true;
            this.primSupplierCol.VisibleIndex = 17;
            this.primSupplierCol.Width = 93;
            // 
            // labelSizeDescriptionCol
            // 
            this.labelSizeDescriptionCol.AppearanceHeader.Options.UseTextOptions = true;
            this.labelSizeDescriptionCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelSizeDescriptionCol.Caption = "Lbl Size";
            this.labelSizeDescriptionCol.FieldName = "LabelSizeDescription";
            this.labelSizeDescriptionCol.Name = "labelSizeDescriptionCol";
            this.labelSizeDescriptionCol.OptionsColumn.AllowEdit = false;
            this.labelSizeDescriptionCol.Visible = true;
            this.labelSizeDescriptionCol.VisibleIndex = 20;
            this.labelSizeDescriptionCol.Width = 55;
            // 
            // userIdCol
            // 
            this.userIdCol.Caption = "User";
            this.userIdCol.FieldName = "RequestUser";
            this.userIdCol.Name = "userIdCol";
            this.userIdCol.OptionsColumn.AllowEdit = false;
            this.userIdCol.Visible = true;
            this.userIdCol.VisibleIndex = 0;
            this.userIdCol.Width = 64;
            // 
            // requestTimeCol
            // 
            this.requestTimeCol.AppearanceHeader.Options.UseTextOptions = true;
            this.requestTimeCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.requestTimeCol.Caption = "Request Time";
            this.requestTimeCol.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.requestTimeCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.requestTimeCol.FieldName = "RequestDate";
            this.requestTimeCol.Name = "requestTimeCol";
            this.requestTimeCol.OptionsColumn.AllowEdit = false;
            this.requestTimeCol.Visible = true;
            this.requestTimeCol.VisibleIndex = 1;
            this.requestTimeCol.Width = 127;
            // 
            // extraInfoCol
            // 
            this.extraInfoCol.Caption = "Request Reason";
            this.extraInfoCol.FieldName = "ExtraInfo";
            this.extraInfoCol.Name = "extraInfoCol";
            this.extraInfoCol.OptionsColumn.AllowEdit = false;
            this.extraInfoCol.Visible = true;
            this.extraInfoCol.VisibleIndex = 21;
            this.extraInfoCol.Width = 226;
            // 
            // itemsGridHelper
            // 
            this.itemsGridHelper.CurrentLayoutName = null;
            this.itemsGridHelper.EmptyGridText = "No data to display";
            this.itemsGridHelper.FindPanelVisible = false;
            this.itemsGridHelper.GridControl = this.itemsGrid;
            this.itemsGridHelper.NamedLayouts = null;
            this.itemsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemsGridHelper.UserConfig = null;
            // 
            // LabelRequests
            // 
            this.Controls.Add(this.itemsGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LabelRequests";
            this.Size = new System.Drawing.Size(1064, 472);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.LabelRequests_RestoreUISettings);
            this.Load += new System.EventHandler(this.LabelRequests_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.itemsGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
