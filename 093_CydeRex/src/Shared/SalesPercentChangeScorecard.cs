/*
 * Loads a weekly sales comparison against a prior period and shows it in two pivot grids: a main
 * grid and a narrower totals grid beside it. RefreshData runs a stored procedure using the period
 * chooser's year and week, the WTD/PTD/QTD/YTD toggles and the same-stores choice. It rebuilds
 * four key-to-name lookup tables from the result, then binds the table to the main grid and a copy
 * of it to the totals grid. The display-text handlers of both grids turn keys into labels through
 * those tables, so they depend on the latest RefreshData. The custom-summary handlers compute %Chg
 * from summed current and prior sales. Load fills the same-stores list and rearranges fields by
 * store type, and Print combines both grids into one landscape preview.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex;
using CydeRex.Shared.Args;

namespace CydeRex.Shared
{
    ///<summary>
    /// Compare sales vs. prior period with 1 row/dept or subdept for each store by week,wtd,ptd,qtd,or ytd.
    ///</summary>

    [SmallImage("percent_16x16")]
    [LargeImage("percent_32x32")]
    [Caption("% Change Scorecard")]
    [SecurityRole("Sales Reports")]
    [StartArgsType(typeof(SalesPercentChangeScorecardStartArgs))]
    public class SalesPercentChangeScorecard : PluginModule
    {
        private DwPeriodChooser dwPeriodChooser1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGrid;
        private DevExpress.XtraPivotGrid.PivotGridField fieldvalue_type;
        private DevExpress.XtraPivotGrid.PivotGridField fieldsales_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldsales_week;
        private DevExpress.XtraPivotGrid.PivotGridField fieldcurr_sales;
        private DevExpress.XtraPivotGrid.PivotGridField fieldpct_chg;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private WELVANIX.UI.PivotGridHelper pivotGridHelper1;
        private DevExpress.XtraPivotGrid.PivotGridField store;
        private DevExpress.XtraPivotGrid.PivotGridField department;
        private DevExpress.XtraPivotGrid.PivotGridField subdepartment;
        private DevExpress.XtraBars.BarButtonItem layoutButton;
        private DevExpress.XtraPivotGrid.PivotGridField fieldprior_sales;
        private DevExpress.XtraPivotGrid.PivotGridField fieldvariance;
        private DevExpress.XtraBars.BarButtonItem collapseAllButton;
        private DevExpress.XtraBars.BarButtonItem expandAllButton;
        /// <summary>
        /// Check buttons; their Down state is read only when RefreshData builds its include flags,
        /// and no ItemClick handler is attached to them.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem wtdButton;
        private DevExpress.XtraBars.BarButtonItem ptdButton;
        private DevExpress.XtraBars.BarButtonItem qtdButton;
        private DevExpress.XtraBars.BarButtonItem ytdButton;
        private DevExpress.XtraPivotGrid.PivotGridField fieldstore_group;
        /// <summary>
        /// Items are KeyValuePair entries keyed by opening_date_key; SalesReportingCommon turns the
        /// selection into the query's same-stores key.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit sameStoresComboBoxEdit;
        private System.Windows.Forms.Label sameStoresLabel;
        /// <summary>
        /// Bound to a copy of the main grid's table; its visibility follows the separate-totals
        /// toggle.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl totalsPivotGrid;
        private DevExpress.XtraPivotGrid.PivotGridField totalsPctChangeField;
        private DevExpress.XtraPivotGrid.PivotGridField totalsChangeField;
        private DevExpress.XtraPivotGrid.PivotGridField totalsMeasureField;
        private DevExpress.XtraPivotGrid.PivotGridField totalsStoreField;
        private DevExpress.XtraPivotGrid.PivotGridField totalsDeptField;
        private DevExpress.XtraPivotGrid.PivotGridField totalsSubdeptField;
        private DevExpress.XtraPivotGrid.PivotGridField totalsCurrSalesField;
        private DevExpress.XtraPivotGrid.PivotGridField totalsPriorSalesField;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraBars.BarButtonItem showSeparateTotalsForAllFoodButton;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrintingLinks.CompositeLink compositeLink1;
        private DevExpress.XtraPrinting.PrintableComponentLink detailComponentLink;
        private DevExpress.XtraPrinting.PrintableComponentLink totalsComponentLink;
        private System.ComponentModel.IContainer components;

        #region Private Fields

        /// <summary>
        /// Maps value_sort to value_type text, used to label the Measure field in both grids.
        /// </summary>
        Hashtable _valueTypes = new Hashtable();
        /// <summary>
        /// Subdepartment key (int) to name; replaced on every refresh.
        /// </summary>
        Hashtable _subDepts = new Hashtable();
        Hashtable _depts = new Hashtable();
        /// <summary>
        /// Store key (short) to short_name; lookups by pivot value match only because keys keep the
        /// column's short type.
        /// </summary>
        Hashtable _storeNames = new Hashtable();

        #endregion Private Fields


        #region Constructors

        /// <summary>
        /// Only stores the start args and builds the controls; no data is queried until a refresh
        /// is triggered.
        /// </summary>
        public SalesPercentChangeScorecard(SalesPercentChangeScorecardStartArgs args)
        {
            Args = args;
            InitializeComponent();
        }

        #endregion Constructors


        #region Methods

        /// <summary>
        /// Fills the same-stores combo, one entry per row of the opening-stores procedure, and
        /// selects the first entry.
        /// </summary>
        private void LoadSameStoresCombo()
        {
            DataTable dtStores = ExecuteDataTable("Dw", CommandType.StoredProcedure, "SelectOpeningStoresByOpeningDate");
            foreach (DataRow row in dtStores.Rows)
            {
                // Format index 1 is calendar_date and index 0 is num_stores, so a row with 12
                // stores shows as the date in MM/dd/yyyy followed by " (12 stores)".
                WELVANIX.UI.KeyValuePair keyValuePair = new WELVANIX.UI.KeyValuePair(row["opening_date_key"], string.Format("{1:MM/dd/yyyy} ({0} stores)", row["num_stores"], row["calendar_date"]));
                sameStoresComboBoxEdit.Properties.Items.Add(keyValuePair);
            }
            // The handler is detached while index 0 is selected so that filling the combo does not
            // trigger RefreshData; it is reattached at once so later user picks do.
            sameStoresComboBoxEdit.EditValueChanged -= new System.EventHandler(this.sameStoresComboBoxEdit_EditValueChanged);
            sameStoresComboBoxEdit.SelectedIndex = 0;
            sameStoresComboBoxEdit.EditValueChanged += new System.EventHandler(this.sameStoresComboBoxEdit_EditValueChanged);

            // Office and HQ installs report one store, so the same-stores choice is locked there.
            if (CydeRex.Settings.Licensing.StoreType == StoreType.OperationsOffice || CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
                sameStoresComboBoxEdit.Enabled = false;
        }

        /// <summary>
        /// Queries the sales comparison, rebuilds the lookup tables and rebinds both grids; called
        /// by the period chooser, the Refresh button and the same-stores combo.
        /// </summary>
        private void RefreshData()
        {
            // The using block disposes the CursorChanger when the query and binding finish, even
            // if either throws.
            using (new CursorChanger())
            {
                // Nine parameters; storeKey starts as DBNull and is filled only for office and HQ
                // installs.
                SqlParameter[] cmdParms = new SqlParameter[9];
                cmdParms[0] = new SqlParameter("@salesYear", dwPeriodChooser1.SelectedYear);
                cmdParms[1] = new SqlParameter("@salesWeek", dwPeriodChooser1.SelectedWeek);
                // Each Down flag passes as a bool, so with the designer defaults WTD and QTD are
                // requested and PTD and YTD are not.
                cmdParms[2] = new SqlParameter("@includeWtd", wtdButton.Down);
                cmdParms[3] = new SqlParameter("@includePtd", ptdButton.Down);
                cmdParms[4] = new SqlParameter("@includeQtd", qtdButton.Down);
                cmdParms[5] = new SqlParameter("@includeYtd", ytdButton.Down);
                cmdParms[6] = new SqlParameter("@sameStoresDateKey", SalesReportingCommon.GetSameStoresDateKey(sameStoresComboBoxEdit));
                cmdParms[7] = new SqlParameter("@majorGrouping", CydeRex.Settings.Shared.Dw_DepartmentGroup1);
                cmdParms[8] = new SqlParameter("@storeKey", DBNull.Value);

                // Office and HQ installs restrict the query to their own store number; other types
                // send DBNull for storeKey.
                if (CydeRex.Settings.Licensing.StoreType == StoreType.OperationsOffice || CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
                    cmdParms[8].Value = CydeRex.Settings.Shared.StoreNumber;

                DataTable dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "WeeklySalesPercentChangeBySubDepartment", cmdParms);

                // Fresh tables on each call keep keys from an earlier result out of the labels;
                // they are filled before binding, so the display handlers find them ready.
                _subDepts = new Hashtable();
                _depts = new Hashtable();
                _storeNames = new Hashtable();
                _valueTypes = new Hashtable();

                foreach (DataRow row in dt.Rows)
                {
                    // These unboxing casts need the columns to arrive as exactly int, short and
                    // string; DBNull or another numeric type throws InvalidCastException.
                    int subDepartmentKey = (int)row["subdepartment_key"];
                    string subDepartmentName = row["subdepartment_name"].ToString();
                    // Many rows share a key, so only the first name seen for each key is kept.
                    if (!_subDepts.ContainsKey(subDepartmentKey))
                        _subDepts.Add(subDepartmentKey, subDepartmentName);

                    int departmentKey = (int)row["department_key"];
                    string departmentName = row["department_name"].ToString();
                    if (!_depts.ContainsKey(departmentKey))
                        _depts.Add(departmentKey, departmentName);

                    short storeKey = (short)row["store_key"];
                    string storeName = row["short_name"].ToString();
                    if (!_storeNames.ContainsKey(storeKey))
                        _storeNames.Add(storeKey, storeName);

                    // value_sort is the Measure field's value; the first value_type seen for each
                    // sort number is its label.
                    short valueSort = (short)row["value_sort"];
                    string valueType = (string)row["value_type"];
                    if (!_valueTypes.ContainsKey(valueSort))
                        _valueTypes.Add(valueSort, valueType);
                }

                // Binding the main grid to the result triggers its CustomSummary and
                // FieldValueDisplayText handlers.
                pivotGrid.DataSource = dt;

                // DataTable.Copy gives the totals grid its own copy of structure and rows,
                // separate from the main grid's table.
                totalsPivotGrid.DataSource = dt.Copy();
            }
        }

        #endregion Methods


        #region Event Handlers

        /// <summary>
        /// Runs once when the control loads; it fills the combo and sets the layout but does not
        /// query sales.
        /// </summary>
        private void SalesPercentChangeScorecard_Load(object sender, System.EventArgs e)
        {
            LoadSameStoresCombo();

            if (CydeRex.Settings.Licensing.StoreType == StoreType.OperationsOffice || CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                // With a single store, the store field is hidden, Measure moves to the columns,
                // and department then subdepartment form the rows.
                store.Visible = false;
                fieldvalue_type.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;

                department.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                department.AreaIndex = 1;
                subdepartment.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                subdepartment.AreaIndex = 2;
            }

            // Chain-store installs hide row grand totals; all other types hide column grand totals
            // instead.
            if (CydeRex.Settings.Licensing.StoreType == StoreType.ChainStore)
            {
                // header grand total confuses/dups the value & % change header
                pivotGrid.OptionsView.ShowRowGrandTotalHeader = false;
                pivotGrid.OptionsView.ShowRowGrandTotals = false;
            }
            else
            {
                pivotGrid.OptionsView.ShowColumnGrandTotalHeader = false;
                pivotGrid.OptionsView.ShowColumnGrandTotals = false;
            }
        }

        /// <summary>
        /// Hides the same-stores label and combo for office and HQ installs, where
        /// LoadSameStoresCombo has already disabled the combo.
        /// </summary>
        private void SalesPercentChangeScorecard_RestoreUISettings(object sender, EventArgs e)
        {
            if (Settings.Licensing.StoreType == StoreType.OperationsOffice || CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
                sameStoresLabel.Visible = sameStoresComboBoxEdit.Visible = false;
        }

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void collapseAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pivotGrid.CollapseAll();
        }

        private void expandAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pivotGrid.ExpandAll();
        }

        /// <summary>
        /// Each period change in the chooser runs a new query.
        /// </summary>
        private void dwPeriodChooser1_DateChanged(object sender)
        {
            RefreshData();
        }

        private void layoutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pivotGridHelper1.ShowLayoutDialog(ParentForm);
        }

        /// <summary>
        /// Computes %Chg from totals rather than averaging row percentages: current and prior sales
        /// are summed over every source row behind the cell. For example, current 1,100 and prior
        /// 1,000 give (1,100 − 1,000) / 1,000 × 100 = 10.00.
        /// </summary>
        private void pivotGrid_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            if (e.DataField == fieldpct_chg)
            {
                decimal currVal = 0.00m;
                decimal priorVal = 0.00m;

                PivotDrillDownDataSource drillDownData = e.CreateDrillDownDataSource();
                for (int i = 0; i < drillDownData.RowCount; i++)
                {
                    PivotDrillDownDataRow row = drillDownData[i];
                    // Null values are skipped, so a missing amount adds nothing to either sum.
                    if (row[fieldcurr_sales] != null)
                        currVal += (decimal)row[fieldcurr_sales];
                    if (row[fieldprior_sales] != null)
                        priorVal += (decimal)row[fieldprior_sales];
                }

                // When prior sales sum to zero, the cell shows 0; this also avoids a decimal
                // DivideByZeroException.
                if (priorVal == 0)
                    e.CustomValue = 0;
                else
                    e.CustomValue = ((currVal - priorVal) / priorVal) * 100;
            }
        }

        /// <summary>
        /// Replaces key values with labels from the tables that RefreshData built; a key missing
        /// from its table would make ToString throw NullReferenceException.
        /// </summary>
        private void pivotGrid_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // Values that are null or DBNull keep their default text and are never looked up.
            if (e.Value == null || e.Value == DBNull.Value)
                return;

            if (e.Field == subdepartment)
            {
                string subDept = _subDepts[e.Value].ToString();
                // Subdepartment and department show as key-name, so key 12 named Bakery reads
                // "12-Bakery".
                e.DisplayText = string.Format("{0}-{1}", e.Value, subDept);
            }

            // Stores show the short name only, without the key.
            if (e.Field == store)
                e.DisplayText = string.Format("{0}", _storeNames[e.Value].ToString());

            if (e.Field == department)
                e.DisplayText = string.Format("{0}-{1}", e.Value, _depts[e.Value].ToString());

            // Measure values are value_sort numbers and display as their value_type text.
            if (e.Field == fieldvalue_type)
                e.DisplayText = _valueTypes[e.Value].ToString();
        }

        /// <summary>
        /// Rebuilds the page header and footer each time, then previews both grids as one document.
        /// </summary>
        private void printButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraPrinting.PageHeaderFooter pageHeaderFooter1 = compositeLink1.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
            pageHeaderFooter1.Header.Font = new Font("Arial", 10, FontStyle.Bold);
            pageHeaderFooter1.Header.Content.Clear();
            // The three header entries fill the left, center and right slots; the null entry
            // leaves the center empty.
            pageHeaderFooter1.Header.Content.Add(Caption);
            pageHeaderFooter1.Header.Content.Add(null);
            // Right header records the chooser's year, week, period and date range at print time.
            pageHeaderFooter1.Header.Content.Add(string.Format("Year:{0}, Week:{1}, Period:{2}, Dates:{3}",
                dwPeriodChooser1.SelectedYear, dwPeriodChooser1.SelectedWeek, dwPeriodChooser1.SelectedPeriod, dwPeriodChooser1.SelectedDateRangeText));
            pageHeaderFooter1.Footer.Content.Clear();
            // Footer slots come from application settings and replace the designer's page, date
            // and user placeholders.
            pageHeaderFooter1.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter1Left);
            pageHeaderFooter1.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter2Center);
            pageHeaderFooter1.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter3Right);

            // CreateDocument runs before the preview so the output matches the grids' current
            // layout and data.
            compositeLink1.CreateDocument();
            compositeLink1.ShowPreviewDialog(this);
        }

        private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void sameStoresComboBoxEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Shows or hides the totals grid as the toggle changes; the main grid fills the space
        /// left.
        /// </summary>
        private void showSeparateTotalsForAllFood_DownChanged(object sender, ItemClickEventArgs e)
        {
            totalsPivotGrid.Visible = showSeparateTotalsForAllFoodButton.Down;
        }

        /// <summary>
        /// Same %Chg computation as the main grid, using the totals grid's own sales fields.
        /// </summary>
        private void totalsPivotGrid_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            if (e.DataField == totalsPctChangeField)
            {
                decimal currVal = 0.00m;
                decimal priorVal = 0.00m;

                PivotDrillDownDataSource drillDownData = e.CreateDrillDownDataSource();
                for (int i = 0; i < drillDownData.RowCount; i++)
                {
                    PivotDrillDownDataRow row = drillDownData[i];
                    if (row[totalsCurrSalesField] != null)
                        currVal += (decimal)row[totalsCurrSalesField];
                    if (row[totalsPriorSalesField] != null)
                        priorVal += (decimal)row[totalsPriorSalesField];
                }

                if (priorVal == 0)
                    e.CustomValue = 0;
                else
                    e.CustomValue = ((currVal - priorVal) / priorVal) * 100;
            }
        }

        /// <summary>
        /// Labels the totals grid the same way as the main grid, but has no null check. Every value
        /// it receives must be a key already loaded into the lookup tables.
        /// </summary>
        private void totalsPivotGrid_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            if (e.Field == totalsSubdeptField) 
            {
                string subDept = _subDepts[e.Value].ToString();
                e.DisplayText = string.Format("{0}-{1}", e.Value, subDept);
            }

            if (e.Field == totalsStoreField)
                e.DisplayText = string.Format("{0}", _storeNames[e.Value].ToString());

            if (e.Field == totalsDeptField)
                e.DisplayText = string.Format("{0}-{1}", e.Value, _depts[e.Value].ToString());

            if (e.Field == totalsMeasureField)
                e.DisplayText = _valueTypes[e.Value].ToString();
        }

        #endregion Event Handlers

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container, which owns the bar manager, pivot helper and
            // printing components.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Builds the toolbar, both pivot grids and the printing links and attaches the handlers.
        /// WTD, QTD and the separate-totals toggle start Down. Both %Chg fields use Custom
        /// summaries with sum, min and max custom totals. Format conditions turn %Chg and Change
        /// cells red through a Less comparison. The composite link prints the main grid first, then
        /// the totals grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal1 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal2 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal3 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal4 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal5 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal6 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesPercentChangeScorecard));
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition2 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition3 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition4 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            this.fieldpct_chg = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldvariance = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalsPctChangeField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalsChangeField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.wtdButton = new DevExpress.XtraBars.BarButtonItem();
            this.ptdButton = new DevExpress.XtraBars.BarButtonItem();
            this.qtdButton = new DevExpress.XtraBars.BarButtonItem();
            this.ytdButton = new DevExpress.XtraBars.BarButtonItem();
            this.layoutButton = new DevExpress.XtraBars.BarButtonItem();
            this.expandAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.collapseAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.showSeparateTotalsForAllFoodButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldvalue_type = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldsales_year = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldsales_week = new DevExpress.XtraPivotGrid.PivotGridField();
            this.store = new DevExpress.XtraPivotGrid.PivotGridField();
            this.department = new DevExpress.XtraPivotGrid.PivotGridField();
            this.subdepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldcurr_sales = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldprior_sales = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldstore_group = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sameStoresComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sameStoresLabel = new System.Windows.Forms.Label();
            this.dwPeriodChooser1 = new DwPeriodChooser();
            this.pivotGridHelper1 = new WELVANIX.UI.PivotGridHelper(this.components);
            this.totalsPivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.totalsMeasureField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalsStoreField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalsDeptField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalsSubdeptField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalsCurrSalesField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalsPriorSalesField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.compositeLink1 = new DevExpress.XtraPrintingLinks.CompositeLink(this.components);
            this.detailComponentLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.totalsComponentLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sameStoresComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridHelper1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalsPivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // fieldpct_chg
            // 
            this.fieldpct_chg.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldpct_chg.AreaIndex = 0;
            this.fieldpct_chg.Caption = "%Chg";
            this.fieldpct_chg.CellFormat.FormatString = "n2";
            this.fieldpct_chg.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal1.Tag = "sum";
            pivotGridCustomTotal2.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            pivotGridCustomTotal2.Tag = "min";
            pivotGridCustomTotal3.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            pivotGridCustomTotal3.Tag = "max";
            this.fieldpct_chg.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal1,
            pivotGridCustomTotal2,
            pivotGridCustomTotal3});
            this.fieldpct_chg.GrandTotalCellFormat.FormatString = "n2";
            this.fieldpct_chg.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldpct_chg.Name = "fieldpct_chg";
            this.fieldpct_chg.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldpct_chg.TotalValueFormat.FormatString = "n2";
            this.fieldpct_chg.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldpct_chg.UnboundFieldName = "fieldpct_chg";
            this.fieldpct_chg.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.fieldpct_chg.ValueFormat.FormatString = "n2";
            this.fieldpct_chg.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldpct_chg.Width = 60;
            // 
            // fieldvariance
            // 
            this.fieldvariance.AreaIndex = 6;
            this.fieldvariance.Caption = "Change";
            this.fieldvariance.CellFormat.FormatString = "n0";
            this.fieldvariance.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldvariance.FieldName = "variance";
            this.fieldvariance.GrandTotalCellFormat.FormatString = "n0";
            this.fieldvariance.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldvariance.Name = "fieldvariance";
            this.fieldvariance.TotalCellFormat.FormatString = "n0";
            this.fieldvariance.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldvariance.TotalValueFormat.FormatString = "n0";
            this.fieldvariance.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldvariance.ValueFormat.FormatString = "n0";
            this.fieldvariance.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // totalsPctChangeField
            // 
            this.totalsPctChangeField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.totalsPctChangeField.AreaIndex = 0;
            this.totalsPctChangeField.Caption = "%Chg";
            this.totalsPctChangeField.CellFormat.FormatString = "n2";
            this.totalsPctChangeField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal4.Tag = "sum";
            pivotGridCustomTotal5.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            pivotGridCustomTotal5.Tag = "min";
            pivotGridCustomTotal6.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            pivotGridCustomTotal6.Tag = "max";
            this.totalsPctChangeField.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal4,
            pivotGridCustomTotal5,
            pivotGridCustomTotal6});
            this.totalsPctChangeField.GrandTotalCellFormat.FormatString = "n2";
            this.totalsPctChangeField.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsPctChangeField.Name = "totalsPctChangeField";
            this.totalsPctChangeField.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.totalsPctChangeField.TotalValueFormat.FormatString = "n2";
            this.totalsPctChangeField.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsPctChangeField.UnboundFieldName = "totalsPctChangeField";
            this.totalsPctChangeField.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.totalsPctChangeField.ValueFormat.FormatString = "n2";
            this.totalsPctChangeField.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsPctChangeField.Width = 103;
            // 
            // totalsChangeField
            // 
            this.totalsChangeField.AreaIndex = 3;
            this.totalsChangeField.Caption = "Change";
            this.totalsChangeField.CellFormat.FormatString = "n0";
            this.totalsChangeField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsChangeField.FieldName = "variance";
            this.totalsChangeField.GrandTotalCellFormat.FormatString = "n0";
            this.totalsChangeField.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsChangeField.Name = "totalsChangeField";
            this.totalsChangeField.TotalCellFormat.FormatString = "n0";
            this.totalsChangeField.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsChangeField.TotalValueFormat.FormatString = "n0";
            this.totalsChangeField.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsChangeField.ValueFormat.FormatString = "n0";
            this.totalsChangeField.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.refreshButton,
            this.layoutButton,
            this.collapseAllButton,
            this.expandAllButton,
            this.wtdButton,
            this.ptdButton,
            this.qtdButton,
            this.ytdButton,
            this.showSeparateTotalsForAllFoodButton,
            this.printButton});
            this.barManager1.MaxItemId = 11;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.wtdButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ptdButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.qtdButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.ytdButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.layoutButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.expandAllButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.collapseAllButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.showSeparateTotalsForAllFoodButton, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.ImageOptions.Image")));
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 1;
            this.refreshButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshButton.ImageOptions.Image")));
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Id = 10;
            this.printButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("printButton.ImageOptions.Image")));
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // wtdButton
            // 
            this.wtdButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.wtdButton.Caption = "WTD";
            this.wtdButton.Down = true;
            this.wtdButton.Id = 5;
            this.wtdButton.Name = "wtdButton";
            // 
            // ptdButton
            // 
            this.ptdButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.ptdButton.Caption = "PTD";
            this.ptdButton.Id = 6;
            this.ptdButton.Name = "ptdButton";
            // 
            // qtdButton
            // 
            this.qtdButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.qtdButton.Caption = "QTD";
            this.qtdButton.Down = true;
            this.qtdButton.Id = 7;
            this.qtdButton.Name = "qtdButton";
            // 
            // ytdButton
            // 
            this.ytdButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.ytdButton.Caption = "YTD";
            this.ytdButton.Id = 8;
            this.ytdButton.Name = "ytdButton";
            // 
            // layoutButton
            // 
            this.layoutButton.Caption = "Layouts";
            this.layoutButton.Id = 2;
            this.layoutButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutButton.ImageOptions.Image")));
            this.layoutButton.Name = "layoutButton";
            this.layoutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.layoutButton_ItemClick);
            // 
            // expandAllButton
            // 
            this.expandAllButton.Caption = "Expand All";
            this.expandAllButton.Id = 4;
            this.expandAllButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("expandAllButton.ImageOptions.Image")));
            this.expandAllButton.Name = "expandAllButton";
            this.expandAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.expandAllButton_ItemClick);
            // 
            // collapseAllButton
            // 
            this.collapseAllButton.Caption = "Collapse All";
            this.collapseAllButton.Id = 3;
            this.collapseAllButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("collapseAllButton.ImageOptions.Image")));
            this.collapseAllButton.Name = "collapseAllButton";
            this.collapseAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.collapseAllButton_ItemClick);
            // 
            // showSeparateTotalsForAllFoodButton
            // 
            this.showSeparateTotalsForAllFoodButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.showSeparateTotalsForAllFoodButton.Caption = "Show Separate Totals for Dept. Group";
            this.showSeparateTotalsForAllFoodButton.Down = true;
            this.showSeparateTotalsForAllFoodButton.Id = 9;
            this.showSeparateTotalsForAllFoodButton.Name = "showSeparateTotalsForAllFoodButton";
            this.showSeparateTotalsForAllFoodButton.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showSeparateTotalsForAllFood_DownChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 448);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 417);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 417);
            // 
            // pivotGrid
            // 
            this.pivotGrid.Appearance.ColumnHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pivotGrid.Appearance.ColumnHeaderArea.Options.UseFont = true;
            this.pivotGrid.Appearance.DataHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pivotGrid.Appearance.DataHeaderArea.Options.UseFont = true;
            this.pivotGrid.Appearance.FieldHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pivotGrid.Appearance.FieldHeader.Options.UseFont = true;
            this.pivotGrid.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pivotGrid.Appearance.FieldValue.Options.UseFont = true;
            this.pivotGrid.Appearance.FilterHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pivotGrid.Appearance.FilterHeaderArea.Options.UseFont = true;
            this.pivotGrid.Appearance.HeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pivotGrid.Appearance.HeaderArea.Options.UseFont = true;
            this.pivotGrid.Appearance.HeaderFilterButton.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pivotGrid.Appearance.HeaderFilterButton.Options.UseFont = true;
            this.pivotGrid.Appearance.HeaderFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pivotGrid.Appearance.HeaderFilterButtonActive.Options.UseFont = true;
            this.pivotGrid.Appearance.RowHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pivotGrid.Appearance.RowHeaderArea.Options.UseFont = true;
            this.pivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldvalue_type,
            this.fieldsales_year,
            this.fieldsales_week,
            this.store,
            this.department,
            this.subdepartment,
            this.fieldcurr_sales,
            this.fieldprior_sales,
            this.fieldvariance,
            this.fieldpct_chg,
            this.fieldstore_group});
            pivotGridStyleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            pivotGridStyleFormatCondition1.Appearance.Options.UseForeColor = true;
            pivotGridStyleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            pivotGridStyleFormatCondition1.Field = this.fieldpct_chg;
            pivotGridStyleFormatCondition1.FieldName = "fieldpct_chg";
            pivotGridStyleFormatCondition1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            pivotGridStyleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            pivotGridStyleFormatCondition2.Appearance.Options.UseForeColor = true;
            pivotGridStyleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            pivotGridStyleFormatCondition2.Field = this.fieldvariance;
            pivotGridStyleFormatCondition2.FieldName = "fieldvariance";
            pivotGridStyleFormatCondition2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pivotGrid.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition1,
            pivotGridStyleFormatCondition2});
            this.pivotGrid.Location = new System.Drawing.Point(261, 63);
            this.pivotGrid.Name = "pivotGrid";
            this.pivotGrid.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.pivotGrid.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
            this.pivotGrid.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Near;
            this.pivotGrid.Size = new System.Drawing.Size(539, 385);
            this.pivotGrid.TabIndex = 4;
            this.pivotGrid.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGrid_CustomSummary);
            this.pivotGrid.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGrid_FieldValueDisplayText);
            // 
            // fieldvalue_type
            // 
            this.fieldvalue_type.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldvalue_type.AreaIndex = 1;
            this.fieldvalue_type.Caption = "Measure";
            this.fieldvalue_type.FieldName = "value_sort";
            this.fieldvalue_type.Name = "fieldvalue_type";
            this.fieldvalue_type.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.fieldvalue_type.Width = 60;
            // 
            // fieldsales_year
            // 
            this.fieldsales_year.AreaIndex = 2;
            this.fieldsales_year.Caption = "Year";
            this.fieldsales_year.FieldName = "sales_year";
            this.fieldsales_year.Name = "fieldsales_year";
            // 
            // fieldsales_week
            // 
            this.fieldsales_week.AreaIndex = 3;
            this.fieldsales_week.Caption = "Week";
            this.fieldsales_week.FieldName = "sales_week";
            this.fieldsales_week.Name = "fieldsales_week";
            // 
            // store
            // 
            this.store.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.store.AreaIndex = 0;
            this.store.Caption = "Store";
            this.store.FieldName = "store_key";
            this.store.Name = "store";
            this.store.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.store.Width = 70;
            // 
            // department
            // 
            this.department.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.department.AreaIndex = 0;
            this.department.Caption = "Dept.";
            this.department.FieldName = "department_key";
            this.department.Name = "department";
            this.department.Width = 140;
            // 
            // subdepartment
            // 
            this.subdepartment.AreaIndex = 1;
            this.subdepartment.Caption = "Subdept.";
            this.subdepartment.FieldName = "subdepartment_key";
            this.subdepartment.Name = "subdepartment";
            this.subdepartment.Width = 140;
            // 
            // fieldcurr_sales
            // 
            this.fieldcurr_sales.AreaIndex = 4;
            this.fieldcurr_sales.Caption = "CurrSales";
            this.fieldcurr_sales.CellFormat.FormatString = "n0";
            this.fieldcurr_sales.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldcurr_sales.FieldName = "curr_sales";
            this.fieldcurr_sales.GrandTotalCellFormat.FormatString = "n0";
            this.fieldcurr_sales.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldcurr_sales.Name = "fieldcurr_sales";
            this.fieldcurr_sales.TotalCellFormat.FormatString = "n0";
            this.fieldcurr_sales.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldcurr_sales.TotalValueFormat.FormatString = "n0";
            this.fieldcurr_sales.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldcurr_sales.ValueFormat.FormatString = "n0";
            this.fieldcurr_sales.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldprior_sales
            // 
            this.fieldprior_sales.AreaIndex = 5;
            this.fieldprior_sales.Caption = "PriorSales";
            this.fieldprior_sales.CellFormat.FormatString = "n0";
            this.fieldprior_sales.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldprior_sales.FieldName = "prior_sales";
            this.fieldprior_sales.GrandTotalCellFormat.FormatString = "n0";
            this.fieldprior_sales.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldprior_sales.Name = "fieldprior_sales";
            this.fieldprior_sales.TotalCellFormat.FormatString = "n0";
            this.fieldprior_sales.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldprior_sales.TotalValueFormat.FormatString = "n0";
            this.fieldprior_sales.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldprior_sales.ValueFormat.FormatString = "n0";
            this.fieldprior_sales.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldstore_group
            // 
            this.fieldstore_group.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldstore_group.AreaIndex = 0;
            this.fieldstore_group.Caption = "Store Group";
            this.fieldstore_group.FieldName = "store_group";
            this.fieldstore_group.Name = "fieldstore_group";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sameStoresComboBoxEdit);
            this.panelControl1.Controls.Add(this.sameStoresLabel);
            this.panelControl1.Controls.Add(this.dwPeriodChooser1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 31);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(800, 32);
            this.panelControl1.TabIndex = 5;
            // 
            // sameStoresComboBoxEdit
            // 
            this.sameStoresComboBoxEdit.Location = new System.Drawing.Point(472, 8);
            this.sameStoresComboBoxEdit.Name = "sameStoresComboBoxEdit";
            this.sameStoresComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sameStoresComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.sameStoresComboBoxEdit.Properties.AutoHeight = false;
            this.sameStoresComboBoxEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sameStoresComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sameStoresComboBoxEdit.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.sameStoresComboBoxEdit.Properties.ShowPopupShadow = false;
            this.sameStoresComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sameStoresComboBoxEdit.Size = new System.Drawing.Size(200, 17);
            this.sameStoresComboBoxEdit.TabIndex = 70;
            this.sameStoresComboBoxEdit.EditValueChanged += new System.EventHandler(this.sameStoresComboBoxEdit_EditValueChanged);
            // 
            // sameStoresLabel
            // 
            this.sameStoresLabel.AutoSize = true;
            this.sameStoresLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sameStoresLabel.Location = new System.Drawing.Point(384, 10);
            this.sameStoresLabel.Name = "sameStoresLabel";
            this.sameStoresLabel.Size = new System.Drawing.Size(82, 13);
            this.sameStoresLabel.TabIndex = 69;
            this.sameStoresLabel.Text = "Same Stores:";
            this.sameStoresLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dwPeriodChooser1
            // 
            this.dwPeriodChooser1.EndDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.Location = new System.Drawing.Point(8, 8);
            this.dwPeriodChooser1.Name = "dwPeriodChooser1";
            this.dwPeriodChooser1.SelectedDateRangeText = null;
            this.dwPeriodChooser1.SelectedPeriod = 0;
            this.dwPeriodChooser1.SelectedWeek = 0;
            this.dwPeriodChooser1.SelectedYear = 0;
            this.dwPeriodChooser1.Size = new System.Drawing.Size(360, 20);
            this.dwPeriodChooser1.StartDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.TabIndex = 0;
            this.dwPeriodChooser1.DateChanged += new DateChangedEventHandler(this.dwPeriodChooser1_DateChanged);
            // 
            // pivotGridHelper1
            // 
            this.pivotGridHelper1.PivotGrid = this.pivotGrid;
            this.pivotGridHelper1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            // 
            // totalsPivotGrid
            // 
            this.totalsPivotGrid.Appearance.ColumnHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsPivotGrid.Appearance.ColumnHeaderArea.Options.UseFont = true;
            this.totalsPivotGrid.Appearance.DataHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsPivotGrid.Appearance.DataHeaderArea.Options.UseFont = true;
            this.totalsPivotGrid.Appearance.FieldHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsPivotGrid.Appearance.FieldHeader.Options.UseFont = true;
            this.totalsPivotGrid.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsPivotGrid.Appearance.FieldValue.Options.UseFont = true;
            this.totalsPivotGrid.Appearance.FilterHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsPivotGrid.Appearance.FilterHeaderArea.Options.UseFont = true;
            this.totalsPivotGrid.Appearance.HeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsPivotGrid.Appearance.HeaderArea.Options.UseFont = true;
            this.totalsPivotGrid.Appearance.HeaderFilterButton.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsPivotGrid.Appearance.HeaderFilterButton.Options.UseFont = true;
            this.totalsPivotGrid.Appearance.HeaderFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsPivotGrid.Appearance.HeaderFilterButtonActive.Options.UseFont = true;
            this.totalsPivotGrid.Appearance.RowHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsPivotGrid.Appearance.RowHeaderArea.Options.UseFont = true;
            this.totalsPivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.totalsPivotGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.totalsPivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.totalsMeasureField,
            this.totalsStoreField,
            this.totalsDeptField,
            this.totalsSubdeptField,
            this.totalsCurrSalesField,
            this.totalsPriorSalesField,
            this.totalsChangeField,
            this.totalsPctChangeField});
            pivotGridStyleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            pivotGridStyleFormatCondition3.Appearance.Options.UseForeColor = true;
            pivotGridStyleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            pivotGridStyleFormatCondition3.Field = this.totalsPctChangeField;
            pivotGridStyleFormatCondition3.FieldName = "totalsPctChangeField";
            pivotGridStyleFormatCondition3.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            pivotGridStyleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Red;
            pivotGridStyleFormatCondition4.Appearance.Options.UseForeColor = true;
            pivotGridStyleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            pivotGridStyleFormatCondition4.Field = this.totalsChangeField;
            pivotGridStyleFormatCondition4.FieldName = "totalsChangeField";
            pivotGridStyleFormatCondition4.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalsPivotGrid.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition3,
            pivotGridStyleFormatCondition4});
            this.totalsPivotGrid.Location = new System.Drawing.Point(0, 63);
            this.totalsPivotGrid.Name = "totalsPivotGrid";
            this.totalsPivotGrid.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.totalsPivotGrid.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
            this.totalsPivotGrid.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Near;
            this.totalsPivotGrid.OptionsView.ShowRowGrandTotals = false;
            this.totalsPivotGrid.OptionsView.ShowRowTotals = false;
            this.totalsPivotGrid.Size = new System.Drawing.Size(256, 385);
            this.totalsPivotGrid.TabIndex = 6;
            this.totalsPivotGrid.CustomSummary += new PivotGridCustomSummaryEventHandler(this.totalsPivotGrid_CustomSummary);
            this.totalsPivotGrid.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.totalsPivotGrid_FieldValueDisplayText);
            // 
            // totalsMeasureField
            // 
            this.totalsMeasureField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.totalsMeasureField.AreaIndex = 1;
            this.totalsMeasureField.Caption = "Measure";
            this.totalsMeasureField.FieldName = "value_sort";
            this.totalsMeasureField.Name = "totalsMeasureField";
            this.totalsMeasureField.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.totalsMeasureField.Width = 60;
            // 
            // totalsStoreField
            // 
            this.totalsStoreField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.totalsStoreField.AreaIndex = 0;
            this.totalsStoreField.Caption = "Store";
            this.totalsStoreField.FieldName = "store_key";
            this.totalsStoreField.Name = "totalsStoreField";
            this.totalsStoreField.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.totalsStoreField.Width = 70;
            // 
            // totalsDeptField
            // 
            this.totalsDeptField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.totalsDeptField.AreaIndex = 0;
            this.totalsDeptField.Caption = "Dept.";
            this.totalsDeptField.FieldName = "department_key";
            this.totalsDeptField.Name = "totalsDeptField";
            this.totalsDeptField.Visible = false;
            this.totalsDeptField.Width = 63;
            // 
            // totalsSubdeptField
            // 
            this.totalsSubdeptField.AreaIndex = 0;
            this.totalsSubdeptField.Caption = "Subdept.";
            this.totalsSubdeptField.FieldName = "subdepartment_key";
            this.totalsSubdeptField.Name = "totalsSubdeptField";
            this.totalsSubdeptField.Width = 140;
            // 
            // totalsCurrSalesField
            // 
            this.totalsCurrSalesField.AreaIndex = 1;
            this.totalsCurrSalesField.Caption = "CurrSales";
            this.totalsCurrSalesField.CellFormat.FormatString = "n0";
            this.totalsCurrSalesField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsCurrSalesField.FieldName = "curr_sales";
            this.totalsCurrSalesField.GrandTotalCellFormat.FormatString = "n0";
            this.totalsCurrSalesField.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsCurrSalesField.Name = "totalsCurrSalesField";
            this.totalsCurrSalesField.TotalCellFormat.FormatString = "n0";
            this.totalsCurrSalesField.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsCurrSalesField.TotalValueFormat.FormatString = "n0";
            this.totalsCurrSalesField.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsCurrSalesField.ValueFormat.FormatString = "n0";
            this.totalsCurrSalesField.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // totalsPriorSalesField
            // 
            this.totalsPriorSalesField.AreaIndex = 2;
            this.totalsPriorSalesField.Caption = "PriorSales";
            this.totalsPriorSalesField.CellFormat.FormatString = "n0";
            this.totalsPriorSalesField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsPriorSalesField.FieldName = "prior_sales";
            this.totalsPriorSalesField.GrandTotalCellFormat.FormatString = "n0";
            this.totalsPriorSalesField.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsPriorSalesField.Name = "totalsPriorSalesField";
            this.totalsPriorSalesField.TotalCellFormat.FormatString = "n0";
            this.totalsPriorSalesField.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsPriorSalesField.TotalValueFormat.FormatString = "n0";
            this.totalsPriorSalesField.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalsPriorSalesField.ValueFormat.FormatString = "n0";
            this.totalsPriorSalesField.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(256, 63);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 385);
            this.splitterControl1.TabIndex = 7;
            this.splitterControl1.TabStop = false;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.compositeLink1,
            this.detailComponentLink,
            this.totalsComponentLink});
            // 
            // compositeLink1
            // 
            this.compositeLink1.Landscape = true;
            this.compositeLink1.Links.AddRange(new object[] {
            this.detailComponentLink,
            this.totalsComponentLink});
            this.compositeLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.compositeLink1.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[] {
            "Sales % Change Scorecard",
            "",
            ""}, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[] {
            "[Page # of Pages #]",
            "[Date Printed][Time Printed]",
            "[User Name]"}, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.compositeLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // detailComponentLink
            // 
            this.detailComponentLink.Component = this.pivotGrid;
            this.detailComponentLink.PrintingSystemBase = this.printingSystem1;
            // 
            // totalsComponentLink
            // 
            this.totalsComponentLink.Component = this.totalsPivotGrid;
            this.totalsComponentLink.PrintingSystemBase = this.printingSystem1;
            // 
            // SalesPercentChangeScorecard
            // 
            this.Controls.Add(this.pivotGrid);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.totalsPivotGrid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SalesPercentChangeScorecard";
            this.Size = new System.Drawing.Size(800, 448);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.SalesPercentChangeScorecard_RestoreUISettings);
            this.Load += new System.EventHandler(this.SalesPercentChangeScorecard_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.totalsPivotGrid, 0);
            this.Controls.SetChildIndex(this.splitterControl1, 0);
            this.Controls.SetChildIndex(this.pivotGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sameStoresComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridHelper1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalsPivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
