/*
 * Shows items sold within a date range that have no product location, for the checked
 * subdepartments and stores, on two tabs: item rows and per-store, per-department counts. On load,
 * both date editors default to yesterday, the department tree fills from the "Dw" connection and
 * gets its configured default checks, and the store tree is shown only at a chain HQ. Refresh
 * sends the tree selections, the dates and the excluded-vendor setting to the
 * ItemSalesWithoutLocation procedure and binds its two result sets to the grids. Clicking a UPC
 * opens item maintenance for that code, in the HQ or store variant.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CydeRex.Shared.Args;
using static CydeRex.Settings;
using WELVANIX.Framework;
using CydeRex.Hq.Args;
using CydeRex.Reports;
using CydeRex.Store.Args;

namespace CydeRex.Shared
{
    /// <summary>
    /// Plugin registered with a caption, icons, the "Item Review" security role and
    /// SalesWithNoLocationStartArgs as the start-argument type the host passes to the constructor.
    /// </summary>
    [SmallImage("signpost_warning_16"), LargeImage("signpost_warning_32")]
    [Caption("Items Sold No Loc.")]
    [SecurityRole("Item Review")]
    [StartArgsType(typeof(SalesWithNoLocationStartArgs))]
    public class SalesWithNoLocation : PluginModule
    {
        /// <summary>
        /// Args is assigned before InitializeComponent builds the designer controls.
        /// </summary>
        public SalesWithNoLocation(SalesWithNoLocationStartArgs args)
        {
            Args = args;
            InitializeComponent();
        }
        #region Private vars
        /// <summary>
        /// Grid helpers that set the empty-grid text, print margins and print headers; only the
        /// item helper adds its own print header text.
        /// </summary>
        private XtraGridHelper itemGridHelper;
        private XtraGridHelper summaryGridHelper;
        /// <summary>
        /// Typed dataset bound at design time through the "Items" and "Counts" data members;
        /// refresh replaces both grids' DataSource with the procedure's tables, so column
        /// FieldNames must match that output.
        /// </summary>
        private s3_procItemSalesWithoutLocation s3_procItemSalesWithoutLocation1;
        private DevExpress.XtraGrid.Columns.GridColumn colstore_key;
        private DevExpress.XtraGrid.Columns.GridColumn colshort_name;
        private DevExpress.XtraGrid.Columns.GridColumn colsales_quantity;
        private DevExpress.XtraGrid.Columns.GridColumn colproduct_key;
        private DevExpress.XtraGrid.Columns.GridColumn colupc;
        private DevExpress.XtraGrid.Columns.GridColumn colbrand_name;
        private DevExpress.XtraGrid.Columns.GridColumn colitem_description;
        private DevExpress.XtraGrid.Columns.GridColumn colproduct_size;
        private DevExpress.XtraGrid.Columns.GridColumn colunit_of_measure;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartment_key;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartment_name;
        private DevExpress.XtraGrid.Columns.GridColumn colsubdepartment_key;
        private DevExpress.XtraGrid.Columns.GridColumn colsubdepartment_name;
        private DevExpress.XtraGrid.Columns.GridColumn colproduct_type_code;
        private DevExpress.XtraGrid.Columns.GridColumn colproduct_type_desc;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_date_key;
        private DevExpress.XtraGrid.Columns.GridColumn colchange_date_key;
        private DevExpress.XtraGrid.Columns.GridColumn coldelete_date_key;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_subdept;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_category;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_section;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_family;
        private DevExpress.XtraGrid.Columns.GridColumn colwic_print_restrict;
        private DevExpress.XtraGrid.Columns.GridColumn colnielsen_class_code;
        private DevExpress.XtraGrid.Columns.GridColumn colbakery_mix_type;
        private DevExpress.XtraGrid.Columns.GridColumn colbakery_mix_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colbakery_mix_uom_code;
        private DevExpress.XtraGrid.Columns.GridColumn colbakery_transfer_adjustment;
        /// <summary>
        /// Summary-tab columns carry a "1" suffix because they bind the same field names as the
        /// item-tab columns.
        /// </summary>
        private GridColumn colstore_key1;
        private GridColumn colshort_name1;
        private GridColumn coldepartment_key1;
        private GridColumn coldepartment_name1;
        private GridColumn colhow_many;
        /// <summary>
        /// Date editors whose EditValue refresh turns into integer date keys.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem startDateBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem endDateBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riStores;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpc;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riStoreGridLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn storeKeyGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn shortNameGridCol;
        private GridColumn colproduct_status_desc;
        #endregion
        #region Private methods
        /// <summary>
        /// Runs once when the module loads and prepares the filter controls before any refresh.
        /// </summary>
        private void SalesWithNoLocation_Load(object sender, EventArgs e)
        {
            // Start and end both default to yesterday, so the first refresh covers one day.
            startDateBarEditItem.EditValue = endDateBarEditItem.EditValue = DateTime.Today.AddDays(-1);

            string sql = string.Empty;

            //these are the store keys. If HQ get all the store keys , not the current store the user is connected to.
            if (Licensing.StoreType == StoreType.ChainHq)
                sql = "select StoreId, CAST(StoreId AS VARCHAR(4)) + '-' + StoreCity AS ShortName from storeconfig WHERE storeid <> @storeId  order by storeid";
            else
                sql = "select StoreId, CAST(StoreId AS VARCHAR(4)) + '-' + StoreCity AS ShortName from storeconfig WHERE storeid = @storeId  order by storeid";

            DataTable storeDataTable = this.ExecuteDataTable(CommandType.Text, sql, new SqlParameter("@storeId", CydeRex.Settings.Shared.StoreNumber));

            using (SqlConnection sConn = NewConnection("Dw"))
            {
                // Subdepartments can only be checked after the tree has loaded its departments
                // through this connection.
                dwDepartmentTree1.LoadDepartments(sConn);

                dwDepartmentTree1.CheckSubdepartments(CydeRex.Settings.Shared.ItemSalesWithoutLocationDefaultSubdepartments);

                // Only a chain HQ picks stores; other store types hide the store tree and its
                // splitter, and refresh uses this store's own number instead.
                if (Licensing.StoreType == StoreType.ChainHq)
                {
                    dwStoreTree1.LoadStores(sConn);
                }
                else
                {
                    dwStoreTree1.Visible = false;
                    splitterControl1.Visible = false;
                }
            }

        }
        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Reruns the query with the current filters and rebinds both grids.
        /// </summary>
        private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (new CursorChanger())
            {
                // The conditional casts to object so its two branches share one type: checked
                // store keys at HQ, the configured store number elsewhere. Dates become yyyyMMdd
                // integers, eight digits with the year first, so later days compare larger. A null
                // EditValue formats to an empty string, which int.Parse rejects with a
                // FormatException.
                var parameters = new[]{
                    // pass in the subdepartment keys, the store keys.
                    new SqlParameter("@subdeptKeys", dwDepartmentTree1.CheckedSubdepartmentKeys),
                    new SqlParameter("@stores", Licensing.StoreType == StoreType.ChainHq ?                  (object)dwStoreTree1.CheckedStoreKeys : CydeRex.Settings.Shared.StoreNumber),
                    new SqlParameter("@startDateKey", int.Parse(string.Format("{0:yyyyMMdd}", startDateBarEditItem.EditValue))),
                    new SqlParameter("@endDateKey", int.Parse(string.Format("{0:yyyyMMdd}", endDateBarEditItem.EditValue))),
                    new SqlParameter("@excludedVendors", CydeRex.Settings.Shared.ItemSalesWithoutLocationExcludedVendors)
                };
                //fill the dataset.
                DataSet ds = ExecuteDataset("Dw", CommandType.StoredProcedure, "ItemSalesWithoutLocation",
                parameters);
                // The procedure's first result set holds the counts and the second the item rows;
                // swapping their order would bind each table to the wrong grid.
                summaryGrid.DataSource = ds.Tables[0];
                itemGrid.DataSource = ds.Tables[1];
            }
        }
        /// <summary>
        /// Opens item maintenance for the clicked UPC, using the store-type check seen in load and
        /// refresh.
        /// </summary>
        private void riUpc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // HQ opens the chain item editor; Cash and Main stores open the store item editor; any
            // other store type opens nothing.
            if (Licensing.StoreType == StoreType.ChainHq)
            {
                UIController.CreatePlugin(new ItemMaintStartArgs(e.EditValue.ToString()), false);
            }
            else if (Licensing.StoreType == StoreType.Cash)
            {
                UIController.CreatePlugin(new StoreItemMaintStartArgs(e.EditValue.ToString()), false);
            }
            else if (Licensing.StoreType == StoreType.Main)
            {
                UIController.CreatePlugin(new StoreItemMaintStartArgs(e.EditValue.ToString()), false);
            }

            // Set in every branch, so the hyperlink editor never takes its own link action.
            e.Handled = true;
        }   
        #endregion
        #region Event handlers
        /// <summary>
        /// This is used on the items tab. Formats the UPC column.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //Skip summary rows
            if (sender.GetRowHandle(e.ListSourceRowIndex) < 0)
                return;


            // A negative row handle marks a non-data row and is skipped above; only the UPC column
            // is reformatted, while the grid value itself is unchanged.
            if (e.Column == colupc)
                e.DisplayText = WELVANIX.Common.StringUtils.FormatUpc(e.Value.ToString());
        }
        /// <summary>
        /// Fills the right side of the printed item-grid header.
        /// </summary>
        private void itemGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            // Two lines: the checked department names, then the checked store keys.
            e.HeaderCRightText = string.Format("{0}\r\n{1}", dwDepartmentTree1.CheckedDepartmentNames, dwStoreTree1.CheckedStoreKeys);
        }
        #endregion
        #region INIT
        /// <summary>
        /// The item grid sits on the "Items" tab and the summary grid on the "Summary Counts" tab;
        /// each shows a footer with a UPC count or a how_many sum.
        /// </summary>
        private DevExpress.XtraGrid.GridControl itemGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView itemGridView;
        private DevExpress.XtraGrid.GridControl summaryGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView summaryGridView;
        /// <summary>
        /// Hosts the top toolbar that holds Close, the two date editors and Refresh.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Left pane of the split container: the department tree fills it and the store tree docks
        /// at the bottom, with a splitter between them.
        /// </summary>
        private DwDepartmentTree dwDepartmentTree1;
        private DwStoreTree dwStoreTree1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, so the grid helpers and
            // bar manager created with it are released together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class gets the call in both cases, whatever this method did.
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.s3_procItemSalesWithoutLocation1 = new CydeRex.Shared.s3_procItemSalesWithoutLocation();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colstore_key = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshort_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsales_quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproduct_key = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colupc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colbrand_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitem_description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproduct_size = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunit_of_measure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartment_key = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartment_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubdepartment_key = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubdepartment_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproduct_type_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproduct_type_desc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproduct_status_desc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_date_key = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchange_date_key = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldelete_date_key = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnc_subdept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnc_category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnc_section = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnc_family = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwic_print_restrict = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnielsen_class_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbakery_mix_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbakery_mix_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbakery_mix_uom_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbakery_transfer_adjustment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.summaryGrid = new DevExpress.XtraGrid.GridControl();
            this.summaryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colstore_key1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshort_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartment_key1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartment_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhow_many = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.startDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.endDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.riStores = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemCheckedComboBoxEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.riStoreGridLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.storeKeyGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shortNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.dwDepartmentTree1 = new CydeRex.Shared.DwDepartmentTree();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.dwStoreTree1 = new CydeRex.Shared.DwStoreTree();
            this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.summaryGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s3_procItemSalesWithoutLocation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStores.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStoreGridLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // itemGrid
            // 
            this.itemGrid.DataMember = "Items";
            this.itemGrid.DataSource = this.s3_procItemSalesWithoutLocation1;
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.Location = new System.Drawing.Point(0, 0);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpc});
            this.itemGrid.Size = new System.Drawing.Size(792, 568);
            this.itemGrid.TabIndex = 0;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            // 
            // s3_procItemSalesWithoutLocation1
            // 
            this.s3_procItemSalesWithoutLocation1.DataSetName = "s3_procItemSalesWithoutLocation";
            this.s3_procItemSalesWithoutLocation1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // itemGridView
            // 
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colstore_key,
            this.colshort_name,
            this.colsales_quantity,
            this.colproduct_key,
            this.colupc,
            this.colbrand_name,
            this.colitem_description,
            this.colproduct_size,
            this.colunit_of_measure,
            this.coldepartment_key,
            this.coldepartment_name,
            this.colsubdepartment_key,
            this.colsubdepartment_name,
            this.colproduct_type_code,
            this.colproduct_type_desc,
            this.colproduct_status_desc,
            this.colcreate_date_key,
            this.colchange_date_key,
            this.coldelete_date_key,
            this.colnc_subdept,
            this.colnc_category,
            this.colnc_section,
            this.colnc_family,
            this.colwic_print_restrict,
            this.colnielsen_class_code,
            this.colbakery_mix_type,
            this.colbakery_mix_amount,
            this.colbakery_mix_uom_code,
            this.colbakery_transfer_adjustment});
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.itemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemGridView.OptionsView.ColumnAutoWidth = false;
            this.itemGridView.OptionsView.ShowFooter = true;
            this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemGridView_CustomColumnDisplayText);
            // 
            // colstore_key
            // 
            this.colstore_key.Caption = "Store #";
            this.colstore_key.FieldName = "store_key";
            this.colstore_key.Name = "colstore_key";
            this.colstore_key.OptionsColumn.AllowEdit = false;
            this.colstore_key.Visible = true;
            this.colstore_key.VisibleIndex = 0;
            this.colstore_key.Width = 58;
            // 
            // colshort_name
            // 
            this.colshort_name.Caption = "Store Name";
            this.colshort_name.FieldName = "short_name";
            this.colshort_name.Name = "colshort_name";
            this.colshort_name.OptionsColumn.AllowEdit = false;
            this.colshort_name.Visible = true;
            this.colshort_name.VisibleIndex = 1;
            this.colshort_name.Width = 77;
            // 
            // colsales_quantity
            // 
            this.colsales_quantity.Caption = "Sales Qty";
            this.colsales_quantity.FieldName = "sales_quantity";
            this.colsales_quantity.Name = "colsales_quantity";
            this.colsales_quantity.OptionsColumn.AllowEdit = false;
            this.colsales_quantity.Visible = true;
            this.colsales_quantity.VisibleIndex = 13;
            this.colsales_quantity.Width = 64;
            // 
            // colproduct_key
            // 
            this.colproduct_key.Caption = "product_key";
            this.colproduct_key.FieldName = "product_key";
            this.colproduct_key.Name = "colproduct_key";
            this.colproduct_key.OptionsColumn.AllowEdit = false;
            this.colproduct_key.Width = 70;
            // 
            // colupc
            // 
            this.colupc.Caption = "Upc";
            this.colupc.ColumnEdit = this.riUpc;
            this.colupc.FieldName = "upc";
            this.colupc.Name = "colupc";
            this.colupc.SummaryItem.DisplayFormat = "{0:n0} items";
            this.colupc.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colupc.Visible = true;
            this.colupc.VisibleIndex = 2;
            this.colupc.Width = 117;
            // 
            // riUpc
            // 
            this.riUpc.AutoHeight = false;
            this.riUpc.Name = "riUpc";
            this.riUpc.SingleClick = true;
            this.riUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpc_OpenLink);
            // 
            // colbrand_name
            // 
            this.colbrand_name.Caption = "Brand";
            this.colbrand_name.FieldName = "brand_name";
            this.colbrand_name.Name = "colbrand_name";
            this.colbrand_name.OptionsColumn.AllowEdit = false;
            this.colbrand_name.Visible = true;
            this.colbrand_name.VisibleIndex = 3;
            this.colbrand_name.Width = 102;
            // 
            // colitem_description
            // 
            this.colitem_description.Caption = "Description";
            this.colitem_description.FieldName = "item_description";
            this.colitem_description.Name = "colitem_description";
            this.colitem_description.OptionsColumn.AllowEdit = false;
            this.colitem_description.Visible = true;
            this.colitem_description.VisibleIndex = 4;
            this.colitem_description.Width = 98;
            // 
            // colproduct_size
            // 
            this.colproduct_size.Caption = "Size";
            this.colproduct_size.DisplayFormat.FormatString = "n2";
            this.colproduct_size.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colproduct_size.FieldName = "product_size";
            this.colproduct_size.Name = "colproduct_size";
            this.colproduct_size.OptionsColumn.AllowEdit = false;
            this.colproduct_size.Visible = true;
            this.colproduct_size.VisibleIndex = 5;
            this.colproduct_size.Width = 49;
            // 
            // colunit_of_measure
            // 
            this.colunit_of_measure.Caption = "Uom";
            this.colunit_of_measure.FieldName = "unit_of_measure";
            this.colunit_of_measure.Name = "colunit_of_measure";
            this.colunit_of_measure.OptionsColumn.AllowEdit = false;
            this.colunit_of_measure.Visible = true;
            this.colunit_of_measure.VisibleIndex = 6;
            this.colunit_of_measure.Width = 45;
            // 
            // coldepartment_key
            // 
            this.coldepartment_key.Caption = "Dept. #";
            this.coldepartment_key.FieldName = "department_key";
            this.coldepartment_key.Name = "coldepartment_key";
            this.coldepartment_key.OptionsColumn.AllowEdit = false;
            this.coldepartment_key.Visible = true;
            this.coldepartment_key.VisibleIndex = 9;
            this.coldepartment_key.Width = 57;
            // 
            // coldepartment_name
            // 
            this.coldepartment_name.Caption = "Dept. Name";
            this.coldepartment_name.FieldName = "department_name";
            this.coldepartment_name.Name = "coldepartment_name";
            this.coldepartment_name.OptionsColumn.AllowEdit = false;
            this.coldepartment_name.Visible = true;
            this.coldepartment_name.VisibleIndex = 10;
            this.coldepartment_name.Width = 76;
            // 
            // colsubdepartment_key
            // 
            this.colsubdepartment_key.Caption = "Subdept #";
            this.colsubdepartment_key.FieldName = "subdepartment_key";
            this.colsubdepartment_key.Name = "colsubdepartment_key";
            this.colsubdepartment_key.OptionsColumn.AllowEdit = false;
            this.colsubdepartment_key.Visible = true;
            this.colsubdepartment_key.VisibleIndex = 11;
            this.colsubdepartment_key.Width = 60;
            // 
            // colsubdepartment_name
            // 
            this.colsubdepartment_name.Caption = "Subdept Name";
            this.colsubdepartment_name.FieldName = "subdepartment_name";
            this.colsubdepartment_name.Name = "colsubdepartment_name";
            this.colsubdepartment_name.OptionsColumn.AllowEdit = false;
            this.colsubdepartment_name.Visible = true;
            this.colsubdepartment_name.VisibleIndex = 12;
            this.colsubdepartment_name.Width = 125;
            // 
            // colproduct_type_code
            // 
            this.colproduct_type_code.Caption = "product_type_code";
            this.colproduct_type_code.FieldName = "product_type_code";
            this.colproduct_type_code.Name = "colproduct_type_code";
            this.colproduct_type_code.OptionsColumn.AllowEdit = false;
            this.colproduct_type_code.Width = 104;
            // 
            // colproduct_type_desc
            // 
            this.colproduct_type_desc.Caption = "Product Type";
            this.colproduct_type_desc.FieldName = "product_type_desc";
            this.colproduct_type_desc.Name = "colproduct_type_desc";
            this.colproduct_type_desc.OptionsColumn.AllowEdit = false;
            this.colproduct_type_desc.Visible = true;
            this.colproduct_type_desc.VisibleIndex = 7;
            this.colproduct_type_desc.Width = 92;
            // 
            // colproduct_status_desc
            // 
            this.colproduct_status_desc.Caption = "Product Status";
            this.colproduct_status_desc.FieldName = "product_status_desc";
            this.colproduct_status_desc.Name = "colproduct_status_desc";
            this.colproduct_status_desc.OptionsColumn.AllowEdit = false;
            this.colproduct_status_desc.Visible = true;
            this.colproduct_status_desc.VisibleIndex = 8;
            this.colproduct_status_desc.Width = 84;
            // 
            // colcreate_date_key
            // 
            this.colcreate_date_key.Caption = "create_date_key";
            this.colcreate_date_key.FieldName = "create_date_key";
            this.colcreate_date_key.Name = "colcreate_date_key";
            this.colcreate_date_key.OptionsColumn.AllowEdit = false;
            this.colcreate_date_key.Width = 92;
            // 
            // colchange_date_key
            // 
            this.colchange_date_key.Caption = "change_date_key";
            this.colchange_date_key.FieldName = "change_date_key";
            this.colchange_date_key.Name = "colchange_date_key";
            this.colchange_date_key.OptionsColumn.AllowEdit = false;
            this.colchange_date_key.Width = 106;
            // 
            // coldelete_date_key
            // 
            this.coldelete_date_key.Caption = "delete_date_key";
            this.coldelete_date_key.FieldName = "delete_date_key";
            this.coldelete_date_key.Name = "coldelete_date_key";
            this.coldelete_date_key.OptionsColumn.AllowEdit = false;
            this.coldelete_date_key.Width = 101;
            // 
            // colnc_subdept
            // 
            this.colnc_subdept.Caption = "nc_subdept";
            this.colnc_subdept.FieldName = "nc_subdept";
            this.colnc_subdept.Name = "colnc_subdept";
            this.colnc_subdept.OptionsColumn.AllowEdit = false;
            this.colnc_subdept.Width = 76;
            // 
            // colnc_category
            // 
            this.colnc_category.Caption = "nc_category";
            this.colnc_category.FieldName = "nc_category";
            this.colnc_category.Name = "colnc_category";
            this.colnc_category.OptionsColumn.AllowEdit = false;
            this.colnc_category.Width = 80;
            // 
            // colnc_section
            // 
            this.colnc_section.Caption = "nc_section";
            this.colnc_section.FieldName = "nc_section";
            this.colnc_section.Name = "colnc_section";
            this.colnc_section.OptionsColumn.AllowEdit = false;
            this.colnc_section.Width = 71;
            // 
            // colnc_family
            // 
            this.colnc_family.Caption = "nc_family";
            this.colnc_family.FieldName = "nc_family";
            this.colnc_family.Name = "colnc_family";
            this.colnc_family.OptionsColumn.AllowEdit = false;
            this.colnc_family.Width = 65;
            // 
            // colwic_print_restrict
            // 
            this.colwic_print_restrict.Caption = "wic_print_restrict";
            this.colwic_print_restrict.FieldName = "wic_print_restrict";
            this.colwic_print_restrict.Name = "colwic_print_restrict";
            this.colwic_print_restrict.OptionsColumn.AllowEdit = false;
            this.colwic_print_restrict.Width = 103;
            // 
            // colnielsen_class_code
            // 
            this.colnielsen_class_code.Caption = "nielsen_class_code";
            this.colnielsen_class_code.FieldName = "nielsen_class_code";
            this.colnielsen_class_code.Name = "colnielsen_class_code";
            this.colnielsen_class_code.OptionsColumn.AllowEdit = false;
            this.colnielsen_class_code.Width = 111;
            // 
            // colbakery_mix_type
            // 
            this.colbakery_mix_type.Caption = "bakery_mix_type";
            this.colbakery_mix_type.FieldName = "bakery_mix_type";
            this.colbakery_mix_type.Name = "colbakery_mix_type";
            this.colbakery_mix_type.OptionsColumn.AllowEdit = false;
            this.colbakery_mix_type.Width = 103;
            // 
            // colbakery_mix_amount
            // 
            this.colbakery_mix_amount.Caption = "bakery_mix_amount";
            this.colbakery_mix_amount.FieldName = "bakery_mix_amount";
            this.colbakery_mix_amount.Name = "colbakery_mix_amount";
            this.colbakery_mix_amount.OptionsColumn.AllowEdit = false;
            this.colbakery_mix_amount.Width = 117;
            // 
            // colbakery_mix_uom_code
            // 
            this.colbakery_mix_uom_code.Caption = "bakery_mix_uom_code";
            this.colbakery_mix_uom_code.FieldName = "bakery_mix_uom_code";
            this.colbakery_mix_uom_code.Name = "colbakery_mix_uom_code";
            this.colbakery_mix_uom_code.OptionsColumn.AllowEdit = false;
            this.colbakery_mix_uom_code.Width = 130;
            // 
            // colbakery_transfer_adjustment
            // 
            this.colbakery_transfer_adjustment.Caption = "bakery_transfer_adjustment";
            this.colbakery_transfer_adjustment.FieldName = "bakery_transfer_adjustment";
            this.colbakery_transfer_adjustment.Name = "colbakery_transfer_adjustment";
            this.colbakery_transfer_adjustment.OptionsColumn.AllowEdit = false;
            this.colbakery_transfer_adjustment.Width = 158;
            // 
            // summaryGrid
            // 
            this.summaryGrid.DataMember = "Counts";
            this.summaryGrid.DataSource = this.s3_procItemSalesWithoutLocation1;
            this.summaryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryGrid.Location = new System.Drawing.Point(0, 0);
            this.summaryGrid.MainView = this.summaryGridView;
            this.summaryGrid.Name = "summaryGrid";
            this.summaryGrid.Size = new System.Drawing.Size(792, 568);
            this.summaryGrid.TabIndex = 1;
            this.summaryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.summaryGridView});
            // 
            // summaryGridView
            // 
            this.summaryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colstore_key1,
            this.colshort_name1,
            this.coldepartment_key1,
            this.coldepartment_name1,
            this.colhow_many});
            this.summaryGridView.GridControl = this.summaryGrid;
            this.summaryGridView.Name = "summaryGridView";
            this.summaryGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.summaryGridView.OptionsBehavior.Editable = false;
            this.summaryGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.summaryGridView.OptionsView.ColumnAutoWidth = false;
            this.summaryGridView.OptionsView.ShowFooter = true;
            this.summaryGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colstore_key1, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldepartment_key1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colstore_key1
            // 
            this.colstore_key1.Caption = "Store #";
            this.colstore_key1.FieldName = "store_key";
            this.colstore_key1.Name = "colstore_key1";
            this.colstore_key1.Visible = true;
            this.colstore_key1.VisibleIndex = 0;
            this.colstore_key1.Width = 74;
            // 
            // colshort_name1
            // 
            this.colshort_name1.Caption = "Short Name";
            this.colshort_name1.FieldName = "short_name";
            this.colshort_name1.Name = "colshort_name1";
            this.colshort_name1.Visible = true;
            this.colshort_name1.VisibleIndex = 1;
            this.colshort_name1.Width = 78;
            // 
            // coldepartment_key1
            // 
            this.coldepartment_key1.Caption = "Dept #";
            this.coldepartment_key1.FieldName = "department_key";
            this.coldepartment_key1.Name = "coldepartment_key1";
            this.coldepartment_key1.Visible = true;
            this.coldepartment_key1.VisibleIndex = 2;
            this.coldepartment_key1.Width = 63;
            // 
            // coldepartment_name1
            // 
            this.coldepartment_name1.Caption = "Dept Name";
            this.coldepartment_name1.FieldName = "department_name";
            this.coldepartment_name1.Name = "coldepartment_name1";
            this.coldepartment_name1.Visible = true;
            this.coldepartment_name1.VisibleIndex = 3;
            this.coldepartment_name1.Width = 244;
            // 
            // colhow_many
            // 
            this.colhow_many.Caption = "Count";
            this.colhow_many.FieldName = "how_many";
            this.colhow_many.Name = "colhow_many";
            this.colhow_many.SummaryItem.DisplayFormat = "{0:n0}";
            this.colhow_many.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colhow_many.Visible = true;
            this.colhow_many.VisibleIndex = 4;
            this.colhow_many.Width = 77;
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
            this.refreshButton,
            this.startDateBarEditItem,
            this.endDateBarEditItem});
            this.barManager1.MaxItemId = 7;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemDateEdit1,
            this.riStores,
            this.repositoryItemCheckedComboBoxEdit2,
            this.riStoreGridLookupEdit});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.startDateBarEditItem, "", false, true, true, 92, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.endDateBarEditItem, "", false, true, true, 98, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Tools";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // startDateBarEditItem
            // 
            this.startDateBarEditItem.Caption = "Start Date";
            this.startDateBarEditItem.Edit = this.repositoryItemDateEdit1;
            this.startDateBarEditItem.Id = 3;
            this.startDateBarEditItem.Name = "startDateBarEditItem";
            this.startDateBarEditItem.Width = 60;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // endDateBarEditItem
            // 
            this.endDateBarEditItem.Caption = "End Date";
            this.endDateBarEditItem.Edit = this.riStores;
            this.endDateBarEditItem.Id = 4;
            this.endDateBarEditItem.Name = "endDateBarEditItem";
            this.endDateBarEditItem.Width = 60;
            // 
            // riStores
            // 
            this.riStores.AutoHeight = false;
            this.riStores.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riStores.Name = "riStores";
            this.riStores.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Id = 1;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // repositoryItemCheckedComboBoxEdit2
            // 
            this.repositoryItemCheckedComboBoxEdit2.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit2.Name = "repositoryItemCheckedComboBoxEdit2";
            // 
            // riStoreGridLookupEdit
            // 
            this.riStoreGridLookupEdit.AutoHeight = false;
            this.riStoreGridLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riStoreGridLookupEdit.DisplayMember = "short_name";
            this.riStoreGridLookupEdit.Name = "riStoreGridLookupEdit";
            this.riStoreGridLookupEdit.NullText = "(All Stores)";
            this.riStoreGridLookupEdit.ValueMember = "store_key";
            this.riStoreGridLookupEdit.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.storeKeyGridCol,
            this.shortNameGridCol});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.storeKeyGridCol, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // storeKeyGridCol
            // 
            this.storeKeyGridCol.Caption = "Store #";
            this.storeKeyGridCol.FieldName = "store_key";
            this.storeKeyGridCol.Name = "storeKeyGridCol";
            this.storeKeyGridCol.Visible = true;
            this.storeKeyGridCol.VisibleIndex = 0;
            this.storeKeyGridCol.Width = 69;
            // 
            // shortNameGridCol
            // 
            this.shortNameGridCol.Caption = "Name";
            this.shortNameGridCol.Name = "shortNameGridCol";
            this.shortNameGridCol.Visible = true;
            this.shortNameGridCol.VisibleIndex = 1;
            this.shortNameGridCol.Width = 1141;
            // 
            // tabs
            // 
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedTabPage = this.xtraTabPage1;
            this.tabs.Size = new System.Drawing.Size(799, 597);
            this.tabs.TabIndex = 6;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.itemGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(792, 568);
            this.xtraTabPage1.Text = "Items";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.summaryGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(792, 568);
            this.xtraTabPage2.Text = "Summary Counts";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dwDepartmentTree1);
            this.splitContainerControl1.Panel1.Controls.Add(this.splitterControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.dwStoreTree1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tabs);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(974, 597);
            this.splitContainerControl1.SplitterPosition = 169;
            this.splitContainerControl1.TabIndex = 7;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // dwDepartmentTree1
            // 
            this.dwDepartmentTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dwDepartmentTree1.Location = new System.Drawing.Point(0, 0);
            this.dwDepartmentTree1.Name = "dwDepartmentTree1";
            this.dwDepartmentTree1.Size = new System.Drawing.Size(169, 345);
            this.dwDepartmentTree1.TabIndex = 0;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 345);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(169, 6);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // dwStoreTree1
            // 
            this.dwStoreTree1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dwStoreTree1.Location = new System.Drawing.Point(0, 351);
            this.dwStoreTree1.Name = "dwStoreTree1";
            this.dwStoreTree1.Size = new System.Drawing.Size(169, 246);
            this.dwStoreTree1.TabIndex = 1;
            // 
            // itemGridHelper
            // 
            this.itemGridHelper.CurrentLayoutName = null;
            this.itemGridHelper.EmptyGridText = "No data to display";
            this.itemGridHelper.GridControl = this.itemGrid;
            this.itemGridHelper.NamedLayouts = null;
            this.itemGridHelper.PersistFilters = true;
            this.itemGridHelper.PrintHeaderALeft = "Item Sales - Product Location Unassigned";
            this.itemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemGridHelper.UserConfig = null;
            this.itemGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.itemGridHelper_CustomHeaderFooter);
            // 
            // summaryGridHelper
            // 
            this.summaryGridHelper.CurrentLayoutName = null;
            this.summaryGridHelper.EmptyGridText = "No data to display";
            this.summaryGridHelper.GridControl = this.summaryGrid;
            this.summaryGridHelper.NamedLayouts = null;
            this.summaryGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.summaryGridHelper.UserConfig = null;
            // 
            // SalesWithNoLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SalesWithNoLocation";
            this.Size = new System.Drawing.Size(974, 623);
            this.Load += new System.EventHandler(this.SalesWithNoLocation_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s3_procItemSalesWithoutLocation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStores.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStoreGridLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
