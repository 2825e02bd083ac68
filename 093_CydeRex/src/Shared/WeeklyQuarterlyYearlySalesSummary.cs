/*
 * Shows week, quarter-to-date and year-to-date sales figures by department and subdepartment, read
 * from the "Dw" data source through a stored procedure. On Load the department-group and store
 * combos are filled. RestoreUISettings then uses the licensed store type to pick one of two grids,
 * with the chain HQ grid keeping per-store columns. After that, RefreshData reloads whichever grid
 * was picked whenever the period, group or store changes. The shared fields _currentGrid and
 * _currentGridView link these steps. Until RestoreUISettings sets them, every refresh returns
 * without querying. Printing chooses its grid by the same store-type test and adds a page header
 * built from the current selections.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SG = CydeRex.Settings;
using CydeRex.Shared.Args;
using System.Linq;

namespace CydeRex.Shared
{
    /// <summary>
    /// The plugin host reads these attributes for the caption, images, the security role required
    /// to open the screen and the type of start arguments it passes to the constructor.
    /// </summary>
    [Caption("Week/Qtr/Year Sales")]
    [SmallImage("chart_bar_16")]
    [LargeImage("chart_bar_32")]
    [SecurityRole("Sales Reports")]
    [StartArgsType(typeof(WeeklyQuarterlyYearlySalesSummaryStartArgs))]
    public class WeeklyQuarterlyYearlySalesSummary : PluginModule
    {
        /// <summary>
        /// Provides the selected year, week and date-range text used by the query, the display text
        /// and the print headers; its DateChanged event triggers a refresh.
        /// </summary>
        private DwPeriodChooser dwPeriodChooser1;
        private BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Bar salesSummaryToolbar;
        private BarButtonItem closeButton;
        private DevExpress.XtraGrid.GridControl reportGrid;
        private GridView reportGridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit datesPopupEditItem;
        private BarButtonItem printButton;
        private DevExpress.XtraGrid.Columns.GridColumn storeShortNameGridColumn;
        private GridColumn wkSalesDollarAmountGridColumn;
        private GridColumn wkItemCountGridColumn;
        private GridColumn wkCustomerCountGridColumn;
        private BarButtonItem refreshButton;
        private GridColumn wkAvgCustomerSaleGridColumn;
        private GridColumn wkAvgCustomerItemCountGridColumn;
        private GridColumn wkAvgItemPriceGridColumn;
        private GridColumn wkDistributionGridColumn;
        private GridColumn qtrSalesGridColumn;
        private GridColumn qtrItemsGridColumn;
        private GridColumn qtrCustomerCountGridColumn;
        private GridColumn qtrAvgCustomerSaleGridColumn;
        private GridColumn qtrAvgCustomerItemCount;
        private GridColumn qtrAvgItemPriceGridColumn;
        private GridColumn qtrDistributionGridColumn;
        private GridColumn yrSalesGridColumn;
        private GridColumn yrItemCountGridColumn;
        private GridColumn yrCustomerCountgridColumn;
        private GridColumn yrAvgCustomerSaleGridColumn;
        private GridColumn yrAvgCustomerItemCountGridColumn;
        private GridColumn yrAvgItemPriceGridColumn;
        private GridColumn yrDistributionGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn departmentNameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn subdepartmentNameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn departmentKeyGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn subdepartmentKeyGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn storeKeyGridColumn;
        private XtraGridHelper reportGridHelper;
        private PanelControl panelControl1;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage hqTab;
        private DevExpress.XtraTab.XtraTabPage storeTab;
        private GridControl storeReportGrid;
        private GridView storeReportGridView;
        private GridColumn gcStoreDepartmentKey;
        private GridColumn gcStoreDepartmentName;
        private GridColumn gcStoreSubdepartmentKey;
        private GridColumn gcStoreSubdepartmentName;
        private GridColumn gcStoreWkSalesDollarAmount;
        private GridColumn gcStoreWkItemCount;
        private GridColumn gcStoreWkCustomerCount;
        private GridColumn gcStoreWkAvgCustSale;
        private GridColumn gcStoreWkAvgCustItems;
        private GridColumn gcStoreWkAvgItemPrice;
        private GridColumn gcStoreWkDist;
        private GridColumn gcStoreQtdSalesDollarAmount;
        private GridColumn gcStoreQtdItemCount;
        private GridColumn gcStoreQtdCustomerCount;
        private GridColumn gcStoreQtdAvgCustSale;
        private GridColumn gcStoreQtdAvgCustItems;
        private GridColumn gcStoreQtdAvgItemPrice;
        private GridColumn gcStoreQtdDist;
        private GridColumn gcStoreYtdSalesDollarAmount;
        private GridColumn gcStoreYtdItemCount;
        private GridColumn gcStoreYtdCustomerCount;
        private GridColumn gcStoreYtdAvgCustSale;
        private GridColumn gcStoreYtdAvgCustItems;
        private GridColumn gcStoreYtdAvgItemPrice;
        private GridColumn gcStoreYtdDist;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private XtraGridHelper storeReportGridHelper;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ComboBoxEdit deptGroupComboBoxEdit;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cboStores;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraBars.BarButtonItem printBarButton;
        /// <summary>
        /// The grid and view that RefreshData loads and the expand/collapse handlers act on; both
        /// stay null until RestoreUISettings picks the HQ or store pair.
        /// </summary>
        private GridControl _currentGrid = null;
        private GridView _currentGridView = null;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;

        /// <summary>
        /// Args is stored before InitializeComponent builds the controls, so it is already set when
        /// designer-wired events later fire.
        /// </summary>
        public WeeklyQuarterlyYearlySalesSummary(WeeklyQuarterlyYearlySalesSummaryStartArgs args)
        {
            this.Args = args;
            InitializeComponent();
        }

        void RefreshData()
        {
            // Refreshes triggered before RestoreUISettings has chosen a grid do nothing, including
            // the ones fired while the combos are first filled.
            if (_currentGrid == null)
                return;

            using (new CursorChanger())
            {
                // @storeKey starts as DBNull and is replaced only for a real store; choosing the
                // "(All Stores)" entry, whose key is 0, leaves it DBNull.
                var prms = new SqlParameter[]
                    {
                        new SqlParameter("@year", dwPeriodChooser1.SelectedYear),
                        new SqlParameter("@week", dwPeriodChooser1.SelectedWeek),
                        new SqlParameter("@group", deptGroupComboBoxEdit.Text),
                        new SqlParameter("@storeKey", DBNull.Value)
                    };

                // Reads the key from the selected store item, so cboStores must already hold a
                // selection when this runs.
                var storeKey = GetStoreKey();

                if (storeKey > 0)
                    prms[3].Value = storeKey;

                var data = ExecuteDataTable("Dw",
                                            CommandType.StoredProcedure,
                                            "s3_dw_wtd_qtd_ytd_subdepartment",
                                            prms);

                // Assigning a new DataTable replaces the previous results. Groups are then
                // expanded so the detail rows show without the user opening each group.
                _currentGrid.DataSource = data;
                _currentGridView.ExpandAllGroups();
            }
        }

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void datesPopupEditItem_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            // Builds the popup editor's text from the chooser; for year Y, week W and range text R
            // it reads "Year:Y, Week:W [R]".
            e.DisplayText = string.Format("Year:{0}, Week:{1} [{2}]", dwPeriodChooser1.SelectedYear, dwPeriodChooser1.SelectedWeek, dwPeriodChooser1.SelectedDateRangeText);
        }

        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void expandButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            _currentGridView.ExpandAllGroups();
        }

        private void collapseButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            _currentGridView.CollapseAllGroups();
        }

        private void WeeklyQuarterlyYearlySalesSummary_Load(object sender, EventArgs e)
        {
            // Setting EditValue here fires EditValueChanged, but that handler returns because
            // cboStores has no items until LoadStores runs.
            deptGroupComboBoxEdit.Properties.Items.Add(SG.Shared.Dw_DepartmentGroup1);
            deptGroupComboBoxEdit.Properties.Items.Add(SG.Shared.Dw_DepartmentGroup2);
            deptGroupComboBoxEdit.EditValue = SG.Shared.Dw_DepartmentGroup1;
            LoadStores();
        }

        private void reportGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            // Writes the same year/week/range text as the popup editor into the right side of the
            // helper's print header.
            e.HeaderCRightText = string.Format("Year:{0}, Week:{1} [{2}]", dwPeriodChooser1.SelectedYear, dwPeriodChooser1.SelectedWeek, dwPeriodChooser1.SelectedDateRangeText);
        }

        private void dwPeriodChooser1_DateChanged(object sender)
        {
            RefreshData();
        }

        private void reportGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Skips any row whose handle resolves to a negative value, so only data rows get the
            // combined key-and-name text.
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0)
                return;

            if (e.Column == subdepartmentKeyGridColumn)
            {
                var row = reportGridView.GetDataRow(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex));

                // Shows the key and the name in one cell. Key 12 with name "Produce" gives "12
                // Produce"; an empty name gives "12" once the trailing space is trimmed.
                e.DisplayText = string.Format("{0:g0} {1}", row["subdepartment_key"], row["subdepartment_name"]).Trim();
            }
            else if (e.Column == departmentKeyGridColumn)
            {
                var row = reportGridView.GetDataRow(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex));

                e.DisplayText = string.Format("{0:g0} {1}", row["department_key"], row["department_name"]).Trim();
            }
        }

        private void WeeklyQuarterlyYearlySalesSummary_RestoreUISettings(object sender, EventArgs e)
        {
            // Tab headers are hidden because each store type is shown only one tab, chosen below.
            tabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // The HQ grid has store columns and groups on two columns. The store grid has no store
            // columns and groups on one.
            if (SG.Licensing.StoreType == StoreType.ChainHq)
            {
                tabs.SelectedTabPage = hqTab;
                _currentGrid = reportGrid;
                _currentGridView = reportGridView;
            }
            else
            {
                tabs.SelectedTabPage = storeTab;
                _currentGrid = storeReportGrid;
                _currentGridView = storeReportGridView;
            }

            // Runs after the grid is chosen, so this is the first refresh that actually queries.
            RefreshData();
        }

        private void storeReportGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0)
                return;

            if (e.Column == gcStoreSubdepartmentKey)
            {
                var row = storeReportGridView.GetDataRow(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex));

                e.DisplayText = string.Format("{0:g0} {1}", row["subdepartment_key"], row["subdepartment_name"]).Trim();
            }
            else if (e.Column == gcStoreDepartmentKey)
            {
                var row = storeReportGridView.GetDataRow(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex));

                e.DisplayText = string.Format("{0:g0} {1}", row["department_key"], row["department_name"]).Trim();
            }
        }

        private void reportGrid_Click(object sender, EventArgs e)
        {

        }

        private void LoadStores()
        {
            // Clearing first means a reload never duplicates entries.
            cboStores.Properties.Items.Clear();

            string cmd = null;
            var prms = new SqlParameter[0];
            if (SG.Licensing.StoreType == StoreType.ChainHq)
            {
                // The HQ list adds a synthetic row with key 0 for "(All Stores)". Sorting by
                // store_key puts it first whenever the real keys are positive, so index 0 selects
                // every store.
                cmd = @"
                SELECT 
	                store_key, 
	                long_name 
                FROM 
	                store_dim 
                UNION SELECT 
	                0 as store_key, 
	                '(All Stores)' as long_name 
                ORDER BY 
	                store_key";
            }
            else
            {
                cmd = @"
                SELECT 
	                store_key, 
	                long_name 
                FROM 
	                store_dim 
                WHERE
                    store_key = @storeKey";
                // Outside HQ, only the configured store is listed; an unset store number is sent
                // as DBNull.
                prms = new SqlParameter[] { new SqlParameter("@storeKey", (object)SG.Shared.StoreNumber ?? DBNull.Value) };
            }

            var dt = this.ExecuteDataTable("Dw",
                                           CommandType.Text,
                                           cmd,
                                           prms);

            foreach (DataRow dr in dt.Rows)
            {
                // Both key and name are trimmed strings; GetStoreKey later converts the key back
                // to an int.
                var kvPair = new KeyValuePair(dr["store_key"].ToString().Trim(), dr["long_name"].ToString().Trim());

                cboStores.Properties.Items.Add(kvPair);
            }

            // Selecting index 0 fires SelectedIndexChanged, which calls RefreshData once the grid
            // has been chosen.
            cboStores.SelectedIndex = 0;
        }

        private void deptGroupComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Group changes are ignored until the store list is filled, because RefreshData needs
            // a selected store item.
            if (cboStores.Properties.Items.Count == 0)
                return;

            RefreshData();
        }

        private void cboStores_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void cboStores_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The combo's drop-down button has no tag; only the arrow buttons tagged "back" and
            // "forward" are handled.
            if (e.Button.Tag == null)
                return;

            if (e.Button.Tag.ToString() == "back")
            {
                // Stepping back wraps around. With three stores at index 0, "back" jumps to index
                // 2, and "forward" from index 2 returns to 0. Each index change triggers a
                // refresh.
                if (cboStores.SelectedIndex > 0)
                    cboStores.SelectedIndex--;
                else
                    cboStores.SelectedIndex = cboStores.Properties.Items.Count - 1;

            }
            else if (e.Button.Tag.ToString() == "forward")
            {
                if (cboStores.SelectedIndex < cboStores.Properties.Items.Count - 1)
                    cboStores.SelectedIndex++;
                else
                    cboStores.SelectedIndex = 0;
            }
        }

        private int GetStoreKey()
        {
            // Casts the selected combo item and parses its key, so the "(All Stores)" item yields
            // 0.
            var kvp = ((KeyValuePair)cboStores.SelectedItem);
            return Convert.ToInt32(kvp.Key.ToString());
        }

        private void printBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (new CursorChanger())
            {
                // Picks the grid by the same store-type test that RestoreUISettings uses, so the
                // printed grid is the one on screen.
                if (CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
                    printableComponentLink1.Component = reportGrid;
                else
                    printableComponentLink1.Component = storeReportGrid;

                printableComponentLink1.CreateDocument();
                // Applied after CreateDocument so the finished document is scaled to one page
                // wide.
                printingSystem1.Document.AutoFitToPagesWidth = 1;
                printableComponentLink1.ShowRibbonPreview(null);
            }
        }

        private void printableComponentLink1_CreateMarginalHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            // Zero width with one font line of height; AutoWidth on each brick sizes it to its
            // text.
            RectangleF rect = new RectangleF(0, 0, 0, e.Graph.Font.Height);

            // Draws three header items on one line: the date range on the left, the store name
            // centred and the department group on the right.
            var b = e.Graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.None, string.Format("Quarterly Sales:Breakdown for {0}", dwPeriodChooser1.SelectedDateRangeText), Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
            b.Alignment = DevExpress.XtraPrinting.BrickAlignment.Near;
            b.AutoWidth = true;

            b = e.Graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.None, string.Format("{0}", GetReportStoreName()), Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
            b.Alignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            b.AutoWidth = true;

            var deptGroup = string.Format("'{0}' Group ", deptGroupComboBoxEdit.Text);

            b = e.Graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.None, deptGroup, Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
            b.Alignment = DevExpress.XtraPrinting.BrickAlignment.Far;
            b.AutoWidth = true;
        }

        private string GetReportStoreName()
        {
            var storeKey = GetStoreKey();

            // Key 0 prints as "All Stores" instead of the combo text "(All Stores)".
            if (storeKey == 0)
                return "All Stores";
            else
                return cboStores.Text.Trim();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The components container owns the bar manager, both grid helpers and the
                // printing objects, so disposing it releases them as well.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Sales and count columns carry column sums and group sums in "n0"
        /// format. The average and distribution columns show "n2" values without sums. Period
        /// blocks are told apart by cell colour: week, quarter-to-date and year-to-date each have
        /// their own shade.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeeklyQuarterlyYearlySalesSummary));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.salesSummaryToolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.datesPopupEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dwPeriodChooser1 = new DwPeriodChooser();
            this.reportGrid = new DevExpress.XtraGrid.GridControl();
            this.reportGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.departmentKeyGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.departmentNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subdepartmentKeyGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subdepartmentNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.storeKeyGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.storeShortNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkSalesDollarAmountGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkItemCountGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkCustomerCountGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkAvgCustomerSaleGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkAvgCustomerItemCountGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkAvgItemPriceGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wkDistributionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qtrSalesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qtrItemsGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qtrCustomerCountGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qtrAvgCustomerSaleGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qtrAvgCustomerItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qtrAvgItemPriceGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qtrDistributionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yrSalesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yrItemCountGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yrCustomerCountgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yrAvgCustomerSaleGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yrAvgCustomerItemCountGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yrAvgItemPriceGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yrDistributionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.reportGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.deptGroupComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cboStores = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.hqTab = new DevExpress.XtraTab.XtraTabPage();
            this.storeTab = new DevExpress.XtraTab.XtraTabPage();
            this.storeReportGrid = new DevExpress.XtraGrid.GridControl();
            this.storeReportGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcStoreDepartmentKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreSubdepartmentKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreSubdepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreWkSalesDollarAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreWkItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreWkCustomerCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreWkAvgCustSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreWkAvgCustItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreWkAvgItemPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreWkDist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreQtdSalesDollarAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreQtdItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreQtdCustomerCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreQtdAvgCustSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreQtdAvgCustItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreQtdAvgItemPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreQtdDist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreYtdSalesDollarAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreYtdItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreYtdCustomerCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreYtdAvgCustSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreYtdAvgCustItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreYtdAvgItemPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreYtdDist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.storeReportGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datesPopupEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deptGroupComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.hqTab.SuspendLayout();
            this.storeTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storeReportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeReportGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeReportGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.salesSummaryToolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.printButton,
            this.refreshButton,
            this.printBarButton});
            this.barManager1.MaxItemId = 12;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.datesPopupEditItem,
            this.repositoryItemTextEdit1});
            this.salesSummaryToolbar.BarName = "Sales Summary";
            this.salesSummaryToolbar.DockCol = 0;
            this.salesSummaryToolbar.DockRow = 0;
            this.salesSummaryToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.salesSummaryToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printBarButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton)});
            this.salesSummaryToolbar.OptionsBar.DisableCustomization = true;
            this.salesSummaryToolbar.OptionsBar.DrawDragBorder = false;
            this.salesSummaryToolbar.OptionsBar.UseWholeRow = true;
            this.salesSummaryToolbar.Text = "Sales Summary";
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            this.printBarButton.Caption = "Print";
            this.printBarButton.Glyph = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printBarButton.Id = 11;
            this.printBarButton.Name = "printBarButton";
            this.printBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButton_ItemClick);
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Id = 3;
            this.refreshButton.ImageIndex = 2;
            this.refreshButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(880, 31);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 478);
            this.barDockControlBottom.Size = new System.Drawing.Size(880, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 447);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(880, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 447);
            this.printButton.Caption = "Print";
            this.printButton.Id = 2;
            this.printButton.ImageIndex = 9;
            this.printButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.printButton.Name = "printButton";
            this.printButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.datesPopupEditItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datesPopupEditItem.Name = "datesPopupEditItem";
            this.datesPopupEditItem.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Flat;
            this.datesPopupEditItem.PopupSizeable = false;
            this.datesPopupEditItem.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(this.datesPopupEditItem_QueryDisplayText);
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.dwPeriodChooser1.EndDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.Location = new System.Drawing.Point(312, 20);
            this.dwPeriodChooser1.Name = "dwPeriodChooser1";
            this.dwPeriodChooser1.SelectedDateRangeText = null;
            this.dwPeriodChooser1.SelectedPeriod = 0;
            this.dwPeriodChooser1.SelectedWeek = 0;
            this.dwPeriodChooser1.SelectedYear = 0;
            this.dwPeriodChooser1.Size = new System.Drawing.Size(439, 20);
            this.dwPeriodChooser1.StartDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.TabIndex = 0;
            this.dwPeriodChooser1.DateChanged += new DateChangedEventHandler(this.dwPeriodChooser1_DateChanged);
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.Location = new System.Drawing.Point(0, 0);
            this.reportGrid.MainView = this.reportGridView;
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit2});
            this.reportGrid.Size = new System.Drawing.Size(874, 373);
            this.reportGrid.TabIndex = 4;
            this.reportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.reportGridView});
            this.reportGrid.Click += new System.EventHandler(this.reportGrid_Click);
            this.reportGridView.Appearance.FooterPanel.BackColor = System.Drawing.SystemColors.Window;
            this.reportGridView.Appearance.FooterPanel.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.reportGridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.reportGridView.Appearance.GroupFooter.BackColor = System.Drawing.SystemColors.Window;
            this.reportGridView.Appearance.GroupFooter.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGridView.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 7F);
            this.reportGridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.reportGridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.reportGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.reportGridView.Appearance.GroupPanel.BackColor2 = System.Drawing.SystemColors.Window;
            this.reportGridView.Appearance.GroupRow.BackColor = System.Drawing.SystemColors.Window;
            this.reportGridView.Appearance.GroupRow.BackColor2 = System.Drawing.SystemColors.Window;
            this.reportGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 7F);
            this.reportGridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.reportGridView.Appearance.GroupRow.Options.UseFont = true;
            this.reportGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.reportGridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reportGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.reportGridView.ColumnPanelRowHeight = 30;
            this.reportGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.departmentKeyGridColumn,
            this.departmentNameGridColumn,
            this.subdepartmentKeyGridColumn,
            this.subdepartmentNameGridColumn,
            this.storeKeyGridColumn,
            this.storeShortNameGridColumn,
            this.wkSalesDollarAmountGridColumn,
            this.wkItemCountGridColumn,
            this.wkCustomerCountGridColumn,
            this.wkAvgCustomerSaleGridColumn,
            this.wkAvgCustomerItemCountGridColumn,
            this.wkAvgItemPriceGridColumn,
            this.wkDistributionGridColumn,
            this.qtrSalesGridColumn,
            this.qtrItemsGridColumn,
            this.qtrCustomerCountGridColumn,
            this.qtrAvgCustomerSaleGridColumn,
            this.qtrAvgCustomerItemCount,
            this.qtrAvgItemPriceGridColumn,
            this.qtrDistributionGridColumn,
            this.yrSalesGridColumn,
            this.yrItemCountGridColumn,
            this.yrCustomerCountgridColumn,
            this.yrAvgCustomerSaleGridColumn,
            this.yrAvgCustomerItemCountGridColumn,
            this.yrAvgItemPriceGridColumn,
            this.yrDistributionGridColumn});
            this.reportGridView.GridControl = this.reportGrid;
            this.reportGridView.GroupCount = 2;
            this.reportGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.reportGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_sales_dollar_amount", this.wkSalesDollarAmountGridColumn, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_item_count", this.wkItemCountGridColumn, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_customer_count", this.wkCustomerCountGridColumn, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_sales_dollar_amount", this.qtrSalesGridColumn, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_item_count", this.qtrItemsGridColumn, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_customer_count", this.qtrCustomerCountGridColumn, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_sales_dollar_amount", this.yrSalesGridColumn, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_item_count", this.yrItemCountGridColumn, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_customer_count", this.yrCustomerCountgridColumn, "{0:n0}")});
            this.reportGridView.Name = "reportGridView";
            this.reportGridView.OptionsBehavior.Editable = false;
            this.reportGridView.OptionsCustomization.AllowFilter = false;
            this.reportGridView.OptionsPrint.ExpandAllGroups = false;
            this.reportGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.reportGridView.OptionsView.ColumnAutoWidth = false;
            this.reportGridView.OptionsView.ShowFooter = true;
            this.reportGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.departmentKeyGridColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.subdepartmentKeyGridColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.subdepartmentNameGridColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.storeKeyGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.reportGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.reportGridView_CustomColumnDisplayText);
            this.departmentKeyGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.departmentKeyGridColumn.AppearanceCell.Options.UseFont = true;
            this.departmentKeyGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.departmentKeyGridColumn.AppearanceHeader.Options.UseFont = true;
            this.departmentKeyGridColumn.Caption = "Dept.";
            this.departmentKeyGridColumn.FieldName = "department_key";
            this.departmentKeyGridColumn.Name = "departmentKeyGridColumn";
            this.departmentKeyGridColumn.Visible = true;
            this.departmentKeyGridColumn.VisibleIndex = 22;
            this.departmentNameGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.departmentNameGridColumn.AppearanceCell.Options.UseFont = true;
            this.departmentNameGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.departmentNameGridColumn.AppearanceHeader.Options.UseFont = true;
            this.departmentNameGridColumn.Caption = "Dept. Name";
            this.departmentNameGridColumn.FieldName = "department_name";
            this.departmentNameGridColumn.Name = "departmentNameGridColumn";
            this.subdepartmentKeyGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subdepartmentKeyGridColumn.AppearanceCell.Options.UseFont = true;
            this.subdepartmentKeyGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.subdepartmentKeyGridColumn.AppearanceHeader.Options.UseFont = true;
            this.subdepartmentKeyGridColumn.Caption = "SubDept";
            this.subdepartmentKeyGridColumn.FieldName = "subdepartment_key";
            this.subdepartmentKeyGridColumn.Name = "subdepartmentKeyGridColumn";
            this.subdepartmentNameGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subdepartmentNameGridColumn.AppearanceCell.Options.UseFont = true;
            this.subdepartmentNameGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.subdepartmentNameGridColumn.AppearanceHeader.Options.UseFont = true;
            this.subdepartmentNameGridColumn.Caption = "SubDept Name";
            this.subdepartmentNameGridColumn.FieldName = "subdepartment_name";
            this.subdepartmentNameGridColumn.Name = "subdepartmentNameGridColumn";
            this.subdepartmentNameGridColumn.Width = 74;
            this.storeKeyGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.storeKeyGridColumn.AppearanceCell.Options.UseFont = true;
            this.storeKeyGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.storeKeyGridColumn.AppearanceHeader.Options.UseFont = true;
            this.storeKeyGridColumn.Caption = "Store#";
            this.storeKeyGridColumn.FieldName = "store_key";
            this.storeKeyGridColumn.Name = "storeKeyGridColumn";
            this.storeShortNameGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.storeShortNameGridColumn.AppearanceCell.Options.UseFont = true;
            this.storeShortNameGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.storeShortNameGridColumn.AppearanceHeader.Options.UseFont = true;
            this.storeShortNameGridColumn.Caption = "Store";
            this.storeShortNameGridColumn.FieldName = "short_name";
            this.storeShortNameGridColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.storeShortNameGridColumn.MinWidth = 70;
            this.storeShortNameGridColumn.Name = "storeShortNameGridColumn";
            this.storeShortNameGridColumn.OptionsColumn.FixedWidth = true;
            this.storeShortNameGridColumn.Visible = true;
            this.storeShortNameGridColumn.VisibleIndex = 0;
            this.storeShortNameGridColumn.Width = 82;
            this.wkSalesDollarAmountGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.wkSalesDollarAmountGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wkSalesDollarAmountGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.wkSalesDollarAmountGridColumn.AppearanceCell.Options.UseFont = true;
            this.wkSalesDollarAmountGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkSalesDollarAmountGridColumn.AppearanceHeader.Options.UseFont = true;
            this.wkSalesDollarAmountGridColumn.Caption = "Week Sales";
            this.wkSalesDollarAmountGridColumn.DisplayFormat.FormatString = "n0";
            this.wkSalesDollarAmountGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkSalesDollarAmountGridColumn.FieldName = "wk_sales_dollar_amount";
            this.wkSalesDollarAmountGridColumn.MinWidth = 45;
            this.wkSalesDollarAmountGridColumn.Name = "wkSalesDollarAmountGridColumn";
            this.wkSalesDollarAmountGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_sales_dollar_amount", "{0:n0}")});
            this.wkSalesDollarAmountGridColumn.Visible = true;
            this.wkSalesDollarAmountGridColumn.VisibleIndex = 1;
            this.wkSalesDollarAmountGridColumn.Width = 50;
            this.wkItemCountGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.wkItemCountGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wkItemCountGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.wkItemCountGridColumn.AppearanceCell.Options.UseFont = true;
            this.wkItemCountGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkItemCountGridColumn.AppearanceHeader.Options.UseFont = true;
            this.wkItemCountGridColumn.Caption = "Week Items";
            this.wkItemCountGridColumn.DisplayFormat.FormatString = "n0";
            this.wkItemCountGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkItemCountGridColumn.FieldName = "wk_item_count";
            this.wkItemCountGridColumn.MinWidth = 40;
            this.wkItemCountGridColumn.Name = "wkItemCountGridColumn";
            this.wkItemCountGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_item_count", "{0:n0}")});
            this.wkItemCountGridColumn.Visible = true;
            this.wkItemCountGridColumn.VisibleIndex = 2;
            this.wkItemCountGridColumn.Width = 50;
            this.wkCustomerCountGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.wkCustomerCountGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wkCustomerCountGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.wkCustomerCountGridColumn.AppearanceCell.Options.UseFont = true;
            this.wkCustomerCountGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkCustomerCountGridColumn.AppearanceHeader.Options.UseFont = true;
            this.wkCustomerCountGridColumn.Caption = "Week Custs";
            this.wkCustomerCountGridColumn.DisplayFormat.FormatString = "n0";
            this.wkCustomerCountGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkCustomerCountGridColumn.FieldName = "wk_customer_count";
            this.wkCustomerCountGridColumn.MinWidth = 40;
            this.wkCustomerCountGridColumn.Name = "wkCustomerCountGridColumn";
            this.wkCustomerCountGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_customer_count", "{0:n0}")});
            this.wkCustomerCountGridColumn.Visible = true;
            this.wkCustomerCountGridColumn.VisibleIndex = 3;
            this.wkCustomerCountGridColumn.Width = 50;
            this.wkAvgCustomerSaleGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.wkAvgCustomerSaleGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wkAvgCustomerSaleGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.wkAvgCustomerSaleGridColumn.AppearanceCell.Options.UseFont = true;
            this.wkAvgCustomerSaleGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkAvgCustomerSaleGridColumn.AppearanceHeader.Options.UseFont = true;
            this.wkAvgCustomerSaleGridColumn.Caption = "Wk Avg Sale";
            this.wkAvgCustomerSaleGridColumn.DisplayFormat.FormatString = "n2";
            this.wkAvgCustomerSaleGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkAvgCustomerSaleGridColumn.FieldName = "wk_avg_cust_sale";
            this.wkAvgCustomerSaleGridColumn.MinWidth = 40;
            this.wkAvgCustomerSaleGridColumn.Name = "wkAvgCustomerSaleGridColumn";
            this.wkAvgCustomerSaleGridColumn.Visible = true;
            this.wkAvgCustomerSaleGridColumn.VisibleIndex = 4;
            this.wkAvgCustomerSaleGridColumn.Width = 50;
            this.wkAvgCustomerItemCountGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.wkAvgCustomerItemCountGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wkAvgCustomerItemCountGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.wkAvgCustomerItemCountGridColumn.AppearanceCell.Options.UseFont = true;
            this.wkAvgCustomerItemCountGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkAvgCustomerItemCountGridColumn.AppearanceHeader.Options.UseFont = true;
            this.wkAvgCustomerItemCountGridColumn.Caption = "Wk Avg Items";
            this.wkAvgCustomerItemCountGridColumn.DisplayFormat.FormatString = "n2";
            this.wkAvgCustomerItemCountGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkAvgCustomerItemCountGridColumn.FieldName = "wk_avg_cust_items";
            this.wkAvgCustomerItemCountGridColumn.MinWidth = 40;
            this.wkAvgCustomerItemCountGridColumn.Name = "wkAvgCustomerItemCountGridColumn";
            this.wkAvgCustomerItemCountGridColumn.Visible = true;
            this.wkAvgCustomerItemCountGridColumn.VisibleIndex = 5;
            this.wkAvgCustomerItemCountGridColumn.Width = 50;
            this.wkAvgItemPriceGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.wkAvgItemPriceGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wkAvgItemPriceGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.wkAvgItemPriceGridColumn.AppearanceCell.Options.UseFont = true;
            this.wkAvgItemPriceGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkAvgItemPriceGridColumn.AppearanceHeader.Options.UseFont = true;
            this.wkAvgItemPriceGridColumn.Caption = "Wk Avg Price";
            this.wkAvgItemPriceGridColumn.DisplayFormat.FormatString = "n2";
            this.wkAvgItemPriceGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkAvgItemPriceGridColumn.FieldName = "wk_avg_item_price";
            this.wkAvgItemPriceGridColumn.MinWidth = 40;
            this.wkAvgItemPriceGridColumn.Name = "wkAvgItemPriceGridColumn";
            this.wkAvgItemPriceGridColumn.Visible = true;
            this.wkAvgItemPriceGridColumn.VisibleIndex = 6;
            this.wkAvgItemPriceGridColumn.Width = 50;
            this.wkDistributionGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.wkDistributionGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wkDistributionGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.wkDistributionGridColumn.AppearanceCell.Options.UseFont = true;
            this.wkDistributionGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.wkDistributionGridColumn.AppearanceHeader.Options.UseFont = true;
            this.wkDistributionGridColumn.Caption = "Wk Dist.";
            this.wkDistributionGridColumn.DisplayFormat.FormatString = "n2";
            this.wkDistributionGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wkDistributionGridColumn.FieldName = "wk_dist";
            this.wkDistributionGridColumn.MinWidth = 35;
            this.wkDistributionGridColumn.Name = "wkDistributionGridColumn";
            this.wkDistributionGridColumn.Visible = true;
            this.wkDistributionGridColumn.VisibleIndex = 7;
            this.wkDistributionGridColumn.Width = 50;
            this.qtrSalesGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.qtrSalesGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qtrSalesGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.qtrSalesGridColumn.AppearanceCell.Options.UseFont = true;
            this.qtrSalesGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.qtrSalesGridColumn.AppearanceHeader.Options.UseFont = true;
            this.qtrSalesGridColumn.Caption = "Qtd Sales";
            this.qtrSalesGridColumn.DisplayFormat.FormatString = "n0";
            this.qtrSalesGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtrSalesGridColumn.FieldName = "qtr_sales_dollar_amount";
            this.qtrSalesGridColumn.Name = "qtrSalesGridColumn";
            this.qtrSalesGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_sales_dollar_amount", "{0:n0}")});
            this.qtrSalesGridColumn.Visible = true;
            this.qtrSalesGridColumn.VisibleIndex = 8;
            this.qtrSalesGridColumn.Width = 50;
            this.qtrItemsGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.qtrItemsGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qtrItemsGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.qtrItemsGridColumn.AppearanceCell.Options.UseFont = true;
            this.qtrItemsGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.qtrItemsGridColumn.AppearanceHeader.Options.UseFont = true;
            this.qtrItemsGridColumn.Caption = "Qtd Items";
            this.qtrItemsGridColumn.DisplayFormat.FormatString = "n0";
            this.qtrItemsGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtrItemsGridColumn.FieldName = "qtr_item_count";
            this.qtrItemsGridColumn.Name = "qtrItemsGridColumn";
            this.qtrItemsGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_item_count", "{0:n0}")});
            this.qtrItemsGridColumn.Visible = true;
            this.qtrItemsGridColumn.VisibleIndex = 9;
            this.qtrItemsGridColumn.Width = 50;
            this.qtrCustomerCountGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.qtrCustomerCountGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qtrCustomerCountGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.qtrCustomerCountGridColumn.AppearanceCell.Options.UseFont = true;
            this.qtrCustomerCountGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.qtrCustomerCountGridColumn.AppearanceHeader.Options.UseFont = true;
            this.qtrCustomerCountGridColumn.Caption = "Qtd Cust";
            this.qtrCustomerCountGridColumn.DisplayFormat.FormatString = "n0";
            this.qtrCustomerCountGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtrCustomerCountGridColumn.FieldName = "qtr_customer_count";
            this.qtrCustomerCountGridColumn.Name = "qtrCustomerCountGridColumn";
            this.qtrCustomerCountGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_customer_count", "{0:n0}")});
            this.qtrCustomerCountGridColumn.Visible = true;
            this.qtrCustomerCountGridColumn.VisibleIndex = 10;
            this.qtrCustomerCountGridColumn.Width = 50;
            this.qtrAvgCustomerSaleGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.qtrAvgCustomerSaleGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qtrAvgCustomerSaleGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.qtrAvgCustomerSaleGridColumn.AppearanceCell.Options.UseFont = true;
            this.qtrAvgCustomerSaleGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.qtrAvgCustomerSaleGridColumn.AppearanceHeader.Options.UseFont = true;
            this.qtrAvgCustomerSaleGridColumn.Caption = "Qtd Avg Sale";
            this.qtrAvgCustomerSaleGridColumn.DisplayFormat.FormatString = "n2";
            this.qtrAvgCustomerSaleGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtrAvgCustomerSaleGridColumn.FieldName = "qtr_avg_cust_sale";
            this.qtrAvgCustomerSaleGridColumn.Name = "qtrAvgCustomerSaleGridColumn";
            this.qtrAvgCustomerSaleGridColumn.Visible = true;
            this.qtrAvgCustomerSaleGridColumn.VisibleIndex = 11;
            this.qtrAvgCustomerSaleGridColumn.Width = 50;
            this.qtrAvgCustomerItemCount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.qtrAvgCustomerItemCount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qtrAvgCustomerItemCount.AppearanceCell.Options.UseBackColor = true;
            this.qtrAvgCustomerItemCount.AppearanceCell.Options.UseFont = true;
            this.qtrAvgCustomerItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.qtrAvgCustomerItemCount.AppearanceHeader.Options.UseFont = true;
            this.qtrAvgCustomerItemCount.Caption = "Qtd Avg Items";
            this.qtrAvgCustomerItemCount.DisplayFormat.FormatString = "n2";
            this.qtrAvgCustomerItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtrAvgCustomerItemCount.FieldName = "qtr_avg_cust_items";
            this.qtrAvgCustomerItemCount.Name = "qtrAvgCustomerItemCount";
            this.qtrAvgCustomerItemCount.Visible = true;
            this.qtrAvgCustomerItemCount.VisibleIndex = 12;
            this.qtrAvgCustomerItemCount.Width = 50;
            this.qtrAvgItemPriceGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.qtrAvgItemPriceGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qtrAvgItemPriceGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.qtrAvgItemPriceGridColumn.AppearanceCell.Options.UseFont = true;
            this.qtrAvgItemPriceGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.qtrAvgItemPriceGridColumn.AppearanceHeader.Options.UseFont = true;
            this.qtrAvgItemPriceGridColumn.Caption = "Qtd Avg Item$";
            this.qtrAvgItemPriceGridColumn.DisplayFormat.FormatString = "n2";
            this.qtrAvgItemPriceGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtrAvgItemPriceGridColumn.FieldName = "qtr_avg_item_price";
            this.qtrAvgItemPriceGridColumn.Name = "qtrAvgItemPriceGridColumn";
            this.qtrAvgItemPriceGridColumn.Visible = true;
            this.qtrAvgItemPriceGridColumn.VisibleIndex = 13;
            this.qtrAvgItemPriceGridColumn.Width = 50;
            this.qtrDistributionGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.qtrDistributionGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qtrDistributionGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.qtrDistributionGridColumn.AppearanceCell.Options.UseFont = true;
            this.qtrDistributionGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.qtrDistributionGridColumn.AppearanceHeader.Options.UseFont = true;
            this.qtrDistributionGridColumn.Caption = "Qtd Dist";
            this.qtrDistributionGridColumn.DisplayFormat.FormatString = "n2";
            this.qtrDistributionGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtrDistributionGridColumn.FieldName = "qtr_dist";
            this.qtrDistributionGridColumn.Name = "qtrDistributionGridColumn";
            this.qtrDistributionGridColumn.Visible = true;
            this.qtrDistributionGridColumn.VisibleIndex = 14;
            this.qtrDistributionGridColumn.Width = 50;
            this.yrSalesGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.yrSalesGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yrSalesGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.yrSalesGridColumn.AppearanceCell.Options.UseFont = true;
            this.yrSalesGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.yrSalesGridColumn.AppearanceHeader.Options.UseFont = true;
            this.yrSalesGridColumn.Caption = "Ytd Sales";
            this.yrSalesGridColumn.DisplayFormat.FormatString = "n0";
            this.yrSalesGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yrSalesGridColumn.FieldName = "yr_sales_dollar_amount";
            this.yrSalesGridColumn.Name = "yrSalesGridColumn";
            this.yrSalesGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_sales_dollar_amount", "{0:n0}")});
            this.yrSalesGridColumn.Visible = true;
            this.yrSalesGridColumn.VisibleIndex = 15;
            this.yrSalesGridColumn.Width = 50;
            this.yrItemCountGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.yrItemCountGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yrItemCountGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.yrItemCountGridColumn.AppearanceCell.Options.UseFont = true;
            this.yrItemCountGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.yrItemCountGridColumn.AppearanceHeader.Options.UseFont = true;
            this.yrItemCountGridColumn.Caption = "Ytd Items";
            this.yrItemCountGridColumn.DisplayFormat.FormatString = "n0";
            this.yrItemCountGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yrItemCountGridColumn.FieldName = "yr_item_count";
            this.yrItemCountGridColumn.Name = "yrItemCountGridColumn";
            this.yrItemCountGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_item_count", "{0:n0}")});
            this.yrItemCountGridColumn.Visible = true;
            this.yrItemCountGridColumn.VisibleIndex = 16;
            this.yrItemCountGridColumn.Width = 50;
            this.yrCustomerCountgridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.yrCustomerCountgridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yrCustomerCountgridColumn.AppearanceCell.Options.UseBackColor = true;
            this.yrCustomerCountgridColumn.AppearanceCell.Options.UseFont = true;
            this.yrCustomerCountgridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.yrCustomerCountgridColumn.AppearanceHeader.Options.UseFont = true;
            this.yrCustomerCountgridColumn.Caption = "Ytd Cust";
            this.yrCustomerCountgridColumn.DisplayFormat.FormatString = "n0";
            this.yrCustomerCountgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yrCustomerCountgridColumn.FieldName = "yr_customer_count";
            this.yrCustomerCountgridColumn.Name = "yrCustomerCountgridColumn";
            this.yrCustomerCountgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_customer_count", "{0:n0}")});
            this.yrCustomerCountgridColumn.Visible = true;
            this.yrCustomerCountgridColumn.VisibleIndex = 17;
            this.yrCustomerCountgridColumn.Width = 50;
            this.yrAvgCustomerSaleGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.yrAvgCustomerSaleGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yrAvgCustomerSaleGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.yrAvgCustomerSaleGridColumn.AppearanceCell.Options.UseFont = true;
            this.yrAvgCustomerSaleGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.yrAvgCustomerSaleGridColumn.AppearanceHeader.Options.UseFont = true;
            this.yrAvgCustomerSaleGridColumn.Caption = "Ytd Avg Sale";
            this.yrAvgCustomerSaleGridColumn.DisplayFormat.FormatString = "n2";
            this.yrAvgCustomerSaleGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yrAvgCustomerSaleGridColumn.FieldName = "yr_avg_cust_sale";
            this.yrAvgCustomerSaleGridColumn.Name = "yrAvgCustomerSaleGridColumn";
            this.yrAvgCustomerSaleGridColumn.Visible = true;
            this.yrAvgCustomerSaleGridColumn.VisibleIndex = 18;
            this.yrAvgCustomerSaleGridColumn.Width = 50;
            this.yrAvgCustomerItemCountGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.yrAvgCustomerItemCountGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yrAvgCustomerItemCountGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.yrAvgCustomerItemCountGridColumn.AppearanceCell.Options.UseFont = true;
            this.yrAvgCustomerItemCountGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.yrAvgCustomerItemCountGridColumn.AppearanceHeader.Options.UseFont = true;
            this.yrAvgCustomerItemCountGridColumn.Caption = "Ytd Avg Items";
            this.yrAvgCustomerItemCountGridColumn.DisplayFormat.FormatString = "n2";
            this.yrAvgCustomerItemCountGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yrAvgCustomerItemCountGridColumn.FieldName = "yr_avg_cust_items";
            this.yrAvgCustomerItemCountGridColumn.Name = "yrAvgCustomerItemCountGridColumn";
            this.yrAvgCustomerItemCountGridColumn.Visible = true;
            this.yrAvgCustomerItemCountGridColumn.VisibleIndex = 19;
            this.yrAvgCustomerItemCountGridColumn.Width = 50;
            this.yrAvgItemPriceGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.yrAvgItemPriceGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yrAvgItemPriceGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.yrAvgItemPriceGridColumn.AppearanceCell.Options.UseFont = true;
            this.yrAvgItemPriceGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.yrAvgItemPriceGridColumn.AppearanceHeader.Options.UseFont = true;
            this.yrAvgItemPriceGridColumn.Caption = "Ytd Avg Price";
            this.yrAvgItemPriceGridColumn.DisplayFormat.FormatString = "n2";
            this.yrAvgItemPriceGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yrAvgItemPriceGridColumn.FieldName = "yr_avg_item_price";
            this.yrAvgItemPriceGridColumn.Name = "yrAvgItemPriceGridColumn";
            this.yrAvgItemPriceGridColumn.Visible = true;
            this.yrAvgItemPriceGridColumn.VisibleIndex = 20;
            this.yrAvgItemPriceGridColumn.Width = 50;
            this.yrDistributionGridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.yrDistributionGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yrDistributionGridColumn.AppearanceCell.Options.UseBackColor = true;
            this.yrDistributionGridColumn.AppearanceCell.Options.UseFont = true;
            this.yrDistributionGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.yrDistributionGridColumn.AppearanceHeader.Options.UseFont = true;
            this.yrDistributionGridColumn.Caption = "Ytd Dist";
            this.yrDistributionGridColumn.DisplayFormat.FormatString = "n2";
            this.yrDistributionGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yrDistributionGridColumn.FieldName = "yr_dist";
            this.yrDistributionGridColumn.Name = "yrDistributionGridColumn";
            this.yrDistributionGridColumn.Visible = true;
            this.yrDistributionGridColumn.VisibleIndex = 21;
            this.yrDistributionGridColumn.Width = 50;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.reportGridHelper.CurrentLayoutName = null;
            this.reportGridHelper.EmptyGridText = "No data to display | Select a date and click \'Refresh\'.";
            this.reportGridHelper.GridControl = this.reportGrid;
            this.reportGridHelper.NamedLayouts = null;
            this.reportGridHelper.PrintHeaderALeft = "Weekly/Quarterly/Yearly Report";
            this.reportGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.reportGridHelper.UserConfig = null;
            this.reportGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.reportGridHelper_CustomHeaderFooter);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.deptGroupComboBoxEdit);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.cboStores);
            this.panelControl1.Controls.Add(this.dwPeriodChooser1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 31);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(880, 46);
            this.panelControl1.TabIndex = 36;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(314, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 79;
            this.label2.Text = "Dates";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(174, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 78;
            this.label4.Text = "Department Group";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deptGroupComboBoxEdit.EditValue = "deptGroupComboBoxEdit";
            this.deptGroupComboBoxEdit.Location = new System.Drawing.Point(174, 21);
            this.deptGroupComboBoxEdit.Name = "deptGroupComboBoxEdit";
            this.deptGroupComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deptGroupComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.deptGroupComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deptGroupComboBoxEdit.Properties.DropDownRows = 25;
            this.deptGroupComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deptGroupComboBoxEdit.Size = new System.Drawing.Size(131, 20);
            this.deptGroupComboBoxEdit.TabIndex = 77;
            this.deptGroupComboBoxEdit.EditValueChanged += new System.EventHandler(this.deptGroupComboBoxEdit_EditValueChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 76;
            this.label1.Text = "Store";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboStores.EditValue = "cboStores";
            this.cboStores.Location = new System.Drawing.Point(5, 21);
            this.cboStores.Name = "cboStores";
            this.cboStores.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStores.Properties.Appearance.Options.UseFont = true;
            this.cboStores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "back", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "forward", null, true)});
            this.cboStores.Properties.DropDownRows = 25;
            this.cboStores.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStores.Size = new System.Drawing.Size(163, 20);
            this.cboStores.TabIndex = 75;
            this.cboStores.SelectedIndexChanged += new System.EventHandler(this.cboStores_SelectedIndexChanged);
            this.cboStores.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboStores_ButtonClick);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 77);
            this.tabs.Name = "tabs";
            this.tabs.SelectedTabPage = this.hqTab;
            this.tabs.Size = new System.Drawing.Size(880, 401);
            this.tabs.TabIndex = 37;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.hqTab,
            this.storeTab});
            this.hqTab.Controls.Add(this.reportGrid);
            this.hqTab.Name = "hqTab";
            this.hqTab.Size = new System.Drawing.Size(874, 373);
            this.hqTab.Text = "Hq Tab";
            this.storeTab.Controls.Add(this.storeReportGrid);
            this.storeTab.Name = "storeTab";
            this.storeTab.Size = new System.Drawing.Size(874, 373);
            this.storeTab.Text = "Store Tab";
            this.storeReportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storeReportGrid.Location = new System.Drawing.Point(0, 0);
            this.storeReportGrid.MainView = this.storeReportGridView;
            this.storeReportGrid.Name = "storeReportGrid";
            this.storeReportGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemTextEdit3});
            this.storeReportGrid.Size = new System.Drawing.Size(874, 373);
            this.storeReportGrid.TabIndex = 5;
            this.storeReportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.storeReportGridView});
            this.storeReportGridView.Appearance.FooterPanel.BackColor = System.Drawing.SystemColors.Window;
            this.storeReportGridView.Appearance.FooterPanel.BorderColor = System.Drawing.SystemColors.Window;
            this.storeReportGridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.storeReportGridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.storeReportGridView.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 7F);
            this.storeReportGridView.Appearance.GroupButton.Options.UseFont = true;
            this.storeReportGridView.Appearance.GroupFooter.BackColor = System.Drawing.SystemColors.Window;
            this.storeReportGridView.Appearance.GroupFooter.BorderColor = System.Drawing.SystemColors.Window;
            this.storeReportGridView.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 7F);
            this.storeReportGridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.storeReportGridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.storeReportGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.storeReportGridView.Appearance.GroupPanel.BackColor2 = System.Drawing.SystemColors.Window;
            this.storeReportGridView.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.storeReportGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.storeReportGridView.Appearance.GroupRow.BackColor = System.Drawing.SystemColors.Window;
            this.storeReportGridView.Appearance.GroupRow.BackColor2 = System.Drawing.SystemColors.Window;
            this.storeReportGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 7F);
            this.storeReportGridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.storeReportGridView.Appearance.GroupRow.Options.UseFont = true;
            this.storeReportGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.storeReportGridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.storeReportGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.storeReportGridView.ColumnPanelRowHeight = 30;
            this.storeReportGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcStoreDepartmentKey,
            this.gcStoreDepartmentName,
            this.gcStoreSubdepartmentKey,
            this.gcStoreSubdepartmentName,
            this.gcStoreWkSalesDollarAmount,
            this.gcStoreWkItemCount,
            this.gcStoreWkCustomerCount,
            this.gcStoreWkAvgCustSale,
            this.gcStoreWkAvgCustItems,
            this.gcStoreWkAvgItemPrice,
            this.gcStoreWkDist,
            this.gcStoreQtdSalesDollarAmount,
            this.gcStoreQtdItemCount,
            this.gcStoreQtdCustomerCount,
            this.gcStoreQtdAvgCustSale,
            this.gcStoreQtdAvgCustItems,
            this.gcStoreQtdAvgItemPrice,
            this.gcStoreQtdDist,
            this.gcStoreYtdSalesDollarAmount,
            this.gcStoreYtdItemCount,
            this.gcStoreYtdCustomerCount,
            this.gcStoreYtdAvgCustSale,
            this.gcStoreYtdAvgCustItems,
            this.gcStoreYtdAvgItemPrice,
            this.gcStoreYtdDist});
            this.storeReportGridView.CustomizationFormBounds = new System.Drawing.Rectangle(827, 624, 216, 248);
            this.storeReportGridView.GridControl = this.storeReportGrid;
            this.storeReportGridView.GroupCount = 1;
            this.storeReportGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.storeReportGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_sales_dollar_amount", this.gcStoreWkSalesDollarAmount, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_item_count", this.gcStoreWkItemCount, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_customer_count", this.gcStoreWkCustomerCount, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_sales_dollar_amount", this.gcStoreQtdSalesDollarAmount, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_item_count", this.gcStoreQtdItemCount, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_customer_count", this.gcStoreQtdCustomerCount, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_sales_dollar_amount", this.gcStoreYtdSalesDollarAmount, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_item_count", this.gcStoreYtdItemCount, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_customer_count", this.gcStoreYtdCustomerCount, "{0:n0}")});
            this.storeReportGridView.Name = "storeReportGridView";
            this.storeReportGridView.OptionsBehavior.Editable = false;
            this.storeReportGridView.OptionsCustomization.AllowFilter = false;
            this.storeReportGridView.OptionsPrint.ExpandAllGroups = false;
            this.storeReportGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.storeReportGridView.OptionsView.ColumnAutoWidth = false;
            this.storeReportGridView.OptionsView.ShowFooter = true;
            this.storeReportGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcStoreDepartmentKey, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcStoreSubdepartmentName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcStoreSubdepartmentKey, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.storeReportGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.storeReportGridView_CustomColumnDisplayText);
            this.gcStoreDepartmentKey.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreDepartmentKey.AppearanceCell.Options.UseFont = true;
            this.gcStoreDepartmentKey.AppearanceCell.Options.UseTextOptions = true;
            this.gcStoreDepartmentKey.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcStoreDepartmentKey.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreDepartmentKey.AppearanceHeader.Options.UseFont = true;
            this.gcStoreDepartmentKey.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStoreDepartmentKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcStoreDepartmentKey.Caption = "Dept.";
            this.gcStoreDepartmentKey.FieldName = "department_key";
            this.gcStoreDepartmentKey.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcStoreDepartmentKey.Name = "gcStoreDepartmentKey";
            this.gcStoreDepartmentKey.Visible = true;
            this.gcStoreDepartmentKey.VisibleIndex = 0;
            this.gcStoreDepartmentName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreDepartmentName.AppearanceCell.Options.UseFont = true;
            this.gcStoreDepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreDepartmentName.AppearanceHeader.Options.UseFont = true;
            this.gcStoreDepartmentName.Caption = "Dept. Name";
            this.gcStoreDepartmentName.FieldName = "department_name";
            this.gcStoreDepartmentName.Name = "gcStoreDepartmentName";
            this.gcStoreSubdepartmentKey.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreSubdepartmentKey.AppearanceCell.Options.UseFont = true;
            this.gcStoreSubdepartmentKey.AppearanceCell.Options.UseTextOptions = true;
            this.gcStoreSubdepartmentKey.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcStoreSubdepartmentKey.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreSubdepartmentKey.AppearanceHeader.Options.UseFont = true;
            this.gcStoreSubdepartmentKey.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStoreSubdepartmentKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcStoreSubdepartmentKey.Caption = "SubDept";
            this.gcStoreSubdepartmentKey.FieldName = "subdepartment_key";
            this.gcStoreSubdepartmentKey.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcStoreSubdepartmentKey.Name = "gcStoreSubdepartmentKey";
            this.gcStoreSubdepartmentKey.Visible = true;
            this.gcStoreSubdepartmentKey.VisibleIndex = 0;
            this.gcStoreSubdepartmentKey.Width = 109;
            this.gcStoreSubdepartmentName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreSubdepartmentName.AppearanceCell.Options.UseFont = true;
            this.gcStoreSubdepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreSubdepartmentName.AppearanceHeader.Options.UseFont = true;
            this.gcStoreSubdepartmentName.Caption = "SubDept Name";
            this.gcStoreSubdepartmentName.FieldName = "subdepartment_name";
            this.gcStoreSubdepartmentName.Name = "gcStoreSubdepartmentName";
            this.gcStoreSubdepartmentName.Width = 74;
            this.gcStoreWkSalesDollarAmount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gcStoreWkSalesDollarAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreWkSalesDollarAmount.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreWkSalesDollarAmount.AppearanceCell.Options.UseFont = true;
            this.gcStoreWkSalesDollarAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreWkSalesDollarAmount.AppearanceHeader.Options.UseFont = true;
            this.gcStoreWkSalesDollarAmount.Caption = "Week Sales";
            this.gcStoreWkSalesDollarAmount.DisplayFormat.FormatString = "n0";
            this.gcStoreWkSalesDollarAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreWkSalesDollarAmount.FieldName = "wk_sales_dollar_amount";
            this.gcStoreWkSalesDollarAmount.MinWidth = 45;
            this.gcStoreWkSalesDollarAmount.Name = "gcStoreWkSalesDollarAmount";
            this.gcStoreWkSalesDollarAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_sales_dollar_amount", "{0:n0}")});
            this.gcStoreWkSalesDollarAmount.Visible = true;
            this.gcStoreWkSalesDollarAmount.VisibleIndex = 1;
            this.gcStoreWkSalesDollarAmount.Width = 64;
            this.gcStoreWkItemCount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gcStoreWkItemCount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreWkItemCount.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreWkItemCount.AppearanceCell.Options.UseFont = true;
            this.gcStoreWkItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreWkItemCount.AppearanceHeader.Options.UseFont = true;
            this.gcStoreWkItemCount.Caption = "Week Items";
            this.gcStoreWkItemCount.DisplayFormat.FormatString = "n0";
            this.gcStoreWkItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreWkItemCount.FieldName = "wk_item_count";
            this.gcStoreWkItemCount.MinWidth = 40;
            this.gcStoreWkItemCount.Name = "gcStoreWkItemCount";
            this.gcStoreWkItemCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_item_count", "{0:n0}")});
            this.gcStoreWkItemCount.Visible = true;
            this.gcStoreWkItemCount.VisibleIndex = 2;
            this.gcStoreWkItemCount.Width = 50;
            this.gcStoreWkCustomerCount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gcStoreWkCustomerCount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreWkCustomerCount.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreWkCustomerCount.AppearanceCell.Options.UseFont = true;
            this.gcStoreWkCustomerCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreWkCustomerCount.AppearanceHeader.Options.UseFont = true;
            this.gcStoreWkCustomerCount.Caption = "Week Custs";
            this.gcStoreWkCustomerCount.DisplayFormat.FormatString = "n0";
            this.gcStoreWkCustomerCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreWkCustomerCount.FieldName = "wk_customer_count";
            this.gcStoreWkCustomerCount.MinWidth = 40;
            this.gcStoreWkCustomerCount.Name = "gcStoreWkCustomerCount";
            this.gcStoreWkCustomerCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wk_customer_count", "{0:n0}")});
            this.gcStoreWkCustomerCount.Visible = true;
            this.gcStoreWkCustomerCount.VisibleIndex = 3;
            this.gcStoreWkCustomerCount.Width = 50;
            this.gcStoreWkAvgCustSale.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gcStoreWkAvgCustSale.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreWkAvgCustSale.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreWkAvgCustSale.AppearanceCell.Options.UseFont = true;
            this.gcStoreWkAvgCustSale.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreWkAvgCustSale.AppearanceHeader.Options.UseFont = true;
            this.gcStoreWkAvgCustSale.Caption = "Wk Avg Sale";
            this.gcStoreWkAvgCustSale.DisplayFormat.FormatString = "n2";
            this.gcStoreWkAvgCustSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreWkAvgCustSale.FieldName = "wk_avg_cust_sale";
            this.gcStoreWkAvgCustSale.MinWidth = 40;
            this.gcStoreWkAvgCustSale.Name = "gcStoreWkAvgCustSale";
            this.gcStoreWkAvgCustSale.Visible = true;
            this.gcStoreWkAvgCustSale.VisibleIndex = 4;
            this.gcStoreWkAvgCustSale.Width = 50;
            this.gcStoreWkAvgCustItems.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gcStoreWkAvgCustItems.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreWkAvgCustItems.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreWkAvgCustItems.AppearanceCell.Options.UseFont = true;
            this.gcStoreWkAvgCustItems.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreWkAvgCustItems.AppearanceHeader.Options.UseFont = true;
            this.gcStoreWkAvgCustItems.Caption = "Wk Avg Items";
            this.gcStoreWkAvgCustItems.DisplayFormat.FormatString = "n2";
            this.gcStoreWkAvgCustItems.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreWkAvgCustItems.FieldName = "wk_avg_cust_items";
            this.gcStoreWkAvgCustItems.MinWidth = 40;
            this.gcStoreWkAvgCustItems.Name = "gcStoreWkAvgCustItems";
            this.gcStoreWkAvgCustItems.Visible = true;
            this.gcStoreWkAvgCustItems.VisibleIndex = 5;
            this.gcStoreWkAvgCustItems.Width = 50;
            this.gcStoreWkAvgItemPrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gcStoreWkAvgItemPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreWkAvgItemPrice.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreWkAvgItemPrice.AppearanceCell.Options.UseFont = true;
            this.gcStoreWkAvgItemPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreWkAvgItemPrice.AppearanceHeader.Options.UseFont = true;
            this.gcStoreWkAvgItemPrice.Caption = "Wk Avg Price";
            this.gcStoreWkAvgItemPrice.DisplayFormat.FormatString = "n2";
            this.gcStoreWkAvgItemPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreWkAvgItemPrice.FieldName = "wk_avg_item_price";
            this.gcStoreWkAvgItemPrice.MinWidth = 40;
            this.gcStoreWkAvgItemPrice.Name = "gcStoreWkAvgItemPrice";
            this.gcStoreWkAvgItemPrice.Visible = true;
            this.gcStoreWkAvgItemPrice.VisibleIndex = 6;
            this.gcStoreWkAvgItemPrice.Width = 50;
            this.gcStoreWkDist.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gcStoreWkDist.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreWkDist.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreWkDist.AppearanceCell.Options.UseFont = true;
            this.gcStoreWkDist.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreWkDist.AppearanceHeader.Options.UseFont = true;
            this.gcStoreWkDist.Caption = "Wk Dist.";
            this.gcStoreWkDist.DisplayFormat.FormatString = "n2";
            this.gcStoreWkDist.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreWkDist.FieldName = "wk_dist";
            this.gcStoreWkDist.MinWidth = 35;
            this.gcStoreWkDist.Name = "gcStoreWkDist";
            this.gcStoreWkDist.Visible = true;
            this.gcStoreWkDist.VisibleIndex = 7;
            this.gcStoreWkDist.Width = 50;
            this.gcStoreQtdSalesDollarAmount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gcStoreQtdSalesDollarAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreQtdSalesDollarAmount.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreQtdSalesDollarAmount.AppearanceCell.Options.UseFont = true;
            this.gcStoreQtdSalesDollarAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreQtdSalesDollarAmount.AppearanceHeader.Options.UseFont = true;
            this.gcStoreQtdSalesDollarAmount.Caption = "Qtd Sales";
            this.gcStoreQtdSalesDollarAmount.DisplayFormat.FormatString = "n0";
            this.gcStoreQtdSalesDollarAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreQtdSalesDollarAmount.FieldName = "qtr_sales_dollar_amount";
            this.gcStoreQtdSalesDollarAmount.Name = "gcStoreQtdSalesDollarAmount";
            this.gcStoreQtdSalesDollarAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_sales_dollar_amount", "{0:n0}")});
            this.gcStoreQtdSalesDollarAmount.Visible = true;
            this.gcStoreQtdSalesDollarAmount.VisibleIndex = 8;
            this.gcStoreQtdSalesDollarAmount.Width = 50;
            this.gcStoreQtdItemCount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gcStoreQtdItemCount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreQtdItemCount.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreQtdItemCount.AppearanceCell.Options.UseFont = true;
            this.gcStoreQtdItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreQtdItemCount.AppearanceHeader.Options.UseFont = true;
            this.gcStoreQtdItemCount.Caption = "Qtd Items";
            this.gcStoreQtdItemCount.DisplayFormat.FormatString = "n0";
            this.gcStoreQtdItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreQtdItemCount.FieldName = "qtr_item_count";
            this.gcStoreQtdItemCount.Name = "gcStoreQtdItemCount";
            this.gcStoreQtdItemCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_item_count", "{0:n0}")});
            this.gcStoreQtdItemCount.Visible = true;
            this.gcStoreQtdItemCount.VisibleIndex = 9;
            this.gcStoreQtdItemCount.Width = 50;
            this.gcStoreQtdCustomerCount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gcStoreQtdCustomerCount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreQtdCustomerCount.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreQtdCustomerCount.AppearanceCell.Options.UseFont = true;
            this.gcStoreQtdCustomerCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreQtdCustomerCount.AppearanceHeader.Options.UseFont = true;
            this.gcStoreQtdCustomerCount.Caption = "Qtd Cust";
            this.gcStoreQtdCustomerCount.DisplayFormat.FormatString = "n0";
            this.gcStoreQtdCustomerCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreQtdCustomerCount.FieldName = "qtr_customer_count";
            this.gcStoreQtdCustomerCount.Name = "gcStoreQtdCustomerCount";
            this.gcStoreQtdCustomerCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qtr_customer_count", "{0:n0}")});
            this.gcStoreQtdCustomerCount.Visible = true;
            this.gcStoreQtdCustomerCount.VisibleIndex = 10;
            this.gcStoreQtdCustomerCount.Width = 50;
            this.gcStoreQtdAvgCustSale.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gcStoreQtdAvgCustSale.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreQtdAvgCustSale.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreQtdAvgCustSale.AppearanceCell.Options.UseFont = true;
            this.gcStoreQtdAvgCustSale.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreQtdAvgCustSale.AppearanceHeader.Options.UseFont = true;
            this.gcStoreQtdAvgCustSale.Caption = "Qtd Avg Sale";
            this.gcStoreQtdAvgCustSale.DisplayFormat.FormatString = "n2";
            this.gcStoreQtdAvgCustSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreQtdAvgCustSale.FieldName = "qtr_avg_cust_sale";
            this.gcStoreQtdAvgCustSale.Name = "gcStoreQtdAvgCustSale";
            this.gcStoreQtdAvgCustSale.Visible = true;
            this.gcStoreQtdAvgCustSale.VisibleIndex = 11;
            this.gcStoreQtdAvgCustSale.Width = 50;
            this.gcStoreQtdAvgCustItems.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gcStoreQtdAvgCustItems.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreQtdAvgCustItems.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreQtdAvgCustItems.AppearanceCell.Options.UseFont = true;
            this.gcStoreQtdAvgCustItems.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreQtdAvgCustItems.AppearanceHeader.Options.UseFont = true;
            this.gcStoreQtdAvgCustItems.Caption = "Qtd Avg Items";
            this.gcStoreQtdAvgCustItems.DisplayFormat.FormatString = "n2";
            this.gcStoreQtdAvgCustItems.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreQtdAvgCustItems.FieldName = "qtr_avg_cust_items";
            this.gcStoreQtdAvgCustItems.Name = "gcStoreQtdAvgCustItems";
            this.gcStoreQtdAvgCustItems.Visible = true;
            this.gcStoreQtdAvgCustItems.VisibleIndex = 12;
            this.gcStoreQtdAvgCustItems.Width = 50;
            this.gcStoreQtdAvgItemPrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gcStoreQtdAvgItemPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreQtdAvgItemPrice.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreQtdAvgItemPrice.AppearanceCell.Options.UseFont = true;
            this.gcStoreQtdAvgItemPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreQtdAvgItemPrice.AppearanceHeader.Options.UseFont = true;
            this.gcStoreQtdAvgItemPrice.Caption = "Qtd Avg Item$";
            this.gcStoreQtdAvgItemPrice.DisplayFormat.FormatString = "n2";
            this.gcStoreQtdAvgItemPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreQtdAvgItemPrice.FieldName = "qtr_avg_item_price";
            this.gcStoreQtdAvgItemPrice.Name = "gcStoreQtdAvgItemPrice";
            this.gcStoreQtdAvgItemPrice.Visible = true;
            this.gcStoreQtdAvgItemPrice.VisibleIndex = 13;
            this.gcStoreQtdAvgItemPrice.Width = 50;
            this.gcStoreQtdDist.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gcStoreQtdDist.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreQtdDist.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreQtdDist.AppearanceCell.Options.UseFont = true;
            this.gcStoreQtdDist.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreQtdDist.AppearanceHeader.Options.UseFont = true;
            this.gcStoreQtdDist.Caption = "Qtd Dist";
            this.gcStoreQtdDist.DisplayFormat.FormatString = "n2";
            this.gcStoreQtdDist.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreQtdDist.FieldName = "qtr_dist";
            this.gcStoreQtdDist.Name = "gcStoreQtdDist";
            this.gcStoreQtdDist.Visible = true;
            this.gcStoreQtdDist.VisibleIndex = 14;
            this.gcStoreQtdDist.Width = 50;
            this.gcStoreYtdSalesDollarAmount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gcStoreYtdSalesDollarAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreYtdSalesDollarAmount.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreYtdSalesDollarAmount.AppearanceCell.Options.UseFont = true;
            this.gcStoreYtdSalesDollarAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreYtdSalesDollarAmount.AppearanceHeader.Options.UseFont = true;
            this.gcStoreYtdSalesDollarAmount.Caption = "Ytd Sales";
            this.gcStoreYtdSalesDollarAmount.DisplayFormat.FormatString = "n0";
            this.gcStoreYtdSalesDollarAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreYtdSalesDollarAmount.FieldName = "yr_sales_dollar_amount";
            this.gcStoreYtdSalesDollarAmount.Name = "gcStoreYtdSalesDollarAmount";
            this.gcStoreYtdSalesDollarAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_sales_dollar_amount", "{0:n0}")});
            this.gcStoreYtdSalesDollarAmount.Visible = true;
            this.gcStoreYtdSalesDollarAmount.VisibleIndex = 15;
            this.gcStoreYtdSalesDollarAmount.Width = 50;
            this.gcStoreYtdItemCount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gcStoreYtdItemCount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreYtdItemCount.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreYtdItemCount.AppearanceCell.Options.UseFont = true;
            this.gcStoreYtdItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreYtdItemCount.AppearanceHeader.Options.UseFont = true;
            this.gcStoreYtdItemCount.Caption = "Ytd Items";
            this.gcStoreYtdItemCount.DisplayFormat.FormatString = "n0";
            this.gcStoreYtdItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreYtdItemCount.FieldName = "yr_item_count";
            this.gcStoreYtdItemCount.Name = "gcStoreYtdItemCount";
            this.gcStoreYtdItemCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_item_count", "{0:n0}")});
            this.gcStoreYtdItemCount.Visible = true;
            this.gcStoreYtdItemCount.VisibleIndex = 16;
            this.gcStoreYtdItemCount.Width = 50;
            this.gcStoreYtdCustomerCount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gcStoreYtdCustomerCount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreYtdCustomerCount.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreYtdCustomerCount.AppearanceCell.Options.UseFont = true;
            this.gcStoreYtdCustomerCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreYtdCustomerCount.AppearanceHeader.Options.UseFont = true;
            this.gcStoreYtdCustomerCount.Caption = "Ytd Cust";
            this.gcStoreYtdCustomerCount.DisplayFormat.FormatString = "n0";
            this.gcStoreYtdCustomerCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreYtdCustomerCount.FieldName = "yr_customer_count";
            this.gcStoreYtdCustomerCount.Name = "gcStoreYtdCustomerCount";
            this.gcStoreYtdCustomerCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "yr_customer_count", "{0:n0}")});
            this.gcStoreYtdCustomerCount.Visible = true;
            this.gcStoreYtdCustomerCount.VisibleIndex = 17;
            this.gcStoreYtdCustomerCount.Width = 50;
            this.gcStoreYtdAvgCustSale.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gcStoreYtdAvgCustSale.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreYtdAvgCustSale.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreYtdAvgCustSale.AppearanceCell.Options.UseFont = true;
            this.gcStoreYtdAvgCustSale.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreYtdAvgCustSale.AppearanceHeader.Options.UseFont = true;
            this.gcStoreYtdAvgCustSale.Caption = "Ytd Avg Sale";
            this.gcStoreYtdAvgCustSale.DisplayFormat.FormatString = "n2";
            this.gcStoreYtdAvgCustSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreYtdAvgCustSale.FieldName = "yr_avg_cust_sale";
            this.gcStoreYtdAvgCustSale.Name = "gcStoreYtdAvgCustSale";
            this.gcStoreYtdAvgCustSale.Visible = true;
            this.gcStoreYtdAvgCustSale.VisibleIndex = 18;
            this.gcStoreYtdAvgCustSale.Width = 50;
            this.gcStoreYtdAvgCustItems.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gcStoreYtdAvgCustItems.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreYtdAvgCustItems.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreYtdAvgCustItems.AppearanceCell.Options.UseFont = true;
            this.gcStoreYtdAvgCustItems.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreYtdAvgCustItems.AppearanceHeader.Options.UseFont = true;
            this.gcStoreYtdAvgCustItems.Caption = "Ytd Avg Items";
            this.gcStoreYtdAvgCustItems.DisplayFormat.FormatString = "n2";
            this.gcStoreYtdAvgCustItems.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreYtdAvgCustItems.FieldName = "yr_avg_cust_items";
            this.gcStoreYtdAvgCustItems.Name = "gcStoreYtdAvgCustItems";
            this.gcStoreYtdAvgCustItems.Visible = true;
            this.gcStoreYtdAvgCustItems.VisibleIndex = 19;
            this.gcStoreYtdAvgCustItems.Width = 50;
            this.gcStoreYtdAvgItemPrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gcStoreYtdAvgItemPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreYtdAvgItemPrice.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreYtdAvgItemPrice.AppearanceCell.Options.UseFont = true;
            this.gcStoreYtdAvgItemPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreYtdAvgItemPrice.AppearanceHeader.Options.UseFont = true;
            this.gcStoreYtdAvgItemPrice.Caption = "Ytd Avg Price";
            this.gcStoreYtdAvgItemPrice.DisplayFormat.FormatString = "n2";
            this.gcStoreYtdAvgItemPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreYtdAvgItemPrice.FieldName = "yr_avg_item_price";
            this.gcStoreYtdAvgItemPrice.Name = "gcStoreYtdAvgItemPrice";
            this.gcStoreYtdAvgItemPrice.Visible = true;
            this.gcStoreYtdAvgItemPrice.VisibleIndex = 20;
            this.gcStoreYtdAvgItemPrice.Width = 50;
            this.gcStoreYtdDist.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gcStoreYtdDist.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcStoreYtdDist.AppearanceCell.Options.UseBackColor = true;
            this.gcStoreYtdDist.AppearanceCell.Options.UseFont = true;
            this.gcStoreYtdDist.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreYtdDist.AppearanceHeader.Options.UseFont = true;
            this.gcStoreYtdDist.Caption = "Ytd Dist";
            this.gcStoreYtdDist.DisplayFormat.FormatString = "n2";
            this.gcStoreYtdDist.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreYtdDist.FieldName = "yr_dist";
            this.gcStoreYtdDist.Name = "gcStoreYtdDist";
            this.gcStoreYtdDist.Visible = true;
            this.gcStoreYtdDist.VisibleIndex = 21;
            this.gcStoreYtdDist.Width = 50;
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.storeReportGridHelper.CurrentLayoutName = null;
            this.storeReportGridHelper.EmptyGridText = "No data to display | Select a date and click \'Refresh\'.";
            this.storeReportGridHelper.GridControl = this.storeReportGrid;
            this.storeReportGridHelper.NamedLayouts = null;
            this.storeReportGridHelper.PrintHeaderALeft = "Weekly/Quarterly/Yearly Report";
            this.storeReportGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.storeReportGridHelper.UserConfig = null;
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            this.printableComponentLink1.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateMarginalHeaderArea);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "WeeklyQuarterlyYearlySalesSummary";
            this.Size = new System.Drawing.Size(880, 478);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.WeeklyQuarterlyYearlySalesSummary_RestoreUISettings);
            this.Load += new System.EventHandler(this.WeeklyQuarterlyYearlySalesSummary_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.tabs, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datesPopupEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deptGroupComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.hqTab.ResumeLayout(false);
            this.storeTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.storeReportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeReportGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeReportGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
