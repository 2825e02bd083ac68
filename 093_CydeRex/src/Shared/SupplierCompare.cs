/*
 * Lets a user choose two or more suppliers and builds one grid comparing pack size, case cost and
 * unit cost for items that more than one of them carries, next to each item's product data and its
 * primary supplier at a chosen store. Suppliers collect in _selectedSuppliers through the Add
 * Supplier lookup and are listed in a label. biCompare_ItemClick turns that list into a
 * parameterised SQL batch whose per-supplier CTEs and column names follow the list's order, works
 * out each row's lowest unit cost, and binds the result. The grid's display and style handlers
 * then find those generated columns by suffix and by the primary supplier's prefix. Compare reads
 * the store picker, which is filled and set to its first store when UI settings are restored.
 */
namespace CydeRex.Shared {
    using WELVANIX.Framework;
    using WELVANIX.UI;
    using WELVANIX.UI.Controls;
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraVerticalGrid;
    using CydeRex;
    using static CydeRex.Settings;
    using CydeRex.Shared;
    using CydeRex.Shared.Biz;
    using CydeRex.Shared.Dal;
    using CydeRex.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    [SmallImage("scales_16x16"), LargeImage("scales_32x32"), Caption("Supplier Compare"), SecurityRole("Item Maintenance")]
    [StartArgsType(typeof(Args.SupplierCompareStartArgs))]
    public class SupplierCompare : PluginModule {
        private List<CydeRex.Data.AppDb.Supplier> _selectedSuppliers = new List<CydeRex.Data.AppDb.Supplier>();
        private BarManager barManager1;
        private Bar toolbar;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl grdResults;
        private GridView gvResults;
        private BarButtonItem biClose;
        private BarButtonItem biAddSupplier;
        private BarButtonItem biCompare;
        private PanelControl pnlVendors;
        private LabelControl lblSuppliers;
        private LabelControl labelControl1;
        private BarButtonItem biClear;
        private XtraGridHelper ghResults;
        private RepositoryItemHyperLinkEdit riUpc;
        private BarButtonItem biEditItems;
        private BarButtonItem biSelectAll;
        private BarButtonItem biSelectNone;
        private BarEditItem biStoreId;
        private RepositoryItemLookUpEdit riStoreId;

        private System.ComponentModel.IContainer components = null;

