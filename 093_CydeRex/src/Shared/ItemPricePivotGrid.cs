/*
 * Shows one grid row per UPC from the start args, with a column per store holding that store's
 * price. RefreshData loads flat price rows, one per item and store, either from the AppDb
 * product-tag pivot query on SmartPOS stores or from ProductService otherwise. It then folds them
 * into a product table keyed by UPC and binds that table to the grid. The color mapper it builds
 * over the store columns is read by RowCellStyle. Restoring UI settings triggers the first load,
 * and the Refresh button and both toggles reload the data.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using WELVANIX.UI;
using WELVANIX.Framework;
using WELVANIX.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using CydeRex.Shared.Biz;
using WELVANIX.UI.Controls;
using System.Drawing;
using System.Drawing.Printing;
using WELVANIX.Data;
using WELVANIX.Reports;

using CydeRex.Shared;
using CydeRex.Shared.Args;
using static CydeRex.Settings;
using CydeRex.Data.AppDb;

namespace CydeRex.Shared
{
    [Caption("Item Prices", "Item"), SmallImage("money")]
    [SecurityRole("Item Maintenance")]
    [ProhibitAutoStart]
    [StartArgsType(typeof(ItemPricePivotGridStartArgs))]
    public class ItemPricePivotGrid : PluginModule
    {
        /// <summary>
        /// Built over the bound product table on each refresh; it stays null until the first load,
        /// and RowCellStyle relies on that.
        /// </summary>
        DataTableColumnColorMapper _colorMapper;
        /// <summary>
        /// Flat price rows from the last query, with upc, store, price and descriptive fields;
        /// replaced on every refresh.
        /// </summary>
        DataTable _pricePivotRows;

        /// <summary>
        /// Backing field for the typed Args property.
        /// </summary>
        ItemPricePivotGridStartArgs _args = null;
        public ItemPricePivotGrid(ItemPricePivotGridStartArgs args)
        {
            // Args is set before InitializeComponent so the base module holds the start args
            // before any designer-wired handler can run.
            Args = args;
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base Args with the typed start args; the setter stores the same object in both
        /// places, so base and derived code see one value.
        /// </summary>
        public new  ItemPricePivotGridStartArgs Args
        {
            get 
            {
                return _args;
            }
            set 
            {
                base.Args = (StartArgs) ( _args=value );
            }
        }

        #region Data Handlers

       
        /// <summary>
        /// The grid helper is configured before the first RefreshData. The Only Differences toggle
        /// is hidden outside SmartPOS because only the SmartPOS query reads it.
        /// </summary>
        private void ItemPricePivotGrid_RestoreUISettings(object sender, EventArgs e)
        {
            itemGridHelper.ConfigureDefaultGroupSummary();
            itemGridHelper.ConfigureSimpleNavigator();
            if (Licensing.StoreType!=StoreType.SmartPOS) 
                this.bciOnlyDifferences.Visibility = BarItemVisibility.Never;
            RefreshData();
        }

        #endregion

        #region Handlers

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void printButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            itemGridHelper.PrintGrid();
        }

        #endregion

        #region Implementation

        

        void RefreshData ()
        {
            using (new CursorChanger())
            {
                using (AppDb db = new AppDb(base.NewConnection(), this.Name, null, false, true))
                {
                    ProductGroupService productGroupService = new ProductGroupService();
                    // The UPC list is turned into a temporary tag group whose id scopes both pivot
                    // queries.
                    int tagGroupId=productGroupService.CreateTemporaryTagGroup(Args.UpcList);

                    // On SmartPOS, the current states of both toggles are passed as query filters,
                    // so flipping either one changes which rows come back.
                    if (Licensing.StoreType == StoreType.SmartPOS)
                        _pricePivotRows = db.ProductTag.GetPivotPricing(tagGroupId, bciOnlyPosValid.Checked, bciOnlyDifferences.Checked);
                    else
                    {
                        ProductService productService = new ProductService();
                        _pricePivotRows = productService.GetItemPricePivotData(tagGroupId); 
                    }

                    // Collects each distinct store value, despite the name; these become the price
                    // columns.
                    ArrayList depts = new ArrayList();
                    int count = 0;
                    foreach (DataRow row in _pricePivotRows.Rows)
                    {
                        count++;

                        if(!depts.Contains(row["store"]))
                            depts.Add(row["store"]);
                    }
                    // Sorting puts the store columns in ascending order; the values must all be of
                    // one comparable type.
                    depts.Sort();

                    DataTable products = new DataTable();
                    products.Columns.Add("Upc", typeof(string));
                    products.Columns.Add("Brand", typeof(string));
                    products.Columns.Add("Description", typeof(string));
                    products.Columns.Add("Size", typeof(decimal));
                    products.Columns.Add("Uom", typeof(string));
                    products.Columns.Add("DepartmentId", typeof(System.Int16));
                    products.Columns.Add("DepartmentName", typeof(string));
                    // PricePoints exists only on SmartPOS, matching the extra field copied from
                    // the pivot rows below.
                    if (Licensing.StoreType == StoreType.SmartPOS)
                        products.Columns.Add("PricePoints", typeof(int));
                        
                    // Each store gets a string column named by its number, so store 12 becomes
                    // column "12". The cast means store values must be boxed Int16, or the loop
                    // throws InvalidCastException.
                    foreach (System.Int16 store in depts)
                        products.Columns.Add(string.Format("{0:g0}", store), typeof(string));

                    // Walking Args.UpcList keeps the grid rows in the caller's order; a UPC with
                    // no price rows gets no grid row.
                    foreach (String upc in Args.UpcList)
                    {
                        DataRow[] packs = _pricePivotRows.Select("upc='" + upc + "'");

                        if (packs.Length == 0)
                            continue;

                        // A UPC listed twice reuses its existing row, so its prices are written
                        // into the same cells again.
                        DataRow[] foundIn = products.Select("upc='" + packs[0]["upc"] + "'");

                        DataRow pvtRow;
                        if (foundIn.Length == 0)
                        {
                            // Descriptive columns are copied once, from the first price row for
                            // the UPC.
                            pvtRow = products.NewRow();

                            //Initialize the non-store columns, if the first occurrence
                            pvtRow["upc"] = packs[0]["upc"];
                            pvtRow["Brand"] = packs[0]["Brand"];
                            pvtRow["Description"] = packs[0]["Description"];
                            pvtRow["Size"] = packs[0]["Size"];
                            pvtRow["Uom"] = packs[0]["Uom"];
                            pvtRow["DepartmentId"] = packs[0]["DepartmentId"];
                            pvtRow["DepartmentName"] = packs[0]["DepartmentName"];
                            if (Licensing.StoreType == StoreType.SmartPOS)
                                pvtRow["PricePoints"] = packs[0]["PricePoints"];

                            products.Rows.Add(pvtRow);
                        }
                        else
                        {
                            pvtRow = foundIn[0];
                        }


                        // Each price row writes its price into its store's column. Stores with no
                        // price row stay DBNull, and if two rows share a store, the later one
                        // wins.
                        foreach (DataRow pack in packs)
                            pvtRow[string.Format("{0:g0}", pack["store"])] = pack["price"];
                    }

                    // The mapper is given the finished table so it can see every value in the
                    // store columns.
                    _colorMapper = new DataTableColumnColorMapper(products);

                    ArrayList columnsToColor = new ArrayList();
                    // ToString gives the same digits as the "{0:g0}" column names, so these names
                    // match the store columns.
                    foreach (Object depId in depts)
                        columnsToColor.Add(depId.ToString());

                    _colorMapper.ConfigureColumns(columnsToColor, 0);

                    // Binding comes last, so the mapper is ready by the time the grid first paints
                    // cells.
                    itemGrid.DataSource = products;
                }
            }
        }
        /// <summary>
        /// Before the first load there is no mapper, so default styling applies. Store columns get
        /// a background chosen from the cell value and centered text; all other columns are
        /// untouched.
        /// </summary>
        private void itemGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (_colorMapper == null)
                return;

            if (_colorMapper.IsConfiguredColumn(e.Column.FieldName))
            {
                e.Appearance.BackColor = e.Appearance.BackColor2 = _colorMapper.GetValueBackColor(itemGridView.GetRowCellValue(e.RowHandle, e.Column));
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }
        /// <summary>
        /// The selected UPCs, with groups expanded, are handed to SharedUtils to open for editing.
        /// </summary>
        private void bbiEditItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> upcList = GetSelectedItems();
            SharedUtils.HandleOpenUpcList(upcList);
        }

        /// <summary>
        /// Returns the selected rows' UPCs in selection order, without duplicates. A selected group
        /// row contributes each of its direct child rows, so selecting a department group picks up
        /// all of its items.
        /// </summary>
        private List<String> GetSelectedItems()
        {
            List<String> items = new List<string>();
            int[] rows = itemGridView.GetSelectedRows();
            foreach (int row in rows)
            {
                // Get the rows in this group
                if (itemGridView.IsGroupRow(row))
                {
                    int childCount = itemGridView.GetChildRowCount(row);

                    for(int currChildRow =0;currChildRow<childCount;currChildRow++)
                    {
                        int childRowHandle = itemGridView.GetChildRowHandle(row, currChildRow);

                        DataRow dataRow = itemGridView.GetDataRow(childRowHandle);
                        string upc = (string)dataRow["Upc"];

                        if(!items.Contains(upc))
                            items.Add(upc);
                    }
                }
                else
                {
                    DataRow dataRow = itemGridView.GetDataRow(row);
                    string upc = (string)dataRow["Upc"];

                    if(!items.Contains(upc))
                        items.Add(upc);
                }
            }

            return items;
        }

        private void btnSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            itemGridView.SelectAll();
        }

        /// <summary>
        /// Reloads because the toggle state is a query filter; outside SmartPOS the reload returns
        /// the same data.
        /// </summary>
        private void bciOnlyPosValid_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void biRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Formats UPC cells for display only; string.Format turns a null value into an empty
        /// string before formatting, and the stored value is unchanged.
        /// </summary>
        private void itemGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName.ToLower() == "upc")
                e.DisplayText = StringUtils.FormatUpc(string.Format("{0}", e.Value));
        }

        /// <summary>
        /// Reloads so the SmartPOS query reapplies the differences filter.
        /// </summary>
        private void bciOnlyDifferences_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }


        #endregion

        #region View

        /// <summary>
        /// Disposes the designer container and the components it owns.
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
        /// Designer setup that wires every handler, including RestoreUISettings, which performs the
        /// first load. Both toggles start checked, and the grid is read-only with multi-select on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPricePivotGrid));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.biRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.bciOnlyPosValid = new DevExpress.XtraBars.BarCheckItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditItems = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bciOnlyDifferences = new DevExpress.XtraBars.BarCheckItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).BeginInit();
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
            this.closeButton,
            this.printButton,
            this.bbiEditItems,
            this.btnSelectAll,
            this.bciOnlyPosValid,
            this.biRefresh,
            this.barButtonItem1,
            this.bciOnlyDifferences});
            this.barManager1.MaxItemId = 8;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 2";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biRefresh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciOnlyPosValid),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciOnlyDifferences),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiEditItems, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAll, true)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 2";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.ImageOptions.Image")));
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // biRefresh
            // 
            this.biRefresh.Caption = "Refresh";
            this.biRefresh.Id = 5;
            this.biRefresh.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.biRefresh.Name = "biRefresh";
            this.biRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biRefresh_ItemClick);
            // 
            // bciOnlyPosValid
            // 
            this.bciOnlyPosValid.BindableChecked = true;
            this.bciOnlyPosValid.Caption = "Only PosValid";
            this.bciOnlyPosValid.Checked = true;
            this.bciOnlyPosValid.Id = 4;
            this.bciOnlyPosValid.Name = "bciOnlyPosValid";
            this.bciOnlyPosValid.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciOnlyPosValid_CheckedChanged);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Id = 1;
            this.printButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("printButton.ImageOptions.Image")));
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // bbiEditItems
            // 
            this.bbiEditItems.Caption = "Edit Items";
            this.bbiEditItems.Id = 2;
            this.bbiEditItems.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.index;
            this.bbiEditItems.Name = "bbiEditItems";
            this.bbiEditItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditItems_ItemClick);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Caption = "Select All";
            this.btnSelectAll.Id = 3;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectAll_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(934, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 587);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(934, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 556);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(934, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 556);
            // 
            // itemGrid
            // 
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.Location = new System.Drawing.Point(0, 31);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.Size = new System.Drawing.Size(934, 556);
            this.itemGrid.TabIndex = 4;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            // 
            // itemGridView
            // 
            this.itemGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.itemGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.itemGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsBehavior.Editable = false;
            this.itemGridView.OptionsCustomization.AllowFilter = false;
            this.itemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.itemGridView.OptionsSelection.MultiSelect = true;
            this.itemGridView.OptionsView.ShowAutoFilterRow = true;
            this.itemGridView.OptionsView.ShowGroupPanel = false;
            this.itemGridView.OptionsView.ShowIndicator = false;
            this.itemGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.itemGridView_RowCellStyle);
            this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemGridView_CustomColumnDisplayText);
            // 
            // itemGridHelper
            // 
            this.itemGridHelper.CurrentLayoutName = null;
            this.itemGridHelper.EmptyGridText = "No data to display";
            this.itemGridHelper.FindPanelVisible = false;
            this.itemGridHelper.GridControl = this.itemGrid;
            this.itemGridHelper.NamedLayouts = null;
            this.itemGridHelper.PrintHeaderALeft = "Pricing Comparison";
            this.itemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemGridHelper.UserConfig = null;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem1.Caption = "Only Differences";
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // bciOnlyDifferences
            // 
            this.bciOnlyDifferences.BindableChecked = true;
            this.bciOnlyDifferences.Caption = "Only Differences";
            this.bciOnlyDifferences.Checked = true;
            this.bciOnlyDifferences.Id = 7;
            this.bciOnlyDifferences.Name = "bciOnlyDifferences";
            this.bciOnlyDifferences.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciOnlyDifferences_CheckedChanged);
            // 
            // ItemPricePivotGrid
            // 
            this.Controls.Add(this.itemGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ItemPricePivotGrid";
            this.Size = new System.Drawing.Size(934, 587);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.ItemPricePivotGrid_RestoreUISettings);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.itemGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer-created controls; itemGridHelper prints the grid and configures its summary and
        /// navigator.
        /// </summary>
        WELVANIX.UI.Controls.XtraGridHelper itemGridHelper;
        DevExpress.XtraGrid.GridControl itemGrid;
        DevExpress.XtraGrid.Views.Grid.GridView itemGridView;
        private System.ComponentModel.IContainer components;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar toolbar;
        private BarButtonItem closeButton;
        private BarButtonItem printButton;
        private BarButtonItem bbiEditItems;
        private BarButtonItem btnSelectAll;
        private BarCheckItem bciOnlyPosValid;
        private BarButtonItem biRefresh;
        private BarCheckItem bciOnlyDifferences;
        private BarButtonItem barButtonItem1;
        #endregion
    }
}
