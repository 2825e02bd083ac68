/*
 * Maintains a three-level store layout: aisles (location_group rows), the sets in each aisle
 * (location rows), and the items assigned to each set (location_item rows joined to item_view).
 * The three grids cascade. Focusing an aisle reloads its sets, focusing a set reloads its items,
 * and the Add, Rename and Delete header buttons write directly to those tables through Dapper
 * before refreshing the affected grid. Each grid's GotFocus handler records the last focused grid
 * in _activeGrid, and the Labels button uses it to decide whether to build a label batch from a
 * whole aisle, one set or the selected items. The Edit Items and Update ESL buttons both take
 * their UPC list from GetSelectedUpcs.
 */
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using Dapper;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Humanizer;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Controls;
using CydeRex.Data.AppDb;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CydeRex.Store
{
    /// <summary>
    /// The set and item grids hold no state of their own beyond what the focused aisle and set rows
    /// select. Every write path ends in RefreshData, RefreshLocations, RefreshItems or a direct
    /// cell update, so the grids match the tables without a full reload.
    /// </summary>
    [WELVANIX.UI.SmallImage("signpost")]
    [WELVANIX.UI.Caption("Item Locations")]
    [WELVANIX.UI.SecurityRole("Item Review")]
    [WELVANIX.UI.StartArgsType(typeof(ItemLocationsStartArgs))]
    public class ItemLocations : WELVANIX.UI.PluginModule
    {
        XtraGridHelper locationGridHelper;
        XtraGridHelper locationGroupGridHelper;
        XtraGridHelper itemGridHelper;
        /// <summary>
        /// The last of the three grids to receive focus, set by the GotFocus handlers. It stays
        /// null until one of them fires, and labelsButton_ItemClick reads it to choose its UPC
        /// source.
        /// </summary>
        GridControl _activeGrid;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar tbToolbar;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraGrid.GridControl locationGroupGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView locationGroupGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn locGroupKeyGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn locGroupNameGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn locGroupSortGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn locGroupImageUrlGridCol;
        private DevExpress.XtraGrid.GridControl locationGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView locationGridView;
        private DevExpress.XtraGrid.Columns.GridColumn locationNameGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn locationSortKeyGridCol;
        private DevExpress.XtraGrid.GridControl itemGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView itemGridView;
        private DevExpress.XtraGrid.Columns.GridColumn itemUpcGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn itemBrandGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn itemDescriptionGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn itemDeptIdGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn itemDeptNameGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn locationKeyGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn itemSizeGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn itemUomGridCol;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private System.Windows.Forms.ImageList smallImageList;
        private DevExpress.XtraEditors.GroupControl aisleGroupControl;
        private DevExpress.XtraEditors.GroupControl setGroupControl;
        private DevExpress.XtraEditors.GroupControl itemGroupControl;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraBars.BarButtonItem labelsButton;
        private DevExpress.XtraGrid.Columns.GridColumn itemSeq;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riItemLocationUpc;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem bbiEditItems;
        private DevExpress.XtraGrid.Columns.GridColumn gcPosValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riPosValid;
        private DevExpress.XtraBars.BarButtonItem biExportEsl;

        /// <summary>
        /// Args is stored before the designer code runs, so it is already set when the Load handler
        /// fires.
        /// </summary>
        public ItemLocations(ItemLocationsStartArgs args)
        {
            Args = args;
            InitializeComponent();
        }

        /// <summary>
        /// Returns true for every StartArgs passed in, without inspecting it.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            return true;
        }

        /// <summary>
        /// Holds the widths of the aisle and set panels. The Closing handler writes them and
        /// ItemLocations_RestoreUISettings reads them back.
        /// </summary>
        ItemLocationsUserConfig UserConfig = null;
        /// <summary>
        /// Persisted user options. Only positive widths are applied on restore, so a stored 0
        /// leaves the designer widths (280 and 309) in place.
        /// </summary>
        class ItemLocationsUserConfig : WELVANIX.Framework.UserOptions
        {
            int _aisleGroupControl_Width;
            public int AisleGroupControl_Width { get { return _aisleGroupControl_Width; } set { _aisleGroupControl_Width = value; } }

            int _setGroupControl_Width;
            public int SetGroupControl_Width { get { return _setGroupControl_Width; } set { _setGroupControl_Width = value; } }
        }

        private void ItemLocations_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UserConfig.AisleGroupControl_Width = aisleGroupControl.Width;
            UserConfig.SetGroupControl_Width = setGroupControl.Width;
        }

        private void ItemLocations_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void ItemLocations_RestoreUISettings(object sender, EventArgs e)
        {
            // A width of 0 or less means nothing was saved, so the designer layout is kept.
            if (UserConfig.AisleGroupControl_Width > 0) aisleGroupControl.Width = UserConfig.AisleGroupControl_Width;
            if (UserConfig.SetGroupControl_Width > 0) setGroupControl.Width = UserConfig.SetGroupControl_Width;

            // The item grid helper is the only one of the three that gets the navigator
            // configured.
            itemGridHelper.ConfigureSimpleNavigator();
        }

        private void aisleGroupControl_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Dispatches on the button caption text, so the captions given to the aisle header
            // buttons in InitializeComponent must match these strings exactly.
            switch (e.Button.Properties.Caption)
            {
                case "Add":
                    AddAisle();
                    break;
                case "Delete":
                    DeleteAisle();
                    break;
                case "Rename":
                    RenameAisle();
                    break;
            }
        }

        private void bbiEditItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With zero or one row selected, GetSelectedUpcs returns every UPC in the set, not
            // just the focused one.
            List<string> upcs = GetSelectedUpcs();

            SharedUtils.HandleOpenUpcList(upcs);
        }

        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void itemGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the displayed text is reformatted. The cell value stays the raw UPC, which is
            // what GetRowCellValue and the hyperlink editor receive. A null value becomes an empty
            // string before formatting.
            if (e.Column == itemUpcGridCol) e.DisplayText = StringUtils.FormatUpc(string.Format("{0}", e.Value));
        }

        private void itemGridView_GotFocus(object sender, EventArgs e)
        {
            _activeGrid = itemGrid;
        }

        private void itemGroupControl_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Caption)
            {
                case "Delete":
                    DeleteItemsFromLocation();
                    break;
            }
        }

        /// <summary>
        /// Builds a UPC list and a default comment from whichever grid last had focus, lets the
        /// user edit the comment, creates a label batch for the configured store, and then offers
        /// to open it. If no grid has had focus yet, none of the branches run, so the prompt opens
        /// with an empty comment and an empty UPC list.
        /// </summary>
        private void labelsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var batchComments = "";
            int nodeId = 0;
            string nodeName = "";
            string nodeName2 = "";
            var upcs = new ArrayList();

            using (var adapter = CydeRex.Shared.Biz.Utils.NewAdapter(ConnectionType.ReportMaster))
            {
                using (new CursorChanger())
                {
                    if (_activeGrid == locationGroupGrid)
                    {
                        // int.MinValue is the grid's invalid row handle, meaning no row is
                        // focused. In that case the method exits before asking anything.
                        if (locationGroupGridView1.FocusedRowHandle == int.MinValue) return;

                        nodeId = (int)locationGroupGridView1.GetRowCellValue(locationGroupGridView1.FocusedRowHandle, locGroupKeyGridCol);
                        nodeName = (string)locationGroupGridView1.GetRowCellValue(locationGroupGridView1.FocusedRowHandle, locGroupNameGridCol);

                        // Example: an aisle named "A1" produces " Location: A1, All Positions",
                        // with the leading space included.
                        batchComments = string.Format(" Location: {0}, All Positions", nodeName);

                        // The entity is created by key and only its related collections are
                        // fetched: first the aisle's locations, then one item query per location.
                        // The result is every UPC in every set of the aisle, and duplicates across
                        // sets are kept.
                        var lg = new LocationGroupEntity(nodeId);
                        adapter.FetchEntityCollection(lg.Location, lg.GetRelationInfoLocation());
                        foreach (LocationEntity e3 in lg.Location)
                        {
                            adapter.FetchEntityCollection(e3.LocationItem, e3.GetRelationInfoLocationItem());
                            foreach (LocationItemEntity e4 in e3.LocationItem)
                                upcs.Add(e4.Upc);
                        }
                    }

                    else if (_activeGrid == locationGrid)
                    {
                        if (locationGridView.FocusedRowHandle == int.MinValue) return;

                        nodeId = (int)locationGridView.GetRowCellValue(locationGridView.FocusedRowHandle, locationKeyGridCol);
                        var l = new LocationEntity(nodeId);
                        // The prefetch path loads the set and its LocationItem collection in a
                        // single FetchEntity call.
                        var prefetch = new PrefetchPath2((int)EntityType.LocationEntity);
                        prefetch.Add(LocationEntity.PrefetchPathLocationItem);
                        adapter.FetchEntity(l, prefetch);
                        foreach (LocationItemEntity locItem in l.LocationItem)
                            upcs.Add(locItem.Upc);

                        // The aisle name comes from the aisle grid's focused row, which is the
                        // aisle whose sets are currently listed.
                        nodeName = (string)locationGroupGridView1.GetRowCellValue(locationGroupGridView1.FocusedRowHandle, locGroupNameGridCol);
                        nodeName2 = (string)locationGridView.GetRowCellValue(locationGridView.FocusedRowHandle, locationNameGridCol);

                        batchComments = string.Format(" Location: {0}, Position: {1}", nodeName, nodeName2);
                    }

                    else if (_activeGrid == itemGrid)
                    {
                        if (itemGridView.FocusedRowHandle == int.MinValue) return;

                        nodeName = (string)locationGroupGridView1.GetRowCellValue(locationGroupGridView1.FocusedRowHandle, locGroupNameGridCol);
                        nodeName2 = (string)locationGridView.GetRowCellValue(locationGridView.FocusedRowHandle, locationNameGridCol);

                        // Unlike GetSelectedUpcs, this branch uses only the selected rows, with no
                        // fallback to all rows when one or none is selected.
                        foreach (var n in itemGridView.GetSelectedRows())
                            upcs.Add((string)itemGridView.GetRowCellValue(n, itemUpcGridCol));

                        // Example: aisle "A1", set "Top", 3 selected rows gives " Location: A1,
                        // Position: Top, 3 items".
                        batchComments = string.Format(" Location: {0}, Position: {1}, {2} items", nodeName, nodeName2, upcs.Count);
                    }
                }
            }

            // batchComments is passed by ref, so the text the user edits becomes the batch
            // comment. Cancel ends the method without creating anything.
            var result = Messenger.AskOkCancelMemo("Enter Label Batch Comments:", "Label Batch Comments", ParentForm, ref batchComments);
            if (DialogResult.OK != result) return;

            int batchId = 0;
            using (CydeRex.Shared.Biz.Utils.NewAdapter(ConnectionType.ReportMaster))
            {
                using (var p = CreateProgressReporter("Creating label batch...", ""))
                {
                    // The store number comes from shared settings. The returned batch id is what
                    // the optional follow-up opens.
                    batchId = StoreUtils.CreateLabelBatch(batchComments, Settings.Shared.StoreNumber, upcs, p);
                }
            }

            DialogResult dr = Messenger.AskOkCancel("Label batch created.  Open now?", Application.ProductName, ParentForm);
            if (dr == DialogResult.OK)
            {
                var launchArgs = new CydeRex.Shared.Args.LabelBatchStartArgs(batchId);
                UIController.CreatePlugin(launchArgs, false);
            }
        }

        /// <summary>
        /// Changing the focused set reloads the items grid for the new set.
        /// </summary>
        private void locationGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            RefreshItems();
        }

        private void locationGridView_GotFocus(object sender, EventArgs e)
        {
            _activeGrid = locationGrid;
        }

        private void locationGroupGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A new aisle first reloads its sets, which also reloads items for the focused set,
            // and then reloads items again.
            RefreshLocations();
            RefreshItems();
        }

        private void locationGroupGridView1_GotFocus(object sender, EventArgs e)
        {
            _activeGrid = locationGroupGrid;
        }

        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void riItemLocationUpc_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Opens the item maintenance module for the clicked UPC. Setting Handled stops the
            // hyperlink editor's default link processing.
            var args = new StoreItemMaintStartArgs(e.EditValue.ToString());
            UIController.CreatePlugin(args, false);
            e.Handled = true;
        }


        private void setGroupControl_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Every set action needs a focused aisle data row, so the buttons do nothing when the
            // aisle grid is empty or a non-data row is focused. Delete and Rename additionally
            // read the focused set row without checking it.
            if (!locationGroupGridView1.IsDataRow(locationGroupGridView1.FocusedRowHandle)) return;

            switch (e.Button.Properties.Caption)
            {
                case "Add":
                    AddSet();
                    break;
                case "Delete":
                    DeleteSet();
                    break;
                case "Rename":
                    RenameSet();
                    break;
            }
        }

        /// <summary>
        /// Prompts with a default name and inserts a new aisle for the configured store. The sort
        /// key is one past the highest sort_key in the whole location_group table, regardless of
        /// store: a maximum of 4 gives 5, and an empty table gives isnull(null,1) = 1.
        /// </summary>
        private void AddAisle()
        {
            string name = "New Aisle";
            var result = Messenger.AskOkCancelString("Name:", "Add Aisle", ParentForm, ref name);
            if (result == DialogResult.Cancel) return;

            using (var db = new AppDb(App.Instance.Connection.NewConnection(), Name))
                db.Cn.Execute(@"insert into location_group (
	location_group_name
	,sort_key
	,StoreId
) values (
	@p1	
	,(select isnull(max(sort_key)+1,1) from location_group)
	,@p2
)", new { p1 = name, p2 = Settings.Shared.StoreNumber });

            // A full reload puts the new aisle in sort order but moves focus back to the first
            // aisle.
            RefreshData();
        }

        /// <summary>
        /// Inserts a set under the focused aisle. The sort key is scoped to that aisle only, so
        /// sets in aisle 7 with sort keys 1 and 2 get 3 for the new set, and the first set in an
        /// aisle gets 1.
        /// </summary>
        private void AddSet()
        {
            string name = "New Set";
            var result = Messenger.AskOkCancelString("Name:", "Add Set", ParentForm, ref name);
            if (result == DialogResult.Cancel) return;

            using (var db = new AppDb(App.Instance.Connection.NewConnection(), Name))
            {
                var aisleId = (int)locationGroupGridView1.GetRowCellValue(locationGroupGridView1.FocusedRowHandle, locGroupKeyGridCol);

                db.Cn.Execute(@"insert into location (
	location_name
	,location_group_key
	,sort_key
	,StoreId
) values (
	@p1	
	,@p2
	,(select isnull(max(sort_key)+1,1) from location where location_group_key=@p2)
	,@p3
)", new { p1 = name, p2 = aisleId, p3 = Settings.Shared.StoreNumber });

                // Only the set grid is reloaded, so the aisle focus is kept.
                RefreshLocations();
            }
        }

        /// <summary>
        /// Deletes the focused aisle only after confirmation and only when it has no sets.
        /// </summary>
        private void DeleteAisle()
        {
            var aisleName = string.Format("{0}", locationGroupGridView1.GetRowCellValue(locationGroupGridView1.FocusedRowHandle, locGroupNameGridCol));
            var aisleId = (int)locationGroupGridView1.GetRowCellValue(locationGroupGridView1.FocusedRowHandle, locGroupKeyGridCol);
            // The set count is taken from the set grid's current rows, which are the sets of the
            // focused aisle as last loaded, not from a fresh query.
            var sets = locationGridView.RowCount;

            if (sets > 0)
            {
                Messenger.Warn("Remove all sets from aisle before deleting.", ParentForm);
                return;
            }

            var q = "Delete aisle '" + aisleName + "'?";

            var result = Messenger.AskOkCancel(q, "Delete Aisle", ParentForm);
            if (result == DialogResult.Cancel) return;

            using (new CursorChanger())
            {
                using (var db = new AppDb(App.Instance.Connection.NewConnection(), Name))
                {
                    db.Cn.Execute(@"delete from location_group where location_group_key=@p1",
                    new { p1 = aisleId });
                }
            }

            // Reloads everything and refocuses the first aisle, because the deleted row's handle
            // is gone.
            RefreshData();
        }

        /// <summary>
        /// Removes the selected items from the focused set after confirmation. Nothing happens when
        /// no rows are selected.
        /// </summary>
        private void DeleteItemsFromLocation()
        {
            var items = itemGridView.GetSelectedRows();
            var upcs = new List<string>();
            for (int i = 0; i < items.Length; i++)
            {
                // string.Format turns a null cell into an empty string, so every selected row
                // yields an entry.
                upcs.Add(string.Format("{0}", itemGridView.GetRowCellValue(items[i], itemUpcGridCol)));
            }

            if (upcs.Count == 0) return;

            var result = Messenger.AskOkCancel(string.Format("Remove {0} items from location?", upcs.Count), "Remove Items from Location", ParentForm);
            if (result == DialogResult.Cancel) return;

            // The set key is read from the focused set row after confirmation. The items grid only
            // ever shows that set's items.
            var locationKey = (int)locationGridView.GetRowCellValue(locationGridView.FocusedRowHandle, locationKeyGridCol);

            using (new CursorChanger())
            {
                using (var db = new AppDb(NewConnection(), Name))
                {
                    foreach (var upc in upcs)
                    {
                        // Each UPC is looked up by UPC and set key, and the first match is
                        // deleted. A UPC with no matching row is skipped silently.
                        var li = db.LocationItem.Where("upc=@p1 and location_key=@p2", new { p1 = upc, p2 = locationKey }).FirstOrDefault();
                        if (li != null)
                            db.LocationItem.Delete(li);
                    }

                    // Reloaded after all deletions, so the grid shows what remains in the set.
                    RefreshItems();
                }
            }
        }

        /// <summary>
        /// Deletes the focused set and its item assignments after confirmation. The prompt mentions
        /// the item count only when the set has items.
        /// </summary>
        private void DeleteSet()
        {
            var setName = string.Format("{0}", locationGridView.GetRowCellValue(locationGridView.FocusedRowHandle, locationNameGridCol));
            var setId = (int)locationGridView.GetRowCellValue(locationGridView.FocusedRowHandle, locationKeyGridCol);
            // The count is the items grid's row count, which holds the focused set's items as last
            // loaded. With 12 rows the prompt says it will unassign 12 items.
            var items = itemGridView.RowCount;
            string q = "";
            if (items > 0)
                q = string.Format("Delete set '{0}'?\r\n\r\nThis will unassign {1} items from the location.", setName, items);
            else q = "Delete set '" + setName + "'?";

            var result = Messenger.AskOkCancel(q, "Delete Set", ParentForm);
            if (result == DialogResult.Cancel) return;

            using (new CursorChanger())
            {
                using (var db = new AppDb(App.Instance.Connection.NewConnection(), Name))
                {
                    // Item assignments go first, so no location_item rows are left pointing at the
                    // removed location_key.
                    db.Cn.Execute(@"delete from location_item where location_key = @p1",
                    new { p1 = setId });

                    db.Cn.Execute(@"delete from location where location_key = @p1",
                    new { p1 = setId });

                    // Only the set grid is reloaded. The aisle stays focused and the items grid
                    // follows the newly focused set.
                    RefreshLocations();
                }
            }
        }

        /// <summary>
        /// Returns every UPC in the items grid when zero or one row is selected. Otherwise it
        /// returns the UPCs of the selected rows, expanding any selected group row into its child
        /// rows.
        /// </summary>
        private List<string> GetSelectedUpcs()
        {
            List<string> upcs = new List<string>();
            if (itemGridView.SelectedRowsCount <= 1)
            {
                // Seletion is null or 1, so just return all
                for (int i = 0; i < itemGridView.RowCount; i++)
                {
                    upcs.Add((string)itemGridView.GetRowCellValue(i, itemUpcGridCol));
                }
            }
            else
            {
                int[] rows = itemGridView.GetSelectedRows();

                foreach (int rowhandle in rows)
                {
                    if (itemGridView.IsGroupRow(rowhandle))
                    {
                        int childCount = itemGridView.GetChildRowCount(rowhandle);
                        for (int i = 0; i < childCount; i++)
                        {
                            int childRowHandle = itemGridView.GetChildRowHandle(rowhandle, i);
                            DataRow r = itemGridView.GetDataRow(childRowHandle);

                            string upc = (string)r["Upc"];
                            // Duplicates are dropped while order of first appearance is kept.
                            // Selected rows with UPCs A, B, A give [A, B].
                            if (!upcs.Contains(upc))
                                upcs.Add(upc);
                        }
                    }
                    else
                    {
                        DataRow r = itemGridView.GetDataRow(rowhandle);
                        string upc = (string)r["Upc"];
                        if (!upcs.Contains(upc))
                            upcs.Add(upc);
                    }
                }
            }

            return upcs;
        }

        /// <summary>
        /// Reloads all aisles in sort_key order, focuses the first one, and cascades down to its
        /// sets and their items.
        /// </summary>
        private void RefreshData()
        {
            using (new CursorChanger())
            {
                DataTable dt = ExecuteDataTable(CommandType.Text, "select * from location_group order by sort_key");
                locationGroupGrid.DataSource = dt;
                // Row 0 is focused even when the table is empty. In that case the grid reports no
                // valid focused row and RefreshLocations clears the lower grids.
                locationGroupGridView1.FocusedRowHandle = 0;
                RefreshLocations();
            }
        }

        /// <summary>
        /// Clears the items grid when no set is focused. Otherwise it loads the item_view rows
        /// joined through location_item for the focused set's key.
        /// </summary>
        private void RefreshItems()
        {
            if (locationGridView.FocusedRowHandle == int.MinValue)
            {
                itemGrid.DataSource = null;
            }
            else
            {
                var locationKey = (int)locationGridView.GetRowCellValue(locationGridView.FocusedRowHandle, locationKeyGridCol);
                var sql = @"select
	i.*
from
	item_view i
inner join location_item loc ON
	loc.upc = i.upc
where
	loc.location_key = @locationKey";

                // The set key is sent as a SqlParameter rather than formatted into the SQL text.
                DataTable dt = ExecuteDataTable(CommandType.Text, sql, new SqlParameter("@locationKey", locationKey));
                itemGrid.DataSource = dt;
            }
        }

        /// <summary>
        /// Clears both lower grids when no aisle is focused. Otherwise it loads the focused aisle's
        /// sets in sort order, then reloads that set's items.
        /// </summary>
        private void RefreshLocations()
        {
            if (locationGroupGridView1.FocusedRowHandle == int.MinValue)
            {
                locationGrid.DataSource = null;
                itemGrid.DataSource = null;
            }
            else
            {
                using (new CursorChanger())
                {
                    int grpId = (int)locationGroupGridView1.GetRowCellValue(locationGroupGridView1.FocusedRowHandle, locGroupKeyGridCol);
                    // The key is an int read from the grid, so it is formatted into the SQL text
                    // as a number.
                    var sql = string.Format("select * from location where location_group_key={0} order by sort_key", grpId);
                    DataTable dt = ExecuteDataTable(CommandType.Text, sql);
                    locationGrid.DataSource = dt;

                    RefreshItems();
                }
            }
        }

        /// <summary>
        /// Prompts with the current set name and saves the entered name. No check is made on the
        /// text, so an empty name is written as entered.
        /// </summary>
        private void RenameSet()
        {
            var name = string.Format("{0}", locationGridView.GetRowCellValue(locationGridView.FocusedRowHandle, locationNameGridCol));
            var setId = (int)locationGridView.GetRowCellValue(locationGridView.FocusedRowHandle, locationKeyGridCol);

            var result = Messenger.AskOkCancelString("New Name", "Rename Set", ParentForm, ref name);
            if (result == DialogResult.Cancel) return;

            using (var db = new AppDb(App.Instance.Connection.NewConnection(), Name))
            {
                db.Cn.Execute(@"update location set location_name=@p2 where location_key=@p1",
                    new { p1 = setId, p2 = name }); ;

                // The grid cell is updated in place instead of reloading, which keeps focus and
                // order unchanged.
                locationGridView.SetRowCellValue(locationGridView.FocusedRowHandle, locationNameGridCol, name);
            }
        }

        /// <summary>
        /// Prompts with the current aisle name and saves the entered name, then updates the aisle
        /// grid cell in place so focus and the loaded sets stay as they are.
        /// </summary>
        private void RenameAisle()
        {
            var name = string.Format("{0}", locationGroupGridView1.GetRowCellValue(locationGroupGridView1.FocusedRowHandle, locGroupNameGridCol));
            var aisleId = (int)locationGroupGridView1.GetRowCellValue(locationGroupGridView1.FocusedRowHandle, locGroupKeyGridCol);

            var result = Messenger.AskOkCancelString("New Name", "Rename Aisle", ParentForm, ref name);
            if (result == DialogResult.Cancel) return;

            using (var db = new AppDb(App.Instance.Connection.NewConnection(), Name))
            {
                db.Cn.Execute(@"update location_group set location_group_name=@p2 where location_group_key=@p1",
                    new { p1 = aisleId, p2 = name });

                locationGroupGridView1.SetRowCellValue(locationGroupGridView1.FocusedRowHandle, locGroupNameGridCol, name);
            }
        }

        /// <summary>
        /// Queues an electronic shelf label update for the UPCs from GetSelectedUpcs, which means
        /// all items in the set when zero or one row is selected. It returns without queuing when
        /// the list is empty.
        /// </summary>
        private void biExportEsl_ItemClick(object sender, ItemClickEventArgs e)
        {
            var upcs = GetSelectedUpcs();
            if (upcs == null || upcs.Count == 0) return;

            using (new Hourglass(this))
            {
                using (var cn = Biz.Utils.NewConnection(ConnectionType.Reporting))
                using (var db = new AppDb(cn, nameof(ItemLocations)))
                {
                    // The UPC list is stored as a temporary product tag group. Its id goes into
                    // IntData1 of the queued job, with StringData1 "TempGroup" marking what kind
                    // of id it is.
                    var groupId = db.ProductTag.CreateTemporaryGroup(upcs);
                    // The job gets a UTC creation time, and the unused string slots are set to
                    // empty strings rather than left null.
                    db.JobQueue.Insert(new JobQueue() { CreateTmspUtc = DateTime.UtcNow, JobType = "EslUpdate", IntData1 = groupId, StringData1 = "TempGroup", StringData2 = "", StringData3 = "", StringData4 = "", StringData5 = "" } );
                }
            }

            // Humanizer pluralises the noun from the count: 1 gives "1 ESL" and 3 gives "3 ESLs".
            Messenger.Show("ESL".ToQuantity(upcs.Count) + " will be updated.", ParentForm);
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the bar manager, image list and
        /// grid helpers, and then defers to the base class.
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
        /// Builds the layout: a top toolbar, then the aisle and set panels docked left with a
        /// splitter after each, and the items panel filling the remainder. It also hides the key
        /// columns that the code reads, sorts items by PositionSeq, allows multi-select only in the
        /// items grid, and wires every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemLocations));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.tbToolbar = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.labelsButton = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditItems = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.smallImageList = new System.Windows.Forms.ImageList(this.components);
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemUpcGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riItemLocationUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.itemBrandGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemDescriptionGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemSizeGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemUomGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemDeptIdGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemDeptNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPosValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riPosValid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.locationGrid = new DevExpress.XtraGrid.GridControl();
            this.locationGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.locationKeyGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationSortKeyGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationGroupGrid = new DevExpress.XtraGrid.GridControl();
            this.locationGroupGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.locGroupKeyGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locGroupNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locGroupSortGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locGroupImageUrlGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aisleGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.setGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.itemGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.locationGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.locationGroupGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.biExportEsl = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riItemLocationUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPosValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aisleGroupControl)).BeginInit();
            this.aisleGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setGroupControl)).BeginInit();
            this.setGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupControl)).BeginInit();
            this.itemGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tbToolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.smallImageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.refreshButton,
            this.labelsButton,
            this.bbiEditItems,
            this.biExportEsl});
            this.barManager1.MaxItemId = 7;
            // 
            // tbToolbar
            // 
            this.tbToolbar.BarName = "Custom 1";
            this.tbToolbar.DockCol = 0;
            this.tbToolbar.DockRow = 0;
            this.tbToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tbToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.labelsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biExportEsl, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiEditItems, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.tbToolbar.OptionsBar.AllowQuickCustomization = false;
            this.tbToolbar.OptionsBar.DisableClose = true;
            this.tbToolbar.OptionsBar.DisableCustomization = true;
            this.tbToolbar.OptionsBar.DrawDragBorder = false;
            this.tbToolbar.OptionsBar.UseWholeRow = true;
            this.tbToolbar.Text = "Custom 1";
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Close";
            this.btnClose.Id = 0;
            this.btnClose.ImageOptions.ImageIndex = 1;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 3;
            this.refreshButton.ImageOptions.ImageIndex = 0;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // labelsButton
            // 
            this.labelsButton.Caption = "Labels";
            this.labelsButton.Id = 4;
            this.labelsButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelsButton.ImageOptions.Image")));
            this.labelsButton.Name = "labelsButton";
            this.labelsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.labelsButton_ItemClick);
            // 
            // bbiEditItems
            // 
            this.bbiEditItems.Caption = "Edit Items";
            this.bbiEditItems.Id = 5;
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
            this.barDockControlTop.Size = new System.Drawing.Size(1506, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 854);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1506, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 830);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1506, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 830);
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.smallImageList.Images.SetKeyName(0, "");
            this.smallImageList.Images.SetKeyName(1, "");
            this.smallImageList.Images.SetKeyName(2, "");
            this.smallImageList.Images.SetKeyName(3, "");
            // 
            // itemGrid
            // 
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.Location = new System.Drawing.Point(4, 25);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riItemLocationUpc,
            this.riPosValid});
            this.itemGrid.Size = new System.Drawing.Size(889, 801);
            this.itemGrid.TabIndex = 5;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            // 
            // itemGridView
            // 
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.itemSeq,
            this.itemUpcGridCol,
            this.itemBrandGridCol,
            this.itemDescriptionGridCol,
            this.itemSizeGridCol,
            this.itemUomGridCol,
            this.itemDeptIdGridCol,
            this.itemDeptNameGridCol,
            this.gcPosValid});
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsCustomization.AllowGroup = false;
            this.itemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemGridView.OptionsSelection.MultiSelect = true;
            this.itemGridView.OptionsView.ShowGroupPanel = false;
            this.itemGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.itemSeq, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemGridView_CustomColumnDisplayText);
            this.itemGridView.GotFocus += new System.EventHandler(this.itemGridView_GotFocus);
            // 
            // itemSeq
            // 
            this.itemSeq.Caption = "Seq";
            this.itemSeq.DisplayFormat.FormatString = "n0";
            this.itemSeq.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemSeq.FieldName = "PositionSeq";
            this.itemSeq.Name = "itemSeq";
            this.itemSeq.OptionsColumn.AllowEdit = false;
            this.itemSeq.Visible = true;
            this.itemSeq.VisibleIndex = 0;
            this.itemSeq.Width = 60;
            // 
            // itemUpcGridCol
            // 
            this.itemUpcGridCol.Caption = "Upc";
            this.itemUpcGridCol.ColumnEdit = this.riItemLocationUpc;
            this.itemUpcGridCol.FieldName = "UPC";
            this.itemUpcGridCol.Name = "itemUpcGridCol";
            this.itemUpcGridCol.Visible = true;
            this.itemUpcGridCol.VisibleIndex = 1;
            this.itemUpcGridCol.Width = 152;
            // 
            // riItemLocationUpc
            // 
            this.riItemLocationUpc.AutoHeight = false;
            this.riItemLocationUpc.Name = "riItemLocationUpc";
            this.riItemLocationUpc.SingleClick = true;
            this.riItemLocationUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riItemLocationUpc_OpenLink);
            // 
            // itemBrandGridCol
            // 
            this.itemBrandGridCol.Caption = "Brand";
            this.itemBrandGridCol.FieldName = "BrandName";
            this.itemBrandGridCol.Name = "itemBrandGridCol";
            this.itemBrandGridCol.OptionsColumn.AllowEdit = false;
            this.itemBrandGridCol.Visible = true;
            this.itemBrandGridCol.VisibleIndex = 2;
            this.itemBrandGridCol.Width = 143;
            // 
            // itemDescriptionGridCol
            // 
            this.itemDescriptionGridCol.Caption = "Descr";
            this.itemDescriptionGridCol.FieldName = "BrandItemDescription";
            this.itemDescriptionGridCol.Name = "itemDescriptionGridCol";
            this.itemDescriptionGridCol.OptionsColumn.AllowEdit = false;
            this.itemDescriptionGridCol.Visible = true;
            this.itemDescriptionGridCol.VisibleIndex = 3;
            this.itemDescriptionGridCol.Width = 181;
            // 
            // itemSizeGridCol
            // 
            this.itemSizeGridCol.Caption = "Size";
            this.itemSizeGridCol.DisplayFormat.FormatString = "#0.###";
            this.itemSizeGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemSizeGridCol.FieldName = "ProductSize";
            this.itemSizeGridCol.Name = "itemSizeGridCol";
            this.itemSizeGridCol.OptionsColumn.AllowEdit = false;
            this.itemSizeGridCol.Visible = true;
            this.itemSizeGridCol.VisibleIndex = 4;
            this.itemSizeGridCol.Width = 63;
            // 
            // itemUomGridCol
            // 
            this.itemUomGridCol.Caption = "UOM";
            this.itemUomGridCol.FieldName = "ProductUOM";
            this.itemUomGridCol.Name = "itemUomGridCol";
            this.itemUomGridCol.OptionsColumn.AllowEdit = false;
            this.itemUomGridCol.Visible = true;
            this.itemUomGridCol.VisibleIndex = 5;
            this.itemUomGridCol.Width = 64;
            // 
            // itemDeptIdGridCol
            // 
            this.itemDeptIdGridCol.Caption = "Dept #";
            this.itemDeptIdGridCol.FieldName = "DepartmentId";
            this.itemDeptIdGridCol.Name = "itemDeptIdGridCol";
            this.itemDeptIdGridCol.OptionsColumn.AllowEdit = false;
            this.itemDeptIdGridCol.Visible = true;
            this.itemDeptIdGridCol.VisibleIndex = 6;
            this.itemDeptIdGridCol.Width = 113;
            // 
            // itemDeptNameGridCol
            // 
            this.itemDeptNameGridCol.Caption = "Dept";
            this.itemDeptNameGridCol.FieldName = "DepartmentName";
            this.itemDeptNameGridCol.Name = "itemDeptNameGridCol";
            this.itemDeptNameGridCol.OptionsColumn.AllowEdit = false;
            this.itemDeptNameGridCol.Visible = true;
            this.itemDeptNameGridCol.VisibleIndex = 7;
            this.itemDeptNameGridCol.Width = 196;
            // 
            // gcPosValid
            // 
            this.gcPosValid.Caption = "PosValid";
            this.gcPosValid.ColumnEdit = this.riPosValid;
            this.gcPosValid.FieldName = "PosValid";
            this.gcPosValid.Name = "gcPosValid";
            this.gcPosValid.OptionsColumn.AllowEdit = false;
            this.gcPosValid.Visible = true;
            this.gcPosValid.VisibleIndex = 8;
            // 
            // riPosValid
            // 
            this.riPosValid.AutoHeight = false;
            this.riPosValid.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgYesNo;
            this.riPosValid.Name = "riPosValid";
            // 
            // locationGrid
            // 
            this.locationGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationGrid.Location = new System.Drawing.Point(4, 25);
            this.locationGrid.MainView = this.locationGridView;
            this.locationGrid.Name = "locationGrid";
            this.locationGrid.Size = new System.Drawing.Size(301, 801);
            this.locationGrid.TabIndex = 3;
            this.locationGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.locationGridView});
            // 
            // locationGridView
            // 
            this.locationGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.locationKeyGridCol,
            this.locationNameGridCol,
            this.locationSortKeyGridCol});
            this.locationGridView.GridControl = this.locationGrid;
            this.locationGridView.Name = "locationGridView";
            this.locationGridView.OptionsBehavior.Editable = false;
            this.locationGridView.OptionsCustomization.AllowFilter = false;
            this.locationGridView.OptionsView.ShowGroupPanel = false;
            this.locationGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.locationGridView_FocusedRowChanged);
            this.locationGridView.GotFocus += new System.EventHandler(this.locationGridView_GotFocus);
            // 
            // locationKeyGridCol
            // 
            this.locationKeyGridCol.Caption = "gridColumn1";
            this.locationKeyGridCol.FieldName = "location_key";
            this.locationKeyGridCol.Name = "locationKeyGridCol";
            // 
            // locationNameGridCol
            // 
            this.locationNameGridCol.Caption = "Set";
            this.locationNameGridCol.FieldName = "location_name";
            this.locationNameGridCol.Name = "locationNameGridCol";
            this.locationNameGridCol.Visible = true;
            this.locationNameGridCol.VisibleIndex = 1;
            this.locationNameGridCol.Width = 131;
            // 
            // locationSortKeyGridCol
            // 
            this.locationSortKeyGridCol.Caption = "Sort";
            this.locationSortKeyGridCol.FieldName = "sort_key";
            this.locationSortKeyGridCol.Name = "locationSortKeyGridCol";
            this.locationSortKeyGridCol.Visible = true;
            this.locationSortKeyGridCol.VisibleIndex = 0;
            this.locationSortKeyGridCol.Width = 44;
            // 
            // locationGroupGrid
            // 
            this.locationGroupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationGroupGrid.Location = new System.Drawing.Point(4, 25);
            this.locationGroupGrid.MainView = this.locationGroupGridView1;
            this.locationGroupGrid.Name = "locationGroupGrid";
            this.locationGroupGrid.Size = new System.Drawing.Size(272, 801);
            this.locationGroupGrid.TabIndex = 0;
            this.locationGroupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.locationGroupGridView1});
            // 
            // locationGroupGridView1
            // 
            this.locationGroupGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.locGroupKeyGridCol,
            this.locGroupNameGridCol,
            this.locGroupSortGridCol,
            this.locGroupImageUrlGridCol});
            this.locationGroupGridView1.GridControl = this.locationGroupGrid;
            this.locationGroupGridView1.Name = "locationGroupGridView1";
            this.locationGroupGridView1.OptionsBehavior.Editable = false;
            this.locationGroupGridView1.OptionsCustomization.AllowFilter = false;
            this.locationGroupGridView1.OptionsView.ShowGroupPanel = false;
            this.locationGroupGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.locationGroupGridView1_FocusedRowChanged);
            this.locationGroupGridView1.GotFocus += new System.EventHandler(this.locationGroupGridView1_GotFocus);
            // 
            // locGroupKeyGridCol
            // 
            this.locGroupKeyGridCol.Caption = "gridColumn1";
            this.locGroupKeyGridCol.FieldName = "location_group_key";
            this.locGroupKeyGridCol.Name = "locGroupKeyGridCol";
            // 
            // locGroupNameGridCol
            // 
            this.locGroupNameGridCol.Caption = "Aisle";
            this.locGroupNameGridCol.FieldName = "location_group_name";
            this.locGroupNameGridCol.Name = "locGroupNameGridCol";
            this.locGroupNameGridCol.Visible = true;
            this.locGroupNameGridCol.VisibleIndex = 1;
            this.locGroupNameGridCol.Width = 202;
            // 
            // locGroupSortGridCol
            // 
            this.locGroupSortGridCol.Caption = "Sort";
            this.locGroupSortGridCol.FieldName = "sort_key";
            this.locGroupSortGridCol.Name = "locGroupSortGridCol";
            this.locGroupSortGridCol.Visible = true;
            this.locGroupSortGridCol.VisibleIndex = 0;
            this.locGroupSortGridCol.Width = 53;
            // 
            // locGroupImageUrlGridCol
            // 
            this.locGroupImageUrlGridCol.Caption = "Image";
            this.locGroupImageUrlGridCol.FieldName = "image_url";
            this.locGroupImageUrlGridCol.Name = "locGroupImageUrlGridCol";
            this.locGroupImageUrlGridCol.Width = 60;
            // 
            // aisleGroupControl
            // 
            this.aisleGroupControl.Controls.Add(this.locationGroupGrid);
            this.aisleGroupControl.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Rename", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.aisleGroupControl.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.aisleGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.aisleGroupControl.Location = new System.Drawing.Point(0, 24);
            this.aisleGroupControl.Name = "aisleGroupControl";
            this.aisleGroupControl.Padding = new System.Windows.Forms.Padding(2);
            this.aisleGroupControl.Size = new System.Drawing.Size(280, 830);
            this.aisleGroupControl.TabIndex = 1;
            this.aisleGroupControl.Text = "Aisles";
            this.aisleGroupControl.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.aisleGroupControl_CustomButtonClick);
            // 
            // setGroupControl
            // 
            this.setGroupControl.Controls.Add(this.locationGrid);
            this.setGroupControl.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Rename", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.setGroupControl.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.setGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.setGroupControl.Location = new System.Drawing.Point(290, 24);
            this.setGroupControl.Name = "setGroupControl";
            this.setGroupControl.Padding = new System.Windows.Forms.Padding(2);
            this.setGroupControl.Size = new System.Drawing.Size(309, 830);
            this.setGroupControl.TabIndex = 6;
            this.setGroupControl.Text = "Sets";
            this.setGroupControl.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.setGroupControl_CustomButtonClick);
            // 
            // itemGroupControl
            // 
            this.itemGroupControl.Controls.Add(this.itemGrid);
            this.itemGroupControl.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.itemGroupControl.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.itemGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGroupControl.Location = new System.Drawing.Point(609, 24);
            this.itemGroupControl.Name = "itemGroupControl";
            this.itemGroupControl.Padding = new System.Windows.Forms.Padding(2);
            this.itemGroupControl.Size = new System.Drawing.Size(897, 830);
            this.itemGroupControl.TabIndex = 7;
            this.itemGroupControl.Text = "Items";
            this.itemGroupControl.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.itemGroupControl_CustomButtonClick);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(280, 24);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(10, 830);
            this.splitterControl1.TabIndex = 8;
            this.splitterControl1.TabStop = false;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Location = new System.Drawing.Point(599, 24);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(10, 830);
            this.splitterControl2.TabIndex = 9;
            this.splitterControl2.TabStop = false;
            // 
            // locationGridHelper
            // 
            this.locationGridHelper.CurrentLayoutName = null;
            this.locationGridHelper.EmptyGridText = "No data to display";
            this.locationGridHelper.FindPanelVisible = false;
            this.locationGridHelper.GridControl = this.locationGrid;
            this.locationGridHelper.NamedLayouts = null;
            this.locationGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.locationGridHelper.UserConfig = null;
            // 
            // locationGroupGridHelper
            // 
            this.locationGroupGridHelper.CurrentLayoutName = null;
            this.locationGroupGridHelper.EmptyGridText = "No data to display";
            this.locationGroupGridHelper.FindPanelVisible = false;
            this.locationGroupGridHelper.GridControl = this.locationGroupGrid;
            this.locationGroupGridHelper.NamedLayouts = null;
            this.locationGroupGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.locationGroupGridHelper.UserConfig = null;
            // 
            // itemGridHelper
            // 
            this.itemGridHelper.CurrentLayoutName = null;
            this.itemGridHelper.EmptyGridText = "No data to display";
            this.itemGridHelper.FindPanelVisible = false;
            this.itemGridHelper.GridControl = this.itemGrid;
            this.itemGridHelper.NamedLayouts = null;
            this.itemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemGridHelper.UserConfig = null;
            // 
            // biExportEsl
            // 
            this.biExportEsl.Caption = "Update ESL";
            this.biExportEsl.Id = 6;
            this.biExportEsl.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cloud_upload_16;
            this.biExportEsl.Name = "biExportEsl";
            this.biExportEsl.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.biExportEsl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biExportEsl_ItemClick);
            // 
            // ItemLocations
            // 
            this.Controls.Add(this.itemGroupControl);
            this.Controls.Add(this.splitterControl2);
            this.Controls.Add(this.setGroupControl);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.aisleGroupControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ItemLocations";
            this.Size = new System.Drawing.Size(1506, 854);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.ItemLocations_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.ItemLocations_RestoreUISettings);
            this.Load += new System.EventHandler(this.ItemLocations_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.aisleGroupControl, 0);
            this.Controls.SetChildIndex(this.splitterControl1, 0);
            this.Controls.SetChildIndex(this.setGroupControl, 0);
            this.Controls.SetChildIndex(this.splitterControl2, 0);
            this.Controls.SetChildIndex(this.itemGroupControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riItemLocationUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPosValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aisleGroupControl)).EndInit();
            this.aisleGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.setGroupControl)).EndInit();
            this.setGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupControl)).EndInit();
            this.itemGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locationGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