        public SupplierCompare() {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the parameterless constructor first, so the controls exist before the start
        /// arguments are stored on the base module.
        /// </summary>
        public SupplierCompare(Args.SupplierCompareStartArgs args) : this() {
            base.Args = args;
        }

        #region overrides
        /// <summary>
        /// Loads stores from StoreConfig except rows whose SoftwareVersion is 'HQ', as StoreId
        /// values with "id name" display text, and selects the first one; the picker is hidden
        /// unless the licence is a chain HQ, so other sites still compare against that first store.
        /// </summary>
        private void SupplierCompare_RestoreUISettings(object sender, EventArgs e) {
            ghResults.ConfigureSimpleNavigator();

            System.Data.DataTable dtStores = this.ExecuteDataTable(System.Data.CommandType.Text, "SELECT StoreId AS DbVal, CAST(StoreId AS VARCHAR(5)) + ' ' + StoreName AS DisplayVal FROM StoreConfig WHERE SoftwareVersion <> 'HQ'");
            this.riStoreId.DataSource = dtStores;
            DataRow drStore = dtStores.Rows[0];
            this.biStoreId.EditValue = drStore["DbVal"];

            if (Licensing.StoreType != StoreType.ChainHq) this.biStoreId.Visibility = BarItemVisibility.Never;

        }

        #endregion

        /// <summary>
        /// Shows the selected suppliers joined by a comma and two spaces, or an empty label once
        /// the list is cleared.
        /// </summary>
        private void DisplaySelected() {
            if (_selectedSuppliers.Count == 0) {
                lblSuppliers.Text = "";
            } else {
                List<string> names = new List<string>();
                foreach (var s in _selectedSuppliers) names.Add(s.SupplierIdAndName ?? "");
                lblSuppliers.Text = string.Join(",  ", names);
            }
        }

        /// <summary>
        /// Opens a lookup over all suppliers sorted by numeric id, then loads the chosen supplier
        /// in full through AppDb; a cancelled lookup, an unknown id or an already chosen supplier
        /// leaves the list unchanged.
        /// </summary>
        private void biAddSupplier_ItemClick(object sender, ItemClickEventArgs e) {
            var _svc = new SupplierService();
            string suppId = "";

            var dtSuppliers = _svc.FindAll(true);
            dtSuppliers.DefaultView.Sort = "NumericSupplierId ASC";

            WELVANIX.UI.GenericLookup lookup = new WELVANIX.UI.GenericLookup("Assign Supplier", "", dtSuppliers,
                this.ParentForm);

            DialogResult dr = lookup.Show();
            if (dr == DialogResult.Cancel) return;
            suppId = lookup._dr["supplierid"].ToString();

            using (var app = new CydeRex.Data.AppDb.AppDb(CydeRex.App.Instance.Connection.NewConnection(null, null), this.Name, null, false, true)) {
                var supplier = app.Supplier.Get(suppId, null);
                if (supplier == null) return;
                if (_selectedSuppliers.Exists(x => x.SupplierId == supplier.SupplierId)) {
                    WELVANIX.UI.Messenger.Warn("Supplier already selected", this.ParentForm);
                    return;
                }

                _selectedSuppliers.Add(supplier);
                DisplaySelected();
            }
        }

        private void biClear_ItemClick(object sender, ItemClickEventArgs e) {
            _selectedSuppliers.Clear();
            DisplaySelected();
        }

        private void biClose_ItemClick(object sender, ItemClickEventArgs e) {
            this.Close();
        }

        private void biCompare_ItemClick(object sender, ItemClickEventArgs e) {
            // The guard also ensures suppList below is never empty, so trimming its last character
            // cannot fail.
            if (_selectedSuppliers.Count < 2) {
                WELVANIX.UI.Messenger.Show("Select at least 2 suppliers to compare.", this.ParentForm);
                return;
            }

            // EditValue holds the DbVal picked in the store lookup; the cast unboxes it as a
            // short, and being a number it is later formatted straight into the SQL text.
            short storeId = (short)this.biStoreId.EditValue;
            var parms = new List<SqlParameter>();
            string suppList = "";
            // For three suppliers this yields @supp0, @supp1 and @supp2, and suppList becomes
            // "@supp0,@supp1,@supp2" once the trailing comma is removed.
            foreach (var s in _selectedSuppliers) {
                string parmName = "@supp" + parms.Count;
                parms.Add(new SqlParameter(parmName, s.SupplierId));
                suppList += parmName + ",";
            }
            suppList = suppList.Substring(0, suppList.Length - 1);

            var sql = new StringBuilder();
            // The base CTE keeps UPCs that have more than one SupplierProduct row among the
            // selected suppliers; it limits every later join to those shared items.
            sql.AppendFormat(@";with cte as (
	select
		Upc
		,count(*) as Cnt
	from
		SupplierProduct 
	where
		SupplierId in ({0})
	group by
		Upc
	having
		count(*) > 1
)
", suppList);

            // One CTE per supplier gives its pack, case cost and unit cost for the shared UPCs;
            // pack sizes under 1 count as 1, so a 24.00 case with pack 12 gives 2.0000 and with
            // pack 0 gives 24.0000.
            for (int idx = 0; idx < _selectedSuppliers.Count; idx++) {
                sql.AppendFormat(@",cte{0} as (
	select
		sp.Upc
		,PackageSize
		,cast(ProductCost as decimal(18,2)) as ProductCost
		,cast(ProductCost/case when PackageSize < 1 then 1 else PackageSize end as decimal(18,4)) as UnitCost
	from
		SupplierProduct sp 
	inner join cte on 
		cte.upc = sp.upc
	where
		sp.SupplierId = @supp{0}
)
", idx);
            }

            // These nine fixed columns come first, so supplier columns start at index 9; LowUnit
            // is a zero placeholder filled in after the query.
            sql.Append(@"select
	p.Upc
	,b.BrandName as Brand
	,p.BrandItemDescription as Description
	,p.ProductSize as Size
	,p.ProductUom as Uom
	,d.DepartmentId as DeptId
	,d.DepartmentName as DeptName
	,RTRIM(LTRIM(mss.SupplierId)) as PriSupplier
	,cast(0 as decimal(18,3)) as LowUnit
");

            for (int idx = 0; idx < _selectedSuppliers.Count; idx++)
            {
                var s = _selectedSuppliers[idx];
                // Each supplier adds Pack, Case and Unit columns named "id name suffix"; doubling
                // ] keeps the bracketed alias intact, so a name A]B becomes [X A]]B Unit] and the
                // column reads "X A]B Unit".
                sql.AppendFormat(@"
	,cte{0}.PackageSize as [{1} {2} Pack]
	,cte{0}.ProductCost as [{1} {2} Case]
	,cte{0}.UnitCost as [{1} {2} Unit]
", idx, (s.SupplierId + "").Replace("]", "]]"), (s.SupplierName + "").Replace("]", "]]"));
            }

            // The inner joins drop any item lacking a brand, department or a primary-supplier row
            // for the chosen store.
            sql.AppendFormat(@"
from
	cte
inner join Product p on
	p.upc = cte.Upc
inner join Brand b on
	b.BrandId = p.BrandId
inner join Department d on
	d.DepartmentId = p.DepartmentId
inner join MultiStoreSupplier mss on
	mss.UPC = p.upc
	and mss.StoreId = {0}
	and mss.IsPrimarySupplier = 1
", storeId);

            // Left joins keep the item even when a given supplier has no row for it, leaving that
            // supplier's three cells null.
            for (int idx = 0; idx < _selectedSuppliers.Count; idx++)
            {
                sql.AppendFormat(@"
left outer join cte{0} on
	cte{0}.upc = p.upc
", idx);
            }

            using (new CursorChanger()) {
                using (SqlConnection sqlConn = CydeRex.App.Instance.Connection.NewConnection("Supplier Compare", null)) {
                    DataTable dt = WELVANIX.Data.SqlHelper.ExecuteDataTable(sqlConn, CommandType.Text, sql.ToString(), parms.ToArray());

                    // set lowunit
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Takes the smallest positive unit cost across the suppliers, reading each
                        // by the same name the SQL alias produced; with units 2.0000, null and
                        // 1.7500 LowUnit becomes 1.75, and if none is positive it stays 0.
                        decimal lowUnit = decimal.MaxValue;
                        foreach (var s in _selectedSuppliers)
                        {
                            decimal unitCost = WELVANIX.Common.MathUtils.IfNull(dr[s.SupplierId + " " + s.SupplierName + " Unit"], 0.0M);
                            if (unitCost > 0 && unitCost < lowUnit) lowUnit = unitCost;
                        }
                        if (lowUnit != decimal.MaxValue)
                        {
                            dr["LowUnit"] = lowUnit;
                        }
                    }

                    // PopulateColumns rebuilds the columns from the new table, so the settings
                    // below must follow it on every compare.
                    grdResults.DataSource = dt;
                    gvResults.PopulateColumns();
                    gvResults.Columns["Upc"].ColumnEdit = riUpc;
                    gvResults.Columns["Upc"].SortMode = ColumnSortMode.Value;
                    gvResults.Columns["Upc"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    gvResults.Columns["LowUnit"].Visible = false;
                    gvResults.Columns["LowUnit"].OptionsColumn.AllowShowHide = false;
                    gvResults.BestFitColumns();

                    // Starts at 1 so only the Upc column, which uses the riUpc hyperlink editor,
                    // keeps its edit setting.
                    for (int i=1; i<gvResults.Columns.Count; i++)
                    {
                        gvResults.Columns[i].OptionsColumn.AllowEdit = false;
                        gvResults.Columns[i].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    }
                    // Index 9 is the first supplier column, matching the nine fixed columns in the
                    // SELECT.
                    for (int i = 9; i < gvResults.Columns.Count; i++)
                    {
                        var col = gvResults.Columns[i];
                        col.Width = 50;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        if (col.FieldName.EndsWith("Case") || col.FieldName.EndsWith("Unit"))
                        {
                            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            col.DisplayFormat.FormatString = "#.00##";
                        }
                    }
                    gvResults.MoveFirst();
                    if (dt.Rows.Count == 0) WELVANIX.UI.Messenger.Show("The selected suppliers share no items", this.ParentForm);
                }
            }
        }

        /// <summary>
        /// Collects the UPCs of the selected rows, or of the focused row when nothing is selected
        /// and it is a data row, and passes them on to open for editing.
        /// </summary>
        private void biEditItems_ItemClick(object sender, ItemClickEventArgs e) {
            var upcList = new List<string>();
            var rows = gvResults.GetSelectedRows();
            if (rows.Length == 0) {
                if (!gvResults.IsDataRow(gvResults.FocusedRowHandle)) return;
                upcList.Add((string)gvResults.GetRowCellValue(gvResults.FocusedRowHandle, "Upc"));
            } else {
                foreach (int i in rows) {
                    upcList.Add((string)gvResults.GetRowCellValue(i, "Upc"));
                }
            }
            if (upcList.Count > 0) SharedUtils.HandleOpenUpcList(upcList);
        }

        private void biSelectAll_ItemClick(object sender, ItemClickEventArgs e) {
            gvResults.SelectAll();
        }

        private void biSelectNone_ItemClick(object sender, ItemClickEventArgs e) {
            gvResults.ClearSelection();
        }

        /// <summary>
        /// Formats UPC values and blanks Case and Unit cells whose value is zero, with 0.0M given
        /// to IfNull as the fallback.
        /// </summary>
        private void gvResults_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if (e.Column.FieldName.ToLower() == "upc") e.DisplayText = WELVANIX.Common.StringUtils.FormatUpc(string.Format("{0}", e.Value));
            if (e.Column.FieldName.ToLower().EndsWith("case") || e.Column.FieldName.ToLower().EndsWith("unit"))
            {
                decimal displayVal = WELVANIX.Common.MathUtils.IfNull(e.Value, 0.0M);
                if (displayVal == 0.0M) e.DisplayText = "";
            }
        }

        /// <summary>
        /// Tints the PriSupplier column and any supplier column whose name starts with that row's
        /// primary supplier id and a space; the Unit cell equal to LowUnit turns bold blue, and
        /// since only positive cells qualify, a row whose LowUnit stayed 0 gets no highlight.
        /// </summary>
        private void gvResults_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {
            if (e.Column.FieldName == "PriSupplier")
            {
                e.Appearance.BackColor = Color.LemonChiffon;
            }
            else if (e.Column.FieldName.EndsWith("Case") || e.Column.FieldName.EndsWith("Unit") || e.Column.FieldName.EndsWith("Pack"))
            {
                var pri = string.Format("{0}", gvResults.GetRowCellValue(e.RowHandle, "PriSupplier"));
                if (e.Column.FieldName.StartsWith(pri + " "))
                {
                    e.Appearance.BackColor = Color.LemonChiffon;
                }
                if (e.Column.FieldName.EndsWith(" Unit"))
                {
                    if (e.CellValue != null && e.CellValue != DBNull.Value && (decimal)e.CellValue > 0.0M)
                    {
                        var lowUnitVal = gvResults.GetRowCellValue(e.RowHandle, "LowUnit");
                        if (lowUnitVal != null && lowUnitVal != DBNull.Value)
                        {
                            if ((decimal)e.CellValue == (decimal)lowUnitVal)
                            {
                                e.Appearance.ForeColor = Color.Blue;
                                e.Appearance.FontStyleDelta = FontStyle.Bold;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Opens the clicked UPC through the shared helper; setting Handled stops the editor's
        /// default link processing, and an empty value is ignored.
        /// </summary>
        private void riUpc_OpenLink(object sender, OpenLinkEventArgs e) {
            string val = e.EditValue + "";
            if (string.IsNullOrEmpty(val)) return;
            SharedUtils.HandleOpenUpc(val);
            e.Handled = true;
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager and grid helper, before the
        /// base module cleans up.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer setup: builds the toolbar and grid and wires the click, grid and
        /// RestoreUISettings handlers that drive the module.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.biClose = new DevExpress.XtraBars.BarButtonItem();
            this.biStoreId = new DevExpress.XtraBars.BarEditItem();
            this.riStoreId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.biAddSupplier = new DevExpress.XtraBars.BarButtonItem();
            this.biClear = new DevExpress.XtraBars.BarButtonItem();
            this.biCompare = new DevExpress.XtraBars.BarButtonItem();
            this.biSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.biSelectNone = new DevExpress.XtraBars.BarButtonItem();
            this.biEditItems = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pnlVendors = new DevExpress.XtraEditors.PanelControl();
            this.lblSuppliers = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grdResults = new DevExpress.XtraGrid.GridControl();
            this.gvResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ghResults = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStoreId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVendors)).BeginInit();
            this.pnlVendors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.biClose,
            this.biAddSupplier,
            this.biCompare,
            this.biClear,
            this.biEditItems,
            this.biSelectAll,
            this.biSelectNone,
            this.biStoreId});
            this.barManager1.MaxItemId = 9;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riStoreId});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biClose, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.biStoreId, "", false, true, true, 164, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biAddSupplier, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biClear, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biCompare, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.biSelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.biSelectNone),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biEditItems, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Tools";
            // 
            // biClose
            // 
            this.biClose.Caption = "Close";
            this.biClose.Id = 0;
            this.biClose.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.biClose.Name = "biClose";
            this.biClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biClose_ItemClick);
            // 
            // biStoreId
            // 
            this.biStoreId.Caption = "barEditItem1";
            this.biStoreId.Edit = this.riStoreId;
            this.biStoreId.Id = 8;
            this.biStoreId.Name = "biStoreId";
            // 
            // riStoreId
            // 
            this.riStoreId.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.riStoreId.AutoHeight = false;
            this.riStoreId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riStoreId.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DbVal", "DbVal", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayVal", "DisplayVal")});
            this.riStoreId.DisplayMember = "DisplayVal";
            this.riStoreId.ImmediatePopup = true;
            this.riStoreId.Name = "riStoreId";
            this.riStoreId.NullText = "(Select Store)";
            this.riStoreId.ShowFooter = false;
            this.riStoreId.ShowHeader = false;
            this.riStoreId.ValueMember = "DbVal";
            // 
            // biAddSupplier
            // 
            this.biAddSupplier.Caption = "Add Supplier";
            this.biAddSupplier.Id = 1;
            this.biAddSupplier.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_plus;
            this.biAddSupplier.Name = "biAddSupplier";
            this.biAddSupplier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biAddSupplier_ItemClick);
            // 
            // biClear
            // 
            this.biClear.Caption = "Clear Suppliers";
            this.biClear.Id = 4;
            this.biClear.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.undo_16x16;
            this.biClear.Name = "biClear";
            this.biClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biClear_ItemClick);
            // 
            // biCompare
            // 
            this.biCompare.Caption = "Compare";
            this.biCompare.Id = 2;
            this.biCompare.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.media_play_green;
            this.biCompare.Name = "biCompare";
            this.biCompare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biCompare_ItemClick);
            // 
            // biSelectAll
            // 
            this.biSelectAll.Caption = "Select All";
            this.biSelectAll.Id = 6;
            this.biSelectAll.Name = "biSelectAll";
            this.biSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biSelectAll_ItemClick);
            // 
            // biSelectNone
            // 
            this.biSelectNone.Caption = "Select None";
            this.biSelectNone.Id = 7;
            this.biSelectNone.Name = "biSelectNone";
            this.biSelectNone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biSelectNone_ItemClick);
            // 
            // biEditItems
            // 
            this.biEditItems.Caption = "Edit Items";
            this.biEditItems.Id = 5;
            this.biEditItems.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.index;
            this.biEditItems.Name = "biEditItems";
            this.biEditItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biEditItems_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1126, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 693);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1126, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 662);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1126, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 662);
            // 
            // pnlVendors
            // 
            this.pnlVendors.Controls.Add(this.lblSuppliers);
            this.pnlVendors.Controls.Add(this.labelControl1);
            this.pnlVendors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVendors.Location = new System.Drawing.Point(0, 31);
            this.pnlVendors.Name = "pnlVendors";
            this.pnlVendors.Size = new System.Drawing.Size(1126, 26);
            this.pnlVendors.TabIndex = 5;
            // 
            // lblSuppliers
            // 
            this.lblSuppliers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSuppliers.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSuppliers.Location = new System.Drawing.Point(100, 6);
            this.lblSuppliers.Name = "lblSuppliers";
            this.lblSuppliers.Size = new System.Drawing.Size(1021, 13);
            this.lblSuppliers.TabIndex = 1;
            this.lblSuppliers.Text = "(none selected)";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(93, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Compare Suppliers:";
            // 
            // grdResults
            // 
            this.grdResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResults.Location = new System.Drawing.Point(0, 57);
            this.grdResults.MainView = this.gvResults;
            this.grdResults.MenuManager = this.barManager1;
            this.grdResults.Name = "grdResults";
            this.grdResults.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpc});
            this.grdResults.Size = new System.Drawing.Size(1126, 636);
            this.grdResults.TabIndex = 11;
            this.grdResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResults});
            // 
            // gvResults
            // 
            this.gvResults.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gvResults.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvResults.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvResults.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvResults.ColumnPanelRowHeight = 40;
            this.gvResults.GridControl = this.grdResults;
            this.gvResults.Name = "gvResults";
            this.gvResults.OptionsCustomization.AllowColumnMoving = false;
            this.gvResults.OptionsSelection.MultiSelect = true;
            this.gvResults.OptionsView.ColumnAutoWidth = false;
            this.gvResults.OptionsView.ShowGroupPanel = false;
            this.gvResults.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvResults_RowCellStyle);
            this.gvResults.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResults_CustomColumnDisplayText);
            // 
            // riUpc
            // 
            this.riUpc.AutoHeight = false;
            this.riUpc.Name = "riUpc";
            this.riUpc.SingleClick = true;
            this.riUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpc_OpenLink);
            // 
            // ghResults
            // 
            this.ghResults.CurrentLayoutName = null;
            this.ghResults.EmptyGridText = "No data to display";
            this.ghResults.FindPanelVisible = false;
            this.ghResults.GridControl = this.grdResults;
            this.ghResults.NamedLayouts = null;
            this.ghResults.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.ghResults.UserConfig = null;
            // 
            // SupplierCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdResults);
            this.Controls.Add(this.pnlVendors);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SupplierCompare";
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.SupplierCompare_RestoreUISettings);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlVendors, 0);
            this.Controls.SetChildIndex(this.grdResults, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStoreId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVendors)).EndInit();
            this.pnlVendors.ResumeLayout(false);
            this.pnlVendors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
