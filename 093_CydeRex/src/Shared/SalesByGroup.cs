/*
 * Builds a weekly sales, customer-count or item-count dashboard for two department groups and
 * their store total, each compared across three years (the selected year and the two before it).
 * RefreshData is the central path: it reads the toolbar toggles into _displayMode, fetches the
 * display dates, then rebuilds nine ProEssentials graphs in a fixed order, because the
 * week-to-date and total graphs are derived from the daily graphs' Y values rather than queried
 * again. Quarter, year and period totals are delegated to GroupTotalGraph controls, which receive
 * the same store key, same-stores date key, week and year. The Load handler wires connection
 * strings, fills the same-stores and store combos and then selects the first store, which triggers
 * the first refresh. Printing renders the tab controls to bitmaps inside a DevExpress printing
 * link.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using WELVANIX.Framework;
using WELVANIX.UI;

using WELVANIX.Common;

using CydeRex;
using CydeRex.Biz;

using Gigasoft.ProEssentials;
using Gigasoft.ProEssentials.Enums;


namespace CydeRex.Shared
{
	/// <summary>
	/// Plugin screen whose attributes give the host its caption, security role, icons and
	/// start-args type. Its layout is a three-by-two table: rows are group 1, group 2 and total
	/// store, the wide column holds daily/week-to-date tabs and the narrow column holds
	/// Wk/Qtd/Ytd/Ptd total tabs.
	/// </summary>
	[Caption("Sales by Group")]
	[SecurityRoleAttribute("Sales Reports")]
	[SmallImage("column_chart")]
	[LargeImage("column_chart_32x32")]
	[StartArgsType(typeof(Shared.Args.SalesByGroupStartArgs))]
	public class SalesByGroup : PluginModule
	{
		#region Private Variables

		/// <summary>
        /// Indicates whether the interface has finished loading.
        /// </summary>
        private bool _isLoaded = false;
		/// <summary>
		/// Most recently fetched group dataset. InitGroup1Daily sets it and InitGroup2Daily then
		/// overwrites it, so when InitTotalStoreDaily reads store-level count columns from it, it
		/// holds the dataset fetched for group 2.
		/// </summary>
		private DataSet _ds;
        /// <summary>
        /// Hashtable built from the display-dates dataset on each refresh; PutEventsInGraph uses it
        /// to place calendar events on the group 1 daily graph.
        /// </summary>
        private Hashtable _dates = new Hashtable();
        /// <summary>
        /// Three bar colors created in the Load handler. SetCommonGraphProperties reads indexes 0
        /// to 2, so this list must be filled before any graph is initialised; Load builds it before
        /// the store selection that triggers the first refresh.
        /// </summary>
        private ArrayList barColors;
        /// <summary>
        /// Chosen from the Sales/Customers/Items toggles at the start of each RefreshData; it
        /// selects the data column, the annotation number format and the display mode passed to the
        /// total graphs.
        /// </summary>
        private DisplayMode _displayMode = DisplayMode.Sales;
        /// <summary>
        /// Daily or weekly style, taken from dailyButton by SetTotalStyle; only Daily allows the
        /// week-to-date cut-off in the three Init*Total methods.
        /// </summary>
        private TotalStyle _totalStyle = TotalStyle.Daily;
        /// <summary>
        /// Week number located by SalesReportingCommon.FindThisWeek on each refresh (and from the
        /// chooser at load); InCurrentWeek compares the chooser's selected week with it.
        /// </summary>
        private int _currentWeek = 0;

        /// <summary>
        /// Nine GroupTotalGraph controls, one per totals tab: for each row, tab page 1 holds the
        /// quarter graph, page 2 the year graph and page 3 the period graph, while page 0 holds the
        /// plain Pego week total.
        /// </summary>
        private GroupTotalGraph qtdGroup2TotalGraph;
        private GroupTotalGraph ytdGroup2TotalGraph;
        private GroupTotalGraph qtdStoreTotalGraph;
        private GroupTotalGraph ytdStoreTotalGraph;
        private GroupTotalGraph ptdStoreTotalGraph;
        private GroupTotalGraph ptdGroup2TotalGraph;
        private GroupTotalGraph qtdGroup1TotalGraph;
        private GroupTotalGraph ytdGroup1TotalGraph;
        private GroupTotalGraph ptdGroup1TotalGraph;
        private DevExpress.XtraEditors.ComboBoxEdit cboStores;
        private System.Windows.Forms.Panel pnlControls;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar storeSalesToolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraBars.BarButtonItem dailyButton;
        private DevExpress.XtraBars.BarButtonItem weeklyButton;
        private DevExpress.XtraBars.BarButtonItem salesButton;
        private DevExpress.XtraBars.BarButtonItem customersButton;
        private DevExpress.XtraBars.BarButtonItem itemsButton;
        private DevExpress.XtraBars.BarButtonItem eventsToggleButton;
        private DevExpress.XtraBars.BarButtonItem openCalendarButton;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraBars.BarButtonItem weeklyTotalsButton;
        private DevExpress.XtraBars.BarButtonItem qtdTotalsButton;
        private DevExpress.XtraBars.BarButtonItem ytdTotalsButton;
        private DevExpress.XtraBars.BarButtonItem weatherButton;
        private System.Windows.Forms.Label sameStoresLabel;
        private DevExpress.XtraEditors.ComboBoxEdit sameStoresComboBoxEdit;
        private DevExpress.XtraBars.BarButtonItem ptdTotalsButton;
        private DevExpress.XtraTab.XtraTabControl storeTotalTab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraTab.XtraTabControl group2TotalTab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private Gigasoft.ProEssentials.Pego pegoGroup2Total;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private Gigasoft.ProEssentials.Pego pegoTotalStoreTotal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabControl group1TotalTab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Gigasoft.ProEssentials.Pego pegoGroup1Total;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabControl group1Tab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage14;
        private Gigasoft.ProEssentials.Pego pegoGroup1Daily;
        private Gigasoft.ProEssentials.Pego pegoGroup1Week;
        private DevExpress.XtraTab.XtraTabControl group2Tab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage15;
        private Gigasoft.ProEssentials.Pego pegoGroup2Daily;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage16;
        private Gigasoft.ProEssentials.Pego pegoGroup2Week;
        private DevExpress.XtraTab.XtraTabControl totalTab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage18;
        private System.Windows.Forms.Panel pnlBottom;
        private Gigasoft.ProEssentials.Pego pegoTotalStoreWeek;
        private Gigasoft.ProEssentials.Pego pegoTotalStoreDaily;
        private DwPeriodChooser dwPeriodChooser1;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.Link link1;
        private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a SalesByGroup object.
		/// </summary>
		public SalesByGroup(Shared.Args.SalesByGroupStartArgs args)
		{
            // Args is assigned before InitializeComponent, so it is already set when the designer
            // code runs.
            this.Args = args;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

        #region Public Methods

		/// <summary>
		/// Returns true for every start-args value, whatever its content.
		/// </summary>
		public override bool IsAlreadyHandling(StartArgs args)
		{
            return true;
		}
	
		#endregion

		#region Event Handlers

		private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}

        /// <summary>
        /// Daily and Weekly share check-button group 1, so exactly one of them is normally down; if
        /// dailyButton is not down, the style falls to Weekly.
        /// </summary>
        private void SetTotalStyle()
        {
            if (dailyButton.Down)
                _totalStyle = TotalStyle.Daily;
            else
                _totalStyle = TotalStyle.Weekly;
        }

        /// <summary>
        /// Rebuilds only the three total graphs and switches the visible tab pages; no data is
        /// fetched, so the daily graphs must already hold data from the last RefreshData.
        /// </summary>
        private void SetDaily()
        {
            using (new CursorChanger())
            {
                SetTotalStyle();

                InitGroup1Total();
                InitGroup2Total();
                InitTotalStoreTotal();

                SetVisible();
            }
        }

        /// <summary>
        /// Same steps as SetDaily. The style is read from dailyButton rather than implied by the
        /// handler, so both paths produce the result that matches whichever button is down.
        /// </summary>
        private void SetWeekly()
        {
            using (new CursorChanger())
            {
                SetTotalStyle();

                InitGroup1Total();
                InitGroup2Total();
                InitTotalStoreTotal();

                SetVisible();
            }
        }

        /// <summary>
        /// RefreshData reads the Sales/Customers/Items toggles itself, so this handler and the two
        /// after it only need to trigger a full refetch.
        /// </summary>
        private void SetSales()
        {
            using (new CursorChanger())
            {
                RefreshData();
            }
        }

        private void SetCustomers()
        {
            using (new CursorChanger())
            {
                RefreshData();
            }
        }

        private void SetItems()
        {
            using (new CursorChanger())
            {
                RefreshData();
            }
        }

        /// <summary>
        /// The left and right editor buttons carry the tags "back" and "forward" from the designer;
        /// the drop-down button has no tag and is ignored. Both directions wrap around: with 5
        /// entries, back from index 0 goes to 4 and forward from index 4 goes to 0. Each change
        /// raises SelectedIndexChanged, which refreshes the data.
        /// </summary>
        private void cboStores_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag == null) return;
            if (e.Button.Tag.ToString() == "back")
            {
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

        /// <summary>
        /// Index 0 is the first row of the store list, which in MultipleIntegral mode is the
        /// synthetic "(All Stores)" entry. The same-stores filter can only be edited there because
        /// GetSalesData sends the same-stores key only when that entry is selected.
        /// </summary>
        private void cboStores_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStores.SelectedIndex != 0)
                sameStoresComboBoxEdit.Enabled = false;
            else
                sameStoresComboBoxEdit.Enabled = true;


            RefreshData();
        }

		#endregion

        #region Private Methods

        /// <summary>
        /// Order matters throughout: each group's week and total graphs copy Y values from that
        /// group's daily graph, and the total-store daily graph sums the two group daily graphs, so
        /// every daily graph must be built before anything derived from it.
        /// </summary>
        private void RefreshData()
        {
            using (new CursorChanger())
            {
			    // If none of the three mode buttons is down, _displayMode keeps its previous
			    // value.
			    if (salesButton.Down)
			    {
				    _displayMode = DisplayMode.Sales;
			    }
			    else if (customersButton.Down)
			    {
				    _displayMode = DisplayMode.CustomerCounts;
			    }
			    else if (itemsButton.Down)
			    {
				    _displayMode = DisplayMode.ItemCounts;
			    } 

			    // what's the current week
			    _currentWeek = SalesReportingCommon.FindThisWeek(this);

                // The display dates for the selected week feed both the events hashtable and the
                // point/subset labels set below.
                DataSet dsDates = SalesReportingCommon.GetDisplayDates(dwPeriodChooser1.SelectedWeek, dwPeriodChooser1.SelectedYear, this);
                _dates = SalesReportingCommon.GetDatesHashtable(dsDates);

                // InitGroup1Daily fetches group 1's data into _ds; InitGroup1Week and
                // InitGroup1Total then derive from pegoGroup1Daily without querying again.
                InitGroup1Daily();
                InitGroup1Week();
                InitGroup1Total();

                // InitGroup2Daily replaces _ds with group 2's dataset, which InitTotalStoreDaily
                // later reads in count modes.
                InitGroup2Daily();
                InitGroup2Week();
                InitGroup2Total();
                
                // In Sales mode the total-store daily graph is computed from both group daily
                // graphs, so it must follow both group blocks.
                InitTotalStoreDaily();
                InitTotalStoreWeek();
                InitTotalStoreTotal();

                // These label calls run after every Init method, so they take effect over the
                // subset labels SetCommonGraphProperties wrote during initialisation.
                SalesReportingCommon.SetSubsetLabelsFromDates(pegoGroup1Daily, dsDates);
                SalesReportingCommon.SetSubsetLabelsFromDates(pegoGroup2Daily, dsDates);
                SalesReportingCommon.SetSubsetLabelsFromDates(pegoTotalStoreDaily, dsDates);
                
                SalesReportingCommon.SetSubsetLabelsFromDates(pegoGroup1Week, dsDates);
                SalesReportingCommon.SetSubsetLabelsFromDates(pegoGroup2Week, dsDates);
                SalesReportingCommon.SetSubsetLabelsFromDates(pegoTotalStoreWeek, dsDates);

			    // Only the totals mode whose toolbar button is down has its GroupTotalGraph set
			    // refreshed; the plain week totals were already rebuilt by the Init*Total calls
			    // above.
			    if (qtdTotalsButton.Down)
				    RefreshQtd();

			    if (ytdTotalsButton.Down)
				    RefreshYtd();

			    if (ptdTotalsButton.Down)
				    RefreshPtd();
            }
		}

        /// <summary>
        /// Rebuilds the store combo from scratch. It is called at load and whenever the same-stores
        /// date changes, because the list depends on that opening-date key.
        /// </summary>
        private void LoadStores()
        {
            // load the store types
            cboStores.Properties.Items.Clear();

            string sql = null;
            // MultipleIntegral lists every store opened on or before the same-stores key, plus a
            // synthetic key 0 named "(All Stores)", all sorted by store_key. Every other store
            // type lists only the configured store number.
            if (Settings.Licensing.StoreType == StoreType.MultipleIntegral)
            {
                // stores
                sql = @"
    SELECT 
	    store_key, 
	    long_name 
    FROM 
	    store_dim 
    WHERE
	    opening_date_key <= @openingDateKey
    UNION SELECT 
	    0 as store_key, 
	    '(All Stores)' as long_name 
    ORDER BY 
	    store_key";
            }
            else
            {
                sql = @"
    SELECT 
	    store_key, 
	    long_name 
    FROM 
	    store_dim 
    WHERE
	    opening_date_key <= @openingDateKey
        AND store_key = @storeKey        
                ";
                
             }

            // Both parameters are always supplied; the MultipleIntegral query simply does not
            // reference @storeKey.
            SqlParameter[] parameters = new SqlParameter[] { 
                new SqlParameter("@openingDateKey", SalesReportingCommon.GetSameStoresDateKey(sameStoresComboBoxEdit)),
                new SqlParameter("@storeKey", Settings.Shared.StoreNumber),
            };

            DataTable data = this.ExecuteDataTable("Dw", CommandType.Text, sql, parameters);
            foreach (DataRow row in data.Rows)
            {
                // The key is the trimmed text of store_key. Later code recovers the number with
                // int.Parse or Convert.ToInt32, so "0" stands for the all-stores entry.
                KeyValuePair stre = new KeyValuePair(row["store_key"].ToString().Trim(), row["long_name"].ToString().Trim());
                this.cboStores.Properties.Items.Add(stre);
            }
        }

        /// <summary>
        /// Tab page 0 of each row is the daily ("D") graph and page 1 the week-to-date ("W") graph;
        /// all three rows switch together.
        /// </summary>
        private void SetVisible()
        {
            if (dailyButton.Down)
            {
                group1Tab.SelectedTabPageIndex = group2Tab.SelectedTabPageIndex = totalTab.SelectedTabPageIndex = 0;
            }
            else
            {
                group1Tab.SelectedTabPageIndex = group2Tab.SelectedTabPageIndex = totalTab.SelectedTabPageIndex = 1;
            }
        }

        private DataSet GetSalesData(int week, int year, string group)
        {
            SqlParameter[] parameters = new SqlParameter[] { 	
                new SqlParameter("@salesWeek", week),
                new SqlParameter("@salesYear", year),
                new SqlParameter("@groupName", group),
                new SqlParameter("@storeKey", null),
                new SqlParameter("@sameStoresDateKey", System.Data.SqlDbType.BigInt),
            };

            if (Settings.Licensing.StoreType == StoreType.MultipleIntegral)
            {
                // Index 0 is the all-stores row, so a specific store exists only when the index is
                // above zero.
                if (cboStores.SelectedIndex > 0)
                {
                    KeyValuePair stre = (KeyValuePair)cboStores.SelectedItem;
                    parameters[3] = new SqlParameter("@storeNumber", stre.Key);
                }
                else
                {
                    parameters[3] = new SqlParameter("@storeNumber", null);
                    parameters[4].Value = SalesReportingCommon.GetSameStoresDateKey(sameStoresComboBoxEdit);
                }
            }
            else
            {
                // Outside MultipleIntegral the combo holds a single row for the configured store,
                // which is passed through here.
                KeyValuePair stre = (KeyValuePair)cboStores.SelectedItem;
                parameters[3] = new SqlParameter("@storeNumber", stre.Key);
            }

			DataSet ds = this.ExecuteDataset("Dw", CommandType.StoredProcedure, "GetSalesTotalCompanyByGroup", parameters);
			
            // Ensure7Days is applied before returning because later code indexes points 0 to 6 of
            // the daily graphs.
            SalesReportingCommon.Ensure7Days(ds);

			return ds;
		}

		/// <summary>
		/// Compares only the week number from the chooser with _currentWeek; the year is not part
		/// of the test.
		/// </summary>
		private bool InCurrentWeek()
		{
			return _currentWeek == dwPeriodChooser1.SelectedWeek;
		}

		#endregion

		#region Graphing Methods

		/// <summary>
		/// Fills the group 1 daily bar graph: it fetches data, maps the display mode to a column,
		/// applies shared styling, builds the year-by-day annotation table and overlays calendar
		/// events. This is the only daily graph that carries events.
		/// </summary>
		private void InitGroup1Daily()
		{
			pegoGroup1Daily.PeColor.Desk = Color.FromArgb(255, 230, 153);

			pegoGroup1Daily.PeString.MainTitle = "";
			pegoGroup1Daily.PeString.SubTitle = string.Format("Daily - {0} (in thousands)", Settings.Shared.Dw_DepartmentGroup1);

			// Stores the fetched dataset in _ds; InitGroup2Daily later overwrites it.
			_ds = GetSalesData(dwPeriodChooser1.SelectedWeek, dwPeriodChooser1.SelectedYear, Settings.Shared.Dw_DepartmentGroup1);

			string columnName = "";
			// Sales reads the dollar column, while customer and item modes read the group-level
			// counts; any other mode leaves the column name empty.
			switch (_displayMode)
			{
				case DisplayMode.Sales:
					columnName = "sales_dollar_amount";
					break;

				case DisplayMode.CustomerCounts:
					columnName = "group_customer_count";
					break;

				case DisplayMode.ItemCounts:
					columnName = "group_item_count";
					break;
			}

			PutDataToGraph(pegoGroup1Daily, _ds, columnName, "date_text");
			// The year is formatted to a string here and parsed back to an int inside
			// SetCommonGraphProperties.
			SetCommonGraphProperties(pegoGroup1Daily, string.Format("{0:g0}", dwPeriodChooser1.SelectedYear));

			// Three rows, one per compared year, and eight columns: a header column with the year
			// plus seven day columns, matching the seven points that CreateDataTableAnnotation
			// writes.
			pegoGroup1Daily.PeAnnotation.Table.Working = 0;
			pegoGroup1Daily.PeAnnotation.Table.Rows = 3;
			pegoGroup1Daily.PeAnnotation.Table.Columns = 8;
			pegoGroup1Daily.PeAnnotation.Table.Font = "Bitstream Vera Sans Mono";
			pegoGroup1Daily.PeAnnotation.Table.HeaderColumn = true;
			pegoGroup1Daily.PeAnnotation.Table.HeaderRows = 1;
			pegoGroup1Daily.PeAnnotation.Table.Location = Gigasoft.ProEssentials.Enums.GraphTALocation.InsideAxis0;
			pegoGroup1Daily.PeAnnotation.Table.AxisLocation = Gigasoft.ProEssentials.Enums.GraphTAAxisLocation.TopFullWidth;
			pegoGroup1Daily.PeAnnotation.Table.Border = Gigasoft.ProEssentials.Enums.TABorder.DropShadow;
			pegoGroup1Daily.PeAnnotation.Table.Show = true;

            // Non-sales modes choose FullRounding; in Sales mode, index 0 (all stores) chooses
            // RoundingForAllStores and a single store chooses FullRounding.
            RoundingStyle rounding;
			if (! salesButton.Down)
            {
                rounding = RoundingStyle.FullRounding;
            }
            else
            {
                if (cboStores.SelectedIndex == 0)
    				rounding = RoundingStyle.RoundingForAllStores;
                else
                    rounding = RoundingStyle.FullRounding;
            }
			CreateDataTableAnnotation(pegoGroup1Daily, rounding, 1, dwPeriodChooser1.SelectedYear);

			// Events are read for the selected week and year, and the events toggle decides
			// whether they start visible.
			DataSet dsEvents = SalesReportingCommon.GetCalendarEvents(dwPeriodChooser1.SelectedWeek, dwPeriodChooser1.SelectedYear, this);
			SalesReportingCommon.InitAnnotationProps(pegoGroup1Daily, eventsToggleButton.Down);
            SalesReportingCommon.PutEventsInGraph(pegoGroup1Daily, dsEvents, _dates);
		}

		/// <summary>
		/// Builds running week-to-date totals from the group 1 daily graph: point i holds the sum
		/// of days 0 through i for each of the three year subsets.
		/// </summary>
		private void InitGroup1Week()
		{
			pegoGroup1Week.PeColor.Desk = Color.FromArgb(255, 230, 153);
			pegoGroup1Week.PeData.Subsets = 3;
			pegoGroup1Week.PeData.Points = 7;

			pegoGroup1Week.PeString.MainTitle = "";
			pegoGroup1Week.PeString.SubTitle = string.Format("Week to Date - {0}", Settings.Shared.Dw_DepartmentGroup1);

			// Worked example: daily values 5, 3, 4 give week values 5, 8, 12. The sum is kept as a
			// float. Subsets 0 to 2 and points 0 to 6 of pegoGroup1Daily are read, so the daily
			// graph must already be filled.
			for (int j = 0; j <= 2; j++)
			{
				pegoGroup1Week.PeData.Y[j, 0] = pegoGroup1Daily.PeData.Y[j, 0];

				float sum = pegoGroup1Week.PeData.Y[j, 0];
				for (int i = 1; i < 7; i++)
				{
					sum += (float)pegoGroup1Daily.PeData.Y[j, i];
					pegoGroup1Week.PeData.Y[j, i] = sum;
				}
			}

			// Labels are copied from the daily graph, so the week bars show the same day labels.
			CopyGraphPointLabels(pegoGroup1Daily, pegoGroup1Week);

			pegoGroup1Week.PeAnnotation.Table.Working = 0;
			pegoGroup1Week.PeAnnotation.Table.Rows = 3;
			pegoGroup1Week.PeAnnotation.Table.Columns = 8;
			pegoGroup1Week.PeAnnotation.Table.Font = "Bitstream Vera Sans Mono";
			pegoGroup1Week.PeAnnotation.Table.HeaderColumn = true;
			pegoGroup1Week.PeAnnotation.Table.Border = Gigasoft.ProEssentials.Enums.TABorder.DropShadow;
			pegoGroup1Week.PeAnnotation.Table.Location = Gigasoft.ProEssentials.Enums.GraphTALocation.InsideAxis0;
			pegoGroup1Week.PeAnnotation.Table.AxisLocation = Gigasoft.ProEssentials.Enums.GraphTAAxisLocation.TopFullWidth;
			pegoGroup1Week.PeAnnotation.Table.Show = true;

            RoundingStyle rounding;
			if (! salesButton.Down)
    			rounding = RoundingStyle.FullRounding;
            else
            {
                if (cboStores.SelectedIndex == 0)
    				rounding = RoundingStyle.RoundingForAllStores;
                else
                    rounding = RoundingStyle.FullRounding;
            }
			CreateDataTableAnnotation(pegoGroup1Week, rounding, 1, dwPeriodChooser1.SelectedYear);

            SetCommonGraphProperties(pegoGroup1Week, dwPeriodChooser1.SelectedYear);
		}

		/// <summary>
		/// Builds the single-bar total for group 1. In daily style during the current week, it sums
		/// only the days elapsed so far; otherwise it sums all seven points.
		/// </summary>
		private void InitGroup1Total()
		{
			pegoGroup1Total.PeString.MainTitle = "";
			// "Total" is written to point label 0 because PutTotalsToGraph reduces the graph to
			// one point.
			pegoGroup1Total.PeString.PointLabels[0] = "Total";
			pegoGroup1Total.PeColor.Desk = Color.FromArgb(255, 230, 153);
			pegoGroup1Total.PeFont.FontSize = FontSize.Large;

			pegoGroup1Total.PeLegend.Show = false;

			// GetDayOfWeekNumber must be above zero for the partial branch. Example: a value of 3
			// sums days 0, 1 and 2 of each year subset and titles the graph "WTD"; zero falls
			// through to the full-week total.
			if (_totalStyle == TotalStyle.Daily && InCurrentWeek() && SalesReportingCommon.GetDayOfWeekNumber() > 0)
			{
				pegoGroup1Total.PeString.SubTitle = string.Format("WTD - {0}", Settings.Shared.Dw_DepartmentGroup1);
				PutTotalsToGraph(pegoGroup1Daily, pegoGroup1Total, 1.0m, SalesReportingCommon.GetDayOfWeekNumber());	
			}
			else
			{
				pegoGroup1Total.PeString.SubTitle = string.Format("Total - {0}", Settings.Shared.Dw_DepartmentGroup1);
				PutTotalsToGraph(pegoGroup1Daily, pegoGroup1Total, 1.0m);
			}

			pegoGroup1Total.PeAnnotation.Table.Working = 0;
			pegoGroup1Total.PeAnnotation.Table.Font = "Bitstream Vera Sans Mono";
			pegoGroup1Total.PeAnnotation.Table.Rows = 3;
			// Two columns: the year header plus the single total value.
			pegoGroup1Total.PeAnnotation.Table.Columns = 2;
			pegoGroup1Total.PeAnnotation.Table.HeaderColumn = true;
			pegoGroup1Total.PeAnnotation.Table.Border = Gigasoft.ProEssentials.Enums.TABorder.DropShadow;
			pegoGroup1Total.PeAnnotation.Table.Location = Gigasoft.ProEssentials.Enums.GraphTALocation.InsideAxis0;
			pegoGroup1Total.PeAnnotation.Table.AxisLocation = Gigasoft.ProEssentials.Enums.GraphTAAxisLocation.TopFullWidth;
			pegoGroup1Total.PeAnnotation.Table.Show = true;

            RoundingStyle rounding;
			if (! salesButton.Down)
    			rounding = RoundingStyle.FullRounding;
            else
            {
                if (cboStores.SelectedIndex == 0)
    				rounding = RoundingStyle.RoundingForAllStores;
                else
                    rounding = RoundingStyle.FullRounding;
            }
			
			CreateDataTableAnnotation(pegoGroup1Total, rounding, 1, dwPeriodChooser1.SelectedYear);
			SetCommonGraphProperties(pegoGroup1Total, dwPeriodChooser1.SelectedYear);
		}

		/// <summary>
		/// Same steps as InitGroup1Daily for group 2, without events. It uses the int overload for
		/// the year and passes FullRounding to the annotation table.
		/// </summary>
		private void InitGroup2Daily()
		{
			pegoGroup2Daily.PeColor.Desk = Color.FromArgb(255, 179, 179);

			pegoGroup2Daily.PeString.MainTitle = "";
			pegoGroup2Daily.PeString.SubTitle = string.Format("Daily - {0} (in thousands)", Settings.Shared.Dw_DepartmentGroup2);

			// Overwrites _ds with group 2's dataset; InitTotalStoreDaily, called next in
			// RefreshData, depends on this.
			_ds = GetSalesData(dwPeriodChooser1.SelectedWeek, dwPeriodChooser1.SelectedYear, Settings.Shared.Dw_DepartmentGroup2);

			string columnName = "";
			switch (_displayMode)
			{
				case DisplayMode.Sales:
					columnName = "sales_dollar_amount";
					break;

				case DisplayMode.CustomerCounts:
					columnName = "group_customer_count";
					break;

				case DisplayMode.ItemCounts:
					columnName = "group_item_count";
					break;
			}

			PutDataToGraph(pegoGroup2Daily, _ds, columnName, "date_text");
			SetCommonGraphProperties(pegoGroup2Daily, dwPeriodChooser1.SelectedYear);

			pegoGroup2Daily.PeAnnotation.Table.Working = 0;
			pegoGroup2Daily.PeAnnotation.Table.Rows = 3;
			pegoGroup2Daily.PeAnnotation.Table.Columns = 8;
			pegoGroup2Daily.PeAnnotation.Table.Font = "Bitstream Vera Sans Mono";
			pegoGroup2Daily.PeAnnotation.Table.HeaderColumn = true;
			pegoGroup2Daily.PeAnnotation.Table.HeaderRows = 1;
			pegoGroup2Daily.PeAnnotation.Table.Location = Gigasoft.ProEssentials.Enums.GraphTALocation.InsideAxis0;
			pegoGroup2Daily.PeAnnotation.Table.AxisLocation = Gigasoft.ProEssentials.Enums.GraphTAAxisLocation.TopFullWidth;
			pegoGroup2Daily.PeAnnotation.Table.Border = Gigasoft.ProEssentials.Enums.TABorder.DropShadow;
			pegoGroup2Daily.PeAnnotation.Table.Show = true;
			CreateDataTableAnnotation(pegoGroup2Daily, RoundingStyle.FullRounding, 1, dwPeriodChooser1.SelectedYear);
		}

		/// <summary>
		/// Running week-to-date totals for group 2, summed the same way as InitGroup1Week, read
		/// from pegoGroup2Daily.
		/// </summary>
		private void InitGroup2Week()
		{
			pegoGroup2Week.PeColor.Desk = Color.FromArgb(255, 179, 179);
			pegoGroup2Week.PeData.Subsets = 3;
			pegoGroup2Week.PeData.Points = 7;

			pegoGroup2Week.PeString.MainTitle = "";
			pegoGroup2Week.PeString.SubTitle = string.Format("Week to Date - {0}", Settings.Shared.Dw_DepartmentGroup2);

            pegoGroup2Week.PeAnnotation.Table.Working = 0;
            pegoGroup2Week.PeAnnotation.Table.Rows = 3;
            pegoGroup2Week.PeAnnotation.Table.Columns = 8;
            pegoGroup2Week.PeAnnotation.Table.Font = "Bitstream Vera Sans Mono";
            pegoGroup2Week.PeAnnotation.Table.HeaderColumn = true;
            pegoGroup2Week.PeAnnotation.Table.Border = Gigasoft.ProEssentials.Enums.TABorder.DropShadow;
            pegoGroup2Week.PeAnnotation.Table.Location = Gigasoft.ProEssentials.Enums.GraphTALocation.InsideAxis0;
            pegoGroup2Week.PeAnnotation.Table.AxisLocation = Gigasoft.ProEssentials.Enums.GraphTAAxisLocation.TopFullWidth;
            pegoGroup2Week.PeAnnotation.Table.Show = true;

			for (int j = 0; j <= 2; j++)
			{
				pegoGroup2Week.PeData.Y[j, 0] = pegoGroup2Daily.PeData.Y[j, 0];

				float sum = pegoGroup2Week.PeData.Y[j, 0];
				for (int i = 1; i < 7; i++)
				{
					sum += (float)pegoGroup2Daily.PeData.Y[j, i];
					pegoGroup2Week.PeData.Y[j, i] = sum;
				}
			}

			CopyGraphPointLabels(pegoGroup2Daily, pegoGroup2Week);

            // Index 0 (all stores) passes RoundingForAllStores and any single store passes
            // FullRounding.
            if (cboStores.SelectedIndex == 0)
                CreateDataTableAnnotation(pegoGroup2Week, RoundingStyle.RoundingForAllStores, 1, dwPeriodChooser1.SelectedYear);
            else
                CreateDataTableAnnotation(pegoGroup2Week, RoundingStyle.FullRounding, 1, dwPeriodChooser1.SelectedYear);

            SetCommonGraphProperties(pegoGroup2Week, dwPeriodChooser1.SelectedYear);
		}

		/// <summary>
		/// Single-bar total for group 2; the week-to-date condition and summing are the same as for
		/// group 1.
		/// </summary>
		private void InitGroup2Total()
		{
			pegoGroup2Total.PeColor.Desk = Color.FromArgb(255, 179, 179);

			pegoGroup2Total.PeString.MainTitle = "";
			pegoGroup2Total.PeString.PointLabels[0] = "Total";

			pegoGroup2Total.PeLegend.Show = false;

			if (_totalStyle == TotalStyle.Daily && InCurrentWeek() && SalesReportingCommon.GetDayOfWeekNumber() > 0)
			{
				pegoGroup2Total.PeString.SubTitle = string.Format("WTD - {0}", Settings.Shared.Dw_DepartmentGroup2);
				PutTotalsToGraph(pegoGroup2Daily, pegoGroup2Total, 1.0m, SalesReportingCommon.GetDayOfWeekNumber());	
			}
			else
			{
				pegoGroup2Total.PeString.SubTitle = string.Format("Total - {0}", Settings.Shared.Dw_DepartmentGroup2);
				PutTotalsToGraph(pegoGroup2Daily, pegoGroup2Total, 1.0m);
			}

			SetCommonGraphProperties(pegoGroup2Total, dwPeriodChooser1.SelectedYear);

			pegoGroup2Total.PeAnnotation.Table.Working = 0;
			pegoGroup2Total.PeAnnotation.Table.Font = "Bitstream Vera Sans Mono";
			pegoGroup2Total.PeAnnotation.Table.Rows = 3;
			pegoGroup2Total.PeAnnotation.Table.Columns = 2;
			pegoGroup2Total.PeAnnotation.Table.HeaderColumn = true;
			pegoGroup2Total.PeAnnotation.Table.Border = Gigasoft.ProEssentials.Enums.TABorder.DropShadow;
			pegoGroup2Total.PeAnnotation.Table.Location = Gigasoft.ProEssentials.Enums.GraphTALocation.InsideAxis0;
			pegoGroup2Total.PeAnnotation.Table.AxisLocation = Gigasoft.ProEssentials.Enums.GraphTAAxisLocation.TopFullWidth;
			pegoGroup2Total.PeAnnotation.Table.Show = true;
			CreateDataTableAnnotation(pegoGroup2Total, RoundingStyle.FullRounding, 1, dwPeriodChooser1.SelectedYear);
		}

		/// <summary>
		/// Builds the total-store daily graph. In Sales mode it adds the two group daily graphs
		/// point by point, with no query. In count modes it reads store-level columns from _ds.
		/// </summary>
		private void InitTotalStoreDaily()
		{
			pegoTotalStoreDaily.PeColor.Desk = Color.FromArgb(179, 217, 255);

			pegoTotalStoreDaily.PeString.MainTitle = "";
			pegoTotalStoreDaily.PeString.SubTitle = "Daily - Total Store (in thousands)";
			pegoTotalStoreDaily.PeData.Subsets = 3;
			pegoTotalStoreDaily.PeData.Points = 7;

			// calculate straight from the Department Group 1 & 2 values
			if (_displayMode == DisplayMode.Sales)
			{
				// Example: group 1 has 1200 and group 2 has 800 for subset 0, day 2, so the total
				// is 2000 at [0, 2]. Both group daily graphs must already hold three subsets and
				// seven points.
				for (int j = 0; j <= 2; j++)
				{
					for (int i = 0; i < 7; i++)
					{
						pegoTotalStoreDaily.PeData.Y[j, i] = pegoGroup1Daily.PeData.Y[j, i] + pegoGroup2Daily.PeData.Y[j, i];
					}
				}
			}
			else
			{
				// Only the two count modes map to a column here; store-level counts come from the
				// dataset last fetched, which is group 2's.
				string columnName = "";
				switch (_displayMode)
				{
					case DisplayMode.CustomerCounts:
						columnName = "store_customer_count";
						break;

					case DisplayMode.ItemCounts:
						columnName = "store_item_count";
						break;
				}

				PutDataToGraph(pegoTotalStoreDaily, _ds, columnName, "date_text");
			}

			// In Sales mode PutDataToGraph is not called for this graph, so the day labels come
			// from group 1's daily graph.
			CopyGraphPointLabels(pegoGroup1Daily, pegoTotalStoreDaily);

			pegoTotalStoreDaily.PeAnnotation.Table.Working = 0;
			pegoTotalStoreDaily.PeAnnotation.Table.Rows = 3;
			pegoTotalStoreDaily.PeAnnotation.Table.Columns = 8;
			pegoTotalStoreDaily.PeAnnotation.Table.Font = "Bitstream Vera Sans Mono";
			pegoTotalStoreDaily.PeAnnotation.Table.HeaderColumn = true;
			pegoTotalStoreDaily.PeAnnotation.Table.Border = Gigasoft.ProEssentials.Enums.TABorder.DropShadow;
			pegoTotalStoreDaily.PeAnnotation.Table.Location = Gigasoft.ProEssentials.Enums.GraphTALocation.InsideAxis0;
			pegoTotalStoreDaily.PeAnnotation.Table.AxisLocation = Gigasoft.ProEssentials.Enums.GraphTAAxisLocation.TopFullWidth;
			pegoTotalStoreDaily.PeAnnotation.Table.Show = true;

            if (cboStores.SelectedIndex == 0)
                CreateDataTableAnnotation(pegoTotalStoreDaily, RoundingStyle.RoundingForAllStores, 1, dwPeriodChooser1.SelectedYear);
            else
                CreateDataTableAnnotation(pegoTotalStoreDaily, RoundingStyle.FullRounding, 1, dwPeriodChooser1.SelectedYear);

            SetCommonGraphProperties(pegoTotalStoreDaily, dwPeriodChooser1.SelectedYear);
		}

		/// <summary>
		/// Running week-to-date totals for the whole store, accumulated from pegoTotalStoreDaily in
		/// the same way as the group week graphs.
		/// </summary>
		private void InitTotalStoreWeek()
		{
			pegoTotalStoreWeek.PeColor.Desk = Color.FromArgb(179, 217, 255);
			pegoTotalStoreWeek.PeData.Subsets = 3;
			pegoTotalStoreWeek.PeData.Points = 7;

			pegoTotalStoreWeek.PeString.MainTitle = "";
			pegoTotalStoreWeek.PeString.SubTitle = "Week to Date - Total Store";
			for (int j = 0; j <= 2; j++)
			{
				pegoTotalStoreWeek.PeData.Y[j, 0] = pegoTotalStoreDaily.PeData.Y[j, 0];

				float sum = pegoTotalStoreWeek.PeData.Y[j, 0];
				for (int i = 1; i < 7; i++)
				{
					sum += (float)pegoTotalStoreDaily.PeData.Y[j, i];
					pegoTotalStoreWeek.PeData.Y[j, i] = sum;
				}
			}

			CopyGraphPointLabels(pegoTotalStoreDaily, pegoTotalStoreWeek);

            pegoTotalStoreWeek.PeAnnotation.Table.Working = 0;
            pegoTotalStoreWeek.PeAnnotation.Table.Rows = 3;
            pegoTotalStoreWeek.PeAnnotation.Table.Columns = 8;
            pegoTotalStoreWeek.PeAnnotation.Table.Font = "Bitstream Vera Sans Mono";
            pegoTotalStoreWeek.PeAnnotation.Table.HeaderColumn = true;
            pegoTotalStoreWeek.PeAnnotation.Table.Border = Gigasoft.ProEssentials.Enums.TABorder.DropShadow;
            pegoTotalStoreWeek.PeAnnotation.Table.Location = Gigasoft.ProEssentials.Enums.GraphTALocation.InsideAxis0;
            pegoTotalStoreWeek.PeAnnotation.Table.AxisLocation = Gigasoft.ProEssentials.Enums.GraphTAAxisLocation.TopFullWidth;
            pegoTotalStoreWeek.PeAnnotation.Table.Show = true;

            if (cboStores.SelectedIndex == 0)
                CreateDataTableAnnotation(pegoTotalStoreWeek, RoundingStyle.RoundingForAllStores, 1, dwPeriodChooser1.SelectedYear);
            else
                CreateDataTableAnnotation(pegoTotalStoreWeek, RoundingStyle.FullRounding, 1, dwPeriodChooser1.SelectedYear);

            SetCommonGraphProperties(pegoTotalStoreWeek, dwPeriodChooser1.SelectedYear);
        }

		/// <summary>
		/// Single-bar whole-store total, summed from pegoTotalStoreDaily with the same week-to-date
		/// rule as the group totals.
		/// </summary>
		private void InitTotalStoreTotal()
		{
			pegoTotalStoreTotal.PeColor.Desk = Color.FromArgb(179, 217, 255);

			pegoTotalStoreTotal.PeString.MainTitle = "";

			if (_totalStyle == TotalStyle.Daily && InCurrentWeek() && SalesReportingCommon.GetDayOfWeekNumber() > 0)
			{
				pegoTotalStoreTotal.PeString.SubTitle = "WTD - Whole Store";
				PutTotalsToGraph(pegoTotalStoreDaily, pegoTotalStoreTotal, 1.0m, SalesReportingCommon.GetDayOfWeekNumber());	
			}
			else
			{
				pegoTotalStoreTotal.PeString.SubTitle = "Total - Whole Store";
				PutTotalsToGraph(pegoTotalStoreDaily, pegoTotalStoreTotal, 1.0m);
			}

			pegoTotalStoreTotal.PeString.PointLabels[0] = "Total";
			pegoTotalStoreTotal.PeLegend.Show = false;

            pegoTotalStoreTotal.PeAnnotation.Table.Working = 0;
            pegoTotalStoreTotal.PeAnnotation.Table.Rows = 3;
            pegoTotalStoreTotal.PeAnnotation.Table.Columns = 2;
            pegoTotalStoreTotal.PeAnnotation.Table.Font = "Bitstream Vera Sans Mono";
            pegoTotalStoreTotal.PeAnnotation.Table.HeaderColumn = true;
            pegoTotalStoreTotal.PeAnnotation.Table.Border = Gigasoft.ProEssentials.Enums.TABorder.DropShadow;
            pegoTotalStoreTotal.PeAnnotation.Table.Location = Gigasoft.ProEssentials.Enums.GraphTALocation.InsideAxis0;
            pegoTotalStoreTotal.PeAnnotation.Table.AxisLocation = Gigasoft.ProEssentials.Enums.GraphTAAxisLocation.TopFullWidth;
            pegoTotalStoreTotal.PeAnnotation.Table.Show = true;

			SetCommonGraphProperties(pegoTotalStoreTotal, dwPeriodChooser1.SelectedYear);

            // Both branches pass FullRounding, so the store selection does not change this table's
            // formatting.
            if (cboStores.SelectedIndex == 0)
                CreateDataTableAnnotation(pegoTotalStoreTotal, RoundingStyle.FullRounding, 1, dwPeriodChooser1.SelectedYear);
            else
                CreateDataTableAnnotation(pegoTotalStoreTotal, RoundingStyle.FullRounding, 1, dwPeriodChooser1.SelectedYear);
        }

		/// <summary>
		/// Reduces a daily graph to one point per subset by summing its first maxCols points into
		/// dest. The sums are written only while the weekly-totals button is down; otherwise dest
		/// keeps its subset count and single point but its Y values are not rewritten. Example:
		/// maxCols 3 and daily values 10, 20, 30, 40 give 60.
		/// </summary>
		private void PutTotalsToGraph(Pego source, Pego dest, decimal roundingVal, int maxCols)
		{
			dest.PeData.Subsets = source.PeData.Subsets;
			dest.PeData.Points = 1;

			// weekly totals
			if (weeklyTotalsButton.Down)
			{
				for (int j = 0; j < source.PeData.Subsets; j++)
				{
					float rowSum = 0;
					for (int i = 0; i < maxCols; i++)
						rowSum += source.PeData.Y[j, i];

					dest.PeData.Y[j, 0] = rowSum;
				}
			}
		}

		/// <summary>
		/// Uses the source's full point count, which is 7 after a daily graph is filled, as the
		/// cut-off.
		/// </summary>
		private void PutTotalsToGraph(Pego source, Pego dest, decimal roundingVal)
		{
			PutTotalsToGraph(source, dest, roundingVal, source.PeData.Points);
		}

		/// <summary>
		/// Copies labels index by index; labels in dest beyond the source's length are left as they
		/// were.
		/// </summary>
		private void CopyGraphPointLabels(Pego source, Pego dest)
		{
			for (int i = 0; i < source.PeString.PointLabels.Length(); i++)
				dest.PeString.PointLabels[i] = source.PeString.PointLabels[i];
		}

		/// <summary>
		/// Loads a dataset into a graph, one subset per table in table order, one point per row.
		/// The point count and labels come from table index 2 only, so the dataset needs at least
		/// three tables.
		/// </summary>
		private void PutDataToGraph(Pego pego, DataSet ds, string colName, string dateColName)
		{
			pego.PeData.ScaleForYData = 0;
			pego.PeData.Y.Clear();
			pego.PeString.PointLabels.Clear();

			// With three tables, subset 0 is the earliest table, which matches the labels
			// SetCommonGraphProperties assigns: subset 0 is the year two before the selected one
			// and subset 2 is the selected year.
			pego.PeData.Subsets = ds.Tables.Count;
			pego.PeData.Points = ds.Tables[2].Rows.Count;

			int row = 0;

			foreach (DataRow dr in ds.Tables[2].Rows)
			{
				pego.PeString.PointLabels[row] = dr[dateColName].ToString();
				row++;
			}

			int set = 0;
			foreach (DataTable dt in ds.Tables)
			{
				int counter = 0;
				foreach (DataRow dr2 in dt.Rows)
				{
					// Values go through string and decimal.Parse before becoming floats. A DBNull
					// cell becomes an empty string, which decimal.Parse rejects with a
					// FormatException.
					decimal val = decimal.Parse(dr2[colName].ToString());
					pego.PeData.Y[set, counter] = (float)val;
					counter++;
				}
				set++;
			}

		}

		/// <summary>
		/// Overload that formats the year as a string for the string version.
		/// </summary>
		private void SetCommonGraphProperties(Pego pego, int year)
		{
			SetCommonGraphProperties(pego, string.Format("{0:g0}", year));
		}

		/// <summary>
		/// Applies the styling shared by every Pego on the screen: the three bar colours, bar
		/// plotting, legend, grid, fonts and a high-label line annotation. It also labels the three
		/// subsets with consecutive years.
		/// </summary>
		private void SetCommonGraphProperties(Pego pego, string year)
		{
			pego.PeConfigure.PrepareImages = true;

			// barColors must already hold three entries; the Load handler fills it before the
			// first refresh.
			pego.PeColor.SubsetColors[0] = (Color)barColors[0];
			pego.PeColor.SubsetColors[1] = (Color)barColors[1];
			pego.PeColor.SubsetColors[2] = (Color)barColors[2];

			pego.PeLegend.SimplePoint = true;
			pego.PeLegend.SimpleLine = true;
			pego.PeLegend.Style = Gigasoft.ProEssentials.Enums.LegendStyle.OneLineInsideAxis;
			pego.PeLegend.Location = Gigasoft.ProEssentials.Enums.LegendLocation.Bottom;

			pego.PePlot.Method = Gigasoft.ProEssentials.Enums.GraphPlottingMethod.Bar;
			pego.PePlot.Allow.StackedData = false;
            pego.PePlot.Option.LineShadows = false;

			pego.PeConfigure.BorderTypes = Gigasoft.ProEssentials.Enums.TABorder.SingleLine;
            pego.PeConfigure.TextShadows = Gigasoft.ProEssentials.Enums.TextShadows.NoShadows;

            pego.PeConfigure.ImageAdjustBottom = -100;
            pego.PeColor.BitmapGradientMode = false;

            pego.PeGrid.LineControl = Gigasoft.ProEssentials.Enums.GridLineControl.YAxis;
			pego.PeGrid.Option.AxisFormatY = "|,|"; // does a thousand separator
            pego.PeGrid.Configure.AutoMinMaxPadding = 7;

            pego.PeTable.Show = Gigasoft.ProEssentials.Enums.GraphPlusTable.Graph;
            pego.PeTable.What = Gigasoft.ProEssentials.Enums.TableWhat.AllSubsets;
            pego.PeTable.Format = true;

            pego.PeString.YAxisLabel = "";
			pego.PeString.XAxisLabel = "";

			// Example: for a selected year Y, the subset labels become Y-2, Y-1 and Y. The string
			// must parse as an int.
			int y = int.Parse(year);
			y -= 2;
			for (int s = 0; s < 3; s++)
			{
				pego.PeString.SubsetLabels[s] = y.ToString();
				y++;
			}

			pego.PeFont.Fixed = true;
			pego.PeFont.MainTitle.Bold = false;
			pego.PeFont.SubTitle.Bold = true;
			pego.PeFont.Label.Bold = false;
			pego.PeFont.FontSize = FontSize.Large;
			pego.PeFont.SizeTableCntl = 0.85f;

			pego.PeUserInterface.Allow.FocalRect = true;
			pego.PeUserInterface.Allow.Zooming = AllowZooming.None;

			// The image is reinitialised here and again after the line annotation is configured,
			// so the annotation appears in the final image.
			pego.PeFunction.ReinitializeResetImage();

            // do annotation line
            pego.PeAnnotation.Line.YAxisShow = true;
            // Places a high-label line annotation at the grid's ManualMinY value.
            pego.PeAnnotation.Line.YAxisType[0] = LineAnnotationType.LabelHi;
            pego.PeAnnotation.Line.YAxis[0] = pego.PeGrid.Configure.ManualMinY;

			pego.PeFunction.ReinitializeResetImage();
			pego.Invalidate();
		}

		/// <summary>
		/// Overload that formats the year as a string and forwards it.
		/// </summary>
		private void CreateDataTableAnnotation(Pego pego, RoundingStyle rounding, int decimalPlaces, int year)
		{
			CreateDataTableAnnotation(pego, rounding, decimalPlaces, string.Format("{0:g0}", year));
		}
				
		/// <summary>
		/// Writes the graph's Y values into the annotation table as formatted text with
		/// year-over-year percent changes. The table must already have its Rows and Columns set:
		/// rows hold years and columns 1 to Points hold values, with column 0 reserved for the year
		/// label.
		/// </summary>
		private void CreateDataTableAnnotation(Pego pego, RoundingStyle rounding, int decimalPlaces, string year)
		{
			// rounded keeps column 0 free for the year header; original is one column narrower and
			// indexed by point-1.
			string[,] rounded = new string[pego.PeAnnotation.Table.Rows, pego.PeAnnotation.Table.Columns];
			float[,] original = new float[pego.PeAnnotation.Table.Rows, pego.PeAnnotation.Table.Columns-1];
			int startYear = int.Parse(year);

			int r = 0;
			// Rows are filled in reverse subset order: row 0 holds subset 2 (the selected year),
			// row 1 holds subset 1 and row 2 holds subset 0, so the newest year is at the top.
			for (int sub = 3 - 1; sub >= 0; sub--)// two-dimension array (subsets, points)
			{
				// Points run from 1 to Points, so Points must not exceed Columns-1: 7 points need
				// 8 columns and a one-point total needs 2.
				for (int point = 1; point < pego.PeData.Points+1; point++)
				{
					float val = pego.PeData.Y[sub, point-1];
					original[r, point-1] = val;

					// The style actually applied is taken from _displayMode: Sales uses
					// FullRounding, and any count mode uses NoRounding with zero decimals.
					if (_displayMode == DisplayMode.Sales)
					{
						rounding = RoundingStyle.FullRounding;
					}
					else
					{
						rounding = RoundingStyle.NoRounding;
						decimalPlaces = 0;
					}


					switch (rounding)
					{
						case RoundingStyle.NoRounding:
							// NoRounding passes a 1.0 scale and FullRounding a 0.001 scale, so
							// sales show in thousands, as the "(in thousands)" subtitles state; 8
							// is passed as the width.
							rounded[r, point] = GraphHelpers.FormatForXXX(val, 8, 1.0m, decimalPlaces);
							break;

						case RoundingStyle.FullRounding:
							rounded[r, point] = GraphHelpers.FormatForXXX(val, 8, 0.001m, decimalPlaces);
							break;
					}
				}
				r++;
			}

			// Only the two newer rows get a percent change, since the oldest row has no earlier
			// year below it to compare with.
			for (int sub = 0; sub < 3; sub++)
			{
                for (int col = 1; col <= pego.PeData.Points; col++)
				{
                    pego.PeAnnotation.Table.Text[sub, col] = rounded[sub, col];
                    pego.PeAnnotation.Table.Justification[sub, col] = Gigasoft.ProEssentials.Enums.TAJustification.Center;

					// percent change
					if (sub < 2)
					{
						// The row below holds the same point one year earlier; it is passed first
						// and this row's value second.
						decimal pct = WELVANIX.Common.MathUtils.CalcPercentChange(original[sub+1, col-1], original[sub, col-1]);
						string val = null;
						// Exactly -100 shows "**". Above 100 the value shows without decimals, so
						// 250.4 gives "250"; otherwise two decimals, so 12.345 gives "12.35". The
						// absolute value is shown, and a negative change is marked with red text
						// instead of a sign.
						if (pct == -100)
						{
							val = "**";
						}
						else if (pct > 100)
						{
							val = string.Format("{0:N0}", Math.Abs(pct));
						}
						else
						{
							val = string.Format("{0:N2}", Math.Abs(pct));
						}
                        // Padding to six characters keeps the value columns aligned in the
                        // monospaced table font.
                        pego.PeAnnotation.Table.Text[sub, col] += val.PadLeft(6, ' ');

						if (pct < 0)
							pego.PeAnnotation.Table.Color[sub, col] = Color.Red;
						else
							pego.PeAnnotation.Table.Color[sub, col] = Color.Black;
					}
					else
					{
						// Six spaces give the oldest row the same width as the rows that carry a
						// percent.
						pego.PeAnnotation.Table.Text[sub, col] += "      ";
					}
				}

				// Row 0 is labelled with the selected year and each row below with one year
				// earlier, matching the reversed fill order above.
				pego.PeAnnotation.Table.Text[sub, 0] = string.Format("{0}", startYear-sub);
				r++;
			}
		}

		/// <summary>
		/// Shows or hides only the group 1 daily graph's annotations, since that is the only graph
		/// that receives events.
		/// </summary>
		private void SetEventsToggle()
		{
			pegoGroup1Daily.PeAnnotation.Graph.Show = eventsToggleButton.Down;
			pegoGroup1Daily.Invalidate();
		}

		/// <summary>
		/// Opens the event calendar plugin for the chooser's selected week and year.
		/// </summary>
		private void OpenCalendar()
		{
			UIController.CreatePlugin(new Shared.Args.EventCalendarViewStartArgs(dwPeriodChooser1.SelectedWeek, dwPeriodChooser1.SelectedYear), false);
		}

		#endregion

		#region Toolbar

		private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			RefreshData();
		}

		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}

		private void dailyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetDaily();
		}

		private void weeklyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetWeekly();
		}
		
		private void salesButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetSales();
		}

		private void customersButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetCustomers();
		}

		private void itemsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetItems();
		}

		private void eventsToggleButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetEventsToggle();
		}

		private void openCalendarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OpenCalendar();
		}

		#endregion

		/// <summary>
		/// Refreshes everything and then shows tab page 0 (the plain week totals) in all three
		/// total columns.
		/// </summary>
		private void weeklyTotalsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			RefreshData();
			group1TotalTab.SelectedTabPageIndex = group2TotalTab.SelectedTabPageIndex = storeTotalTab.SelectedTabPageIndex = 0;
		}

		/// <summary>
		/// Refreshes only the quarter graphs, without refetching the daily data, then shows tab
		/// page 1.
		/// </summary>
		private void qtdTotalsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			RefreshQtd();
			group1TotalTab.SelectedTabPageIndex = group2TotalTab.SelectedTabPageIndex = storeTotalTab.SelectedTabPageIndex = 1;
		}

        /// <summary>
        /// Configures and refreshes the three quarter-to-date graphs. Group 1 and group 2 are set
        /// up first; in Sales mode the store graph is then fed the sum of their current values, so
        /// this order must be kept.
        /// </summary>
        private void RefreshQtd()
        {
            using (new CursorChanger())
            {
                // set up display
                DisplayValueMode displayValueMode = DisplayValueMode.Sales;
                // Maps the screen's display mode to the graph's value mode. Customers keeps
                // NoRounding with zero decimals because the rounding block below only changes
                // Sales and Items.
                if (this._displayMode == DisplayMode.Sales)
                    displayValueMode = DisplayValueMode.Sales;
                else if (this._displayMode == DisplayMode.CustomerCounts)
                    displayValueMode = DisplayValueMode.Customers;
                else if (this._displayMode == DisplayMode.ItemCounts)
                    displayValueMode = DisplayValueMode.Items;

                RoundingStyle roundingStyle = RoundingStyle.NoRounding;
                int decimalPlaces = 0;
                if (displayValueMode == DisplayValueMode.Sales)
                {
                    roundingStyle = RoundingStyle.FullRounding;
                    decimalPlaces = 1;
                }
                else if (displayValueMode == DisplayValueMode.Items)
                {
                    roundingStyle = RoundingStyle.NoRounding;
                    decimalPlaces = 0;
                }

                // Zero stands for all stores, matching the "(All Stores)" key. Stand-alone and
                // distributed installs always pass their single listed store; MultipleIntegral
                // passes a store only when one other than index 0 is selected.
                int storeKey = 0;
                if (Settings.Licensing.StoreType == StoreType.StandAloneStore || Settings.Licensing.StoreType == StoreType.MultipleDistributed)
                {
                    KeyValuePair stre = (KeyValuePair)cboStores.SelectedItem;
                    storeKey = int.Parse(stre.Key.ToString());
                }
                else if (Settings.Licensing.StoreType == StoreType.MultipleIntegral && cboStores.SelectedIndex > 0)
                {
                    KeyValuePair stre = (KeyValuePair)cboStores.SelectedItem;
                    storeKey = int.Parse(stre.Key.ToString());
                }

                int year = dwPeriodChooser1.SelectedYear;
                int week = dwPeriodChooser1.SelectedWeek;

                // group1 & group2 graphs
                qtdGroup1TotalGraph.DeskColor = this.pegoGroup1Daily.PeColor.Desk;
                qtdGroup2TotalGraph.DeskColor = this.pegoGroup2Daily.PeColor.Desk;
                qtdStoreTotalGraph.DeskColor = this.pegoTotalStoreDaily.PeColor.Desk;

                qtdGroup1TotalGraph.DisplayValue = displayValueMode;
                qtdGroup2TotalGraph.DisplayValue = displayValueMode;
                qtdStoreTotalGraph.DisplayValue = displayValueMode;

                qtdGroup1TotalGraph.RoundingStyle = roundingStyle;
                qtdGroup2TotalGraph.RoundingStyle = roundingStyle;
                qtdStoreTotalGraph.RoundingStyle = roundingStyle;

                qtdGroup1TotalGraph.DecimalPlaces = decimalPlaces;
                qtdGroup2TotalGraph.DecimalPlaces = decimalPlaces;
                qtdStoreTotalGraph.DecimalPlaces = decimalPlaces;

                qtdGroup1TotalGraph.StoreNumber = storeKey;
                qtdGroup1TotalGraph.SameStoresDateKey = SalesReportingCommon.GetSameStoresDateKey(this.sameStoresComboBoxEdit);
                qtdGroup1TotalGraph.Year = year;
                qtdGroup1TotalGraph.Week = week;
                qtdGroup1TotalGraph.maxDayOfWeek = 7;
                // When the selected week is the current one, the day-of-week cut-off limits the
                // totals to days elapsed; otherwise all 7 days are included.
                if (InCurrentWeek())
                    qtdGroup1TotalGraph.maxDayOfWeek = SalesReportingCommon.GetDayOfWeekNumber();
                qtdGroup1TotalGraph.RefreshGraphIfParamsChanged();

                qtdGroup2TotalGraph.Year = year;
                qtdGroup2TotalGraph.Week = week;
                qtdGroup2TotalGraph.StoreNumber = storeKey;
                qtdGroup2TotalGraph.SameStoresDateKey = SalesReportingCommon.GetSameStoresDateKey(this.sameStoresComboBoxEdit);
                qtdGroup2TotalGraph.maxDayOfWeek = 7;
                if (InCurrentWeek())
                    qtdGroup2TotalGraph.maxDayOfWeek = SalesReportingCommon.GetDayOfWeekNumber();
                qtdGroup2TotalGraph.RefreshGraphIfParamsChanged();

                // store total graph
                if (qtdStoreTotalGraph.DisplayValue == DisplayValueMode.Sales)
                {
                    qtdStoreTotalGraph.graph.PeData.Subsets = qtdGroup1TotalGraph.graph.PeData.Subsets;
                    qtdStoreTotalGraph.graph.PeData.Points = qtdGroup1TotalGraph.graph.PeData.Points;

                    // calculate custom data
                    DataTable customData = new DataTable();
                    customData.Columns.Add("value", typeof(float));
                    // Rows are added subset by subset and point by point within each subset.
                    // Example: 3 subsets with 1 point give rows [s0p0, s1p0, s2p0].
                    for (int s = 0; s < qtdStoreTotalGraph.graph.PeData.Subsets; s++)
                    {
                        for(int i = 0; i < qtdStoreTotalGraph.graph.PeData.Points; i++)
                        {
                            float value = qtdGroup1TotalGraph.graph.PeData.Y[s, i] + qtdGroup2TotalGraph.graph.PeData.Y[s, i];
                            customData.Rows.Add(new object[] { value });
                        }
                    }

                    qtdStoreTotalGraph.Year = dwPeriodChooser1.SelectedYear;
                    qtdStoreTotalGraph.UseCustomData = true;
                    qtdStoreTotalGraph.CustomData = customData;
                    qtdStoreTotalGraph.RefreshGraph();
                }
                else
                {
                    // In count modes the store graph queries its own data with the same store,
                    // same-stores key, week and year as the group graphs.
                    qtdStoreTotalGraph.UseCustomData = false;
                    qtdStoreTotalGraph.StoreNumber = storeKey;
                    qtdStoreTotalGraph.SameStoresDateKey = SalesReportingCommon.GetSameStoresDateKey(this.sameStoresComboBoxEdit);
                    qtdStoreTotalGraph.Year = year;
                    qtdStoreTotalGraph.Week = week;
                    qtdStoreTotalGraph.maxDayOfWeek = 7;
                    if (InCurrentWeek())
                        qtdStoreTotalGraph.maxDayOfWeek = SalesReportingCommon.GetDayOfWeekNumber();
                    qtdStoreTotalGraph.RefreshGraphIfParamsChanged();
                }
            }
        }    

        /// <summary>
        /// Refreshes only the year graphs, then shows tab page 2.
        /// </summary>
        private void ytdTotalsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			RefreshYtd();
			group1TotalTab.SelectedTabPageIndex = group2TotalTab.SelectedTabPageIndex = storeTotalTab.SelectedTabPageIndex = 2;
		}

        /// <summary>
        /// Same configuration as RefreshQtd, applied to the three year-to-date graphs.
        /// </summary>
        private void RefreshYtd()
        {
            using (new CursorChanger())
            {
                // set up display
                DisplayValueMode displayValueMode = DisplayValueMode.Sales;
                if (this._displayMode == DisplayMode.Sales)
                    displayValueMode = DisplayValueMode.Sales;
                else if (this._displayMode == DisplayMode.CustomerCounts)
                    displayValueMode = DisplayValueMode.Customers;
                else if (this._displayMode == DisplayMode.ItemCounts)
                    displayValueMode = DisplayValueMode.Items;

                RoundingStyle roundingStyle = RoundingStyle.NoRounding;
                int decimalPlaces = 0;
                if (displayValueMode == DisplayValueMode.Sales)
                {
                    roundingStyle = RoundingStyle.FullRounding;
                    decimalPlaces = 1;
                }
                else if (displayValueMode == DisplayValueMode.Items)
                {
                    roundingStyle = RoundingStyle.NoRounding;
                    decimalPlaces = 0;
                }

                int storeKey = 0;
                if (Settings.Licensing.StoreType == StoreType.StandAloneStore || Settings.Licensing.StoreType == StoreType.MultipleDistributed)
                {
                    KeyValuePair stre = (KeyValuePair)cboStores.SelectedItem;
                    storeKey = int.Parse(stre.Key.ToString());
                }
                else if (Settings.Licensing.StoreType == StoreType.MultipleIntegral && cboStores.SelectedIndex > 0)
                {
                    KeyValuePair stre = (KeyValuePair)cboStores.SelectedItem;
                    storeKey = int.Parse(stre.Key.ToString());
                }

                int year = dwPeriodChooser1.SelectedYear;
                int week = dwPeriodChooser1.SelectedWeek;

                // group1 & group2 graphs
                ytdGroup1TotalGraph.DeskColor = this.pegoGroup1Daily.PeColor.Desk;
                ytdGroup2TotalGraph.DeskColor = this.pegoGroup2Daily.PeColor.Desk;
                ytdStoreTotalGraph.DeskColor = this.pegoTotalStoreDaily.PeColor.Desk;

                ytdGroup1TotalGraph.DisplayValue = displayValueMode;
                ytdGroup2TotalGraph.DisplayValue = displayValueMode;
                ytdStoreTotalGraph.DisplayValue = displayValueMode;

                ytdGroup1TotalGraph.RoundingStyle = roundingStyle;
                ytdGroup2TotalGraph.RoundingStyle = roundingStyle;
                ytdStoreTotalGraph.RoundingStyle = roundingStyle;

                ytdGroup1TotalGraph.DecimalPlaces = decimalPlaces;
                ytdGroup2TotalGraph.DecimalPlaces = decimalPlaces;
                ytdStoreTotalGraph.DecimalPlaces = decimalPlaces;

                ytdGroup1TotalGraph.StoreNumber = storeKey;
                ytdGroup1TotalGraph.SameStoresDateKey = SalesReportingCommon.GetSameStoresDateKey(this.sameStoresComboBoxEdit);
                ytdGroup1TotalGraph.Year = year;
                ytdGroup1TotalGraph.Week = week;
                ytdGroup1TotalGraph.maxDayOfWeek = 7;
                if (InCurrentWeek())
                    ytdGroup1TotalGraph.maxDayOfWeek = SalesReportingCommon.GetDayOfWeekNumber();
                ytdGroup1TotalGraph.RefreshGraphIfParamsChanged();

                ytdGroup2TotalGraph.StoreNumber = storeKey;
                ytdGroup2TotalGraph.SameStoresDateKey = SalesReportingCommon.GetSameStoresDateKey(this.sameStoresComboBoxEdit);
                ytdGroup2TotalGraph.Year = year;
                ytdGroup2TotalGraph.Week = week;
                ytdGroup2TotalGraph.maxDayOfWeek = 7;
                if (InCurrentWeek())
                    ytdGroup2TotalGraph.maxDayOfWeek = SalesReportingCommon.GetDayOfWeekNumber();
                ytdGroup1TotalGraph.RefreshGraphIfParamsChanged();
                ytdGroup2TotalGraph.RefreshGraphIfParamsChanged();

                // store total graph
                if (ytdStoreTotalGraph.DisplayValue == DisplayValueMode.Sales)
                {
                    ytdStoreTotalGraph.graph.PeData.Subsets = ytdGroup1TotalGraph.graph.PeData.Subsets;
                    ytdStoreTotalGraph.graph.PeData.Points = ytdGroup1TotalGraph.graph.PeData.Points;

                    // calculate custom data
                    DataTable customData = new DataTable();
                    customData.Columns.Add("value", typeof(float));
                    for (int s = 0; s < ytdStoreTotalGraph.graph.PeData.Subsets; s++)
                    {
                        for(int i = 0; i < ytdStoreTotalGraph.graph.PeData.Points; i++)
                        {
                            float value = ytdGroup1TotalGraph.graph.PeData.Y[s, i] + ytdGroup2TotalGraph.graph.PeData.Y[s, i];
                            customData.Rows.Add(new object[] { value });
                        }
                    }

                    ytdStoreTotalGraph.Year = dwPeriodChooser1.SelectedYear;
                    ytdStoreTotalGraph.UseCustomData = true;
                    ytdStoreTotalGraph.CustomData = customData;
                    ytdStoreTotalGraph.RefreshGraph();
                }
                else
                {
                    ytdStoreTotalGraph.UseCustomData = false;
                    ytdStoreTotalGraph.StoreNumber = storeKey;
                    ytdStoreTotalGraph.SameStoresDateKey = SalesReportingCommon.GetSameStoresDateKey(sameStoresComboBoxEdit);
                    ytdStoreTotalGraph.Year = year;
                    ytdStoreTotalGraph.Week = week;
                    ytdStoreTotalGraph.maxDayOfWeek = 7;
                    if (InCurrentWeek())
                        ytdStoreTotalGraph.maxDayOfWeek = SalesReportingCommon.GetDayOfWeekNumber();
                    ytdStoreTotalGraph.RefreshGraphIfParamsChanged();
                }
            }

        }

        /// <summary>
        /// Runs once when the control loads. It sets up the total graphs, fills both combos,
        /// creates the bar colours and finally selects the first store, whose SelectedIndexChanged
        /// performs the first full refresh.
        /// </summary>
        private void CompanyWeekView_Load(object sender, EventArgs e)
        {
			using (new CursorChanger())
			{
				// The connection is used only to read its connection string for the nine total
				// graphs; it is disposed at the end of the block.
				using (SqlConnection conn = this.NewConnection("Dw"))
				{
					qtdGroup1TotalGraph.ConnectString = conn.ConnectionString;
					// Only the group graphs receive group names here; the store graphs keep the
					// "Total" name set in the designer.
					qtdGroup1TotalGraph.GroupName = Settings.Shared.Dw_DepartmentGroup1;
					qtdGroup2TotalGraph.ConnectString = conn.ConnectionString;
					qtdGroup2TotalGraph.GroupName = Settings.Shared.Dw_DepartmentGroup2;
					qtdStoreTotalGraph.ConnectString = conn.ConnectionString;

					ytdGroup1TotalGraph.ConnectString = conn.ConnectionString;
					ytdGroup1TotalGraph.GroupName = Settings.Shared.Dw_DepartmentGroup1;
					ytdGroup2TotalGraph.ConnectString = conn.ConnectionString;
					ytdGroup2TotalGraph.GroupName = Settings.Shared.Dw_DepartmentGroup2;
					ytdStoreTotalGraph.ConnectString = conn.ConnectionString;

					ptdGroup1TotalGraph.ConnectString = conn.ConnectionString;
					ptdGroup1TotalGraph.GroupName = Settings.Shared.Dw_DepartmentGroup1;
					ptdGroup2TotalGraph.ConnectString = conn.ConnectionString;
					ptdGroup2TotalGraph.GroupName = Settings.Shared.Dw_DepartmentGroup2;
					ptdStoreTotalGraph.ConnectString = conn.ConnectionString;
				}

				group1TotalTab.SelectedTabPageIndex = group2TotalTab.SelectedTabPageIndex = storeTotalTab.SelectedTabPageIndex = 0;

				// load stores
				DataTable tbl = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "SelectOpeningStoresByOpeningDate");
				foreach (DataRow dr in tbl.Rows)
				{
					// Key is the opening date key, which GetSameStoresDateKey later reads. The
					// display text puts the calendar date first and the store count in brackets,
					// because the format places argument 1 before argument 0.
					KeyValuePair sdate = new KeyValuePair(dr["opening_date_key"], string.Format("{1:MM/dd/yyyy} ({0} stores)", dr["num_stores"], dr["calendar_date"]));
					this.sameStoresComboBoxEdit.Properties.Items.Add(sdate);
				}

				// The handler is detached while index 0 is selected so that LoadStores and
				// RefreshData do not run before barColors and the store list exist.
				this.sameStoresComboBoxEdit.EditValueChanged -= new EventHandler(sameStoresComboBoxEdit_EditValueChanged);
				this.sameStoresComboBoxEdit.SelectedIndex = 0;
				this.sameStoresComboBoxEdit.EditValueChanged += new EventHandler(sameStoresComboBoxEdit_EditValueChanged);


                // Created before the store selection below triggers the first refresh, which needs
                // three colours.
                barColors = new ArrayList();
                barColors.Add(Color.FromArgb(71, 133, 194));
                barColors.Add(Color.FromArgb(153, 204, 51));
                barColors.Add(Color.FromArgb(255, 204, 0));

	            LoadStores();

			    // _isLoaded is still false here, so any DateChanged raised while locating the
			    // current week is ignored.
			    dwPeriodChooser1.FindCurrentWeek();
			    _currentWeek = dwPeriodChooser1.SelectedWeek;

                // Set before selecting the store, so later period changes refresh the data while
                // the refresh from the selection below runs through SelectedIndexChanged.
                _isLoaded = true;

                cboStores.SelectedIndex = 0;
			}
        }

        /// <summary>
        /// Opens its own connection for the weather display and disposes it afterwards.
        /// </summary>
        private void weatherButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SqlConnection conn = this.NewConnection("Dw"))
            {
                conn.Open();
                SalesReportingCommon.ShowWeather(dwPeriodChooser1.SelectedYear, dwPeriodChooser1.SelectedWeek, conn);
            }
        }

        /// <summary>
        /// The store list depends on the same-stores opening date, so it is rebuilt before the data
        /// refresh.
        /// </summary>
        private void sameStoresComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            LoadStores();
            RefreshData();
        }

        /// <summary>
        /// A full refresh calls RefreshPtd, because this button is now down, and then tab page 3 is
        /// shown.
        /// </summary>
        private void ptdTotalsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshData();
            group1TotalTab.SelectedTabPageIndex = group2TotalTab.SelectedTabPageIndex = storeTotalTab.SelectedTabPageIndex = 3;
        }

        /// <summary>
        /// Same configuration as RefreshQtd, applied to the three period-to-date graphs.
        /// </summary>
        private void RefreshPtd()
        {
            using (new CursorChanger())
            {
                // set up display
                DisplayValueMode displayValueMode = DisplayValueMode.Sales;
                if (this._displayMode == DisplayMode.Sales)
                    displayValueMode = DisplayValueMode.Sales;
                else if (this._displayMode == DisplayMode.CustomerCounts)
                    displayValueMode = DisplayValueMode.Customers;
                else if (this._displayMode == DisplayMode.ItemCounts)
                    displayValueMode = DisplayValueMode.Items;

                RoundingStyle roundingStyle = RoundingStyle.NoRounding;
                int decimalPlaces = 0;
                if (displayValueMode == DisplayValueMode.Sales)
                {
                    roundingStyle = RoundingStyle.FullRounding;
                    decimalPlaces = 1;
                }
                else if (displayValueMode == DisplayValueMode.Items)
                {
                    roundingStyle = RoundingStyle.NoRounding;
                    decimalPlaces = 0;
                }

                int storeKey = 0;
                if (Settings.Licensing.StoreType == StoreType.StandAloneStore || Settings.Licensing.StoreType == StoreType.MultipleDistributed)
                {
                    KeyValuePair stre = (KeyValuePair)cboStores.SelectedItem;
                    storeKey = int.Parse(stre.Key.ToString());
                }
                else if (Settings.Licensing.StoreType == StoreType.MultipleIntegral && cboStores.SelectedIndex > 0)
                {
                    KeyValuePair stre = (KeyValuePair)cboStores.SelectedItem;
                    storeKey = int.Parse(stre.Key.ToString());
                }

                int year = dwPeriodChooser1.SelectedYear;
                int week = dwPeriodChooser1.SelectedWeek;

                // group1 & group2 graphs
                ptdGroup1TotalGraph.DeskColor = this.pegoGroup1Daily.PeColor.Desk;
                ptdGroup2TotalGraph.DeskColor = this.pegoGroup2Daily.PeColor.Desk;
                ptdStoreTotalGraph.DeskColor = this.pegoTotalStoreDaily.PeColor.Desk;

                ptdGroup1TotalGraph.DisplayValue = displayValueMode;
                ptdGroup2TotalGraph.DisplayValue = displayValueMode;
                ptdStoreTotalGraph.DisplayValue = displayValueMode;

                ptdGroup1TotalGraph.RoundingStyle = roundingStyle;
                ptdGroup2TotalGraph.RoundingStyle = roundingStyle;
                ptdStoreTotalGraph.RoundingStyle = roundingStyle;

                ptdGroup1TotalGraph.DecimalPlaces = decimalPlaces;
                ptdGroup2TotalGraph.DecimalPlaces = decimalPlaces;
                ptdStoreTotalGraph.DecimalPlaces = decimalPlaces;

                ptdGroup1TotalGraph.StoreNumber = storeKey;
                ptdGroup1TotalGraph.SameStoresDateKey = SalesReportingCommon.GetSameStoresDateKey(this.sameStoresComboBoxEdit);
                ptdGroup1TotalGraph.Year = year;
                ptdGroup1TotalGraph.Week = week;
                ptdGroup1TotalGraph.maxDayOfWeek = 7;
                if (InCurrentWeek())
                    ptdGroup1TotalGraph.maxDayOfWeek = SalesReportingCommon.GetDayOfWeekNumber();
                ptdGroup1TotalGraph.RefreshGraphIfParamsChanged();

                ptdGroup2TotalGraph.Year = year;
                ptdGroup2TotalGraph.Week = week;
                ptdGroup2TotalGraph.StoreNumber = storeKey;
                ptdGroup2TotalGraph.SameStoresDateKey = SalesReportingCommon.GetSameStoresDateKey(this.sameStoresComboBoxEdit);
                ptdGroup2TotalGraph.maxDayOfWeek = 7;
                if (InCurrentWeek())
                    ptdGroup2TotalGraph.maxDayOfWeek = SalesReportingCommon.GetDayOfWeekNumber();
                ptdGroup2TotalGraph.RefreshGraphIfParamsChanged();

                // store total graph
                if (ptdStoreTotalGraph.DisplayValue == DisplayValueMode.Sales)
                {
                    ptdStoreTotalGraph.graph.PeData.Subsets = ptdGroup1TotalGraph.graph.PeData.Subsets;
                    ptdStoreTotalGraph.graph.PeData.Points = ptdGroup1TotalGraph.graph.PeData.Points;

                    // calculate custom data
                    using (DataTable customData = new DataTable())
                    {
                        customData.Columns.Add("value", typeof(float));
                        for (int s = 0; s < ptdStoreTotalGraph.graph.PeData.Subsets; s++)
                        {
                            for(int i = 0; i < ptdStoreTotalGraph.graph.PeData.Points; i++)
                            {
                                float value = ptdGroup1TotalGraph.graph.PeData.Y[s, i] + ptdGroup2TotalGraph.graph.PeData.Y[s, i];
                                customData.Rows.Add(new object[] { value });
                            }
                        }

                        ptdStoreTotalGraph.Year = dwPeriodChooser1.SelectedYear;
                        ptdStoreTotalGraph.UseCustomData = true;
                        ptdStoreTotalGraph.CustomData = customData;
                    }
                    ptdStoreTotalGraph.RefreshGraph();
                }
                else
                {
                    ptdStoreTotalGraph.UseCustomData = false;
                    ptdStoreTotalGraph.StoreNumber = storeKey;
                    ptdStoreTotalGraph.SameStoresDateKey = SalesReportingCommon.GetSameStoresDateKey(this.sameStoresComboBoxEdit);
                    ptdStoreTotalGraph.Year = year;
                    ptdStoreTotalGraph.Week = week;
                    // Same day cut-off as the group graphs, written with the branches reversed.
                    if (InCurrentWeek())
                        ptdStoreTotalGraph.maxDayOfWeek = SalesReportingCommon.GetDayOfWeekNumber();
                    else
                        ptdStoreTotalGraph.maxDayOfWeek = 7;
                    ptdStoreTotalGraph.RefreshGraphIfParamsChanged();
                }
            }
        }

        /// <summary>
        /// Stand-alone and distributed installs have no same-stores choice, so its label and combo
        /// are hidden.
        /// </summary>
        private void StoreSales_RestoreUISettings(object sender, EventArgs e)
        {
            if (Settings.Licensing.StoreType == StoreType.StandAloneStore || Settings.Licensing.StoreType == StoreType.MultipleDistributed)
            {
                sameStoresLabel.Visible = sameStoresComboBoxEdit.Visible = false;
            }
        }

        /// <summary>
        /// Ignores period changes until the Load handler has finished setting up the combos and
        /// colours.
        /// </summary>
        private void dwPeriodChooser1_DateChanged(object sender)
        {
            if (!_isLoaded)
                return;

            RefreshData();
        }

		/// <summary>
		/// CreateDocument raises the header, footer and detail area events below; the output is
		/// then scaled to one page wide and shown in a ribbon preview.
		/// </summary>
		private void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		    link1.CreateDocument();
            link1.PrintingSystem.Document.AutoFitToPagesWidth = 1;
            link1.ShowRibbonPreview();
		}

		/// <summary>
		/// Prints by drawing controls to bitmaps. If the whole table fits within 1000 by 700 it is
		/// printed as one image; otherwise each tab control is drawn separately.
		/// </summary>
		private void link1_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
		{
            Size tableLayoutPanelSize = new Size(tableLayoutPanel1.Size.Width, tableLayoutPanel1.Size.Height);

            // draw a full page
            if (tableLayoutPanelSize.Width <= 1000 && tableLayoutPanelSize.Height <= 700)
            {
                Bitmap bm = new Bitmap(tableLayoutPanel1.Size.Width, tableLayoutPanel1.Size.Height);
                tableLayoutPanel1.DrawToBitmap(bm, new Rectangle(0, 0, tableLayoutPanel1.Size.Width, tableLayoutPanel1.Size.Height));
                RectangleF r = new RectangleF(new PointF(0, 0), new SizeF(tableLayoutPanel1.Size.Width, tableLayoutPanel1.Size.Height));
                e.Graph.DrawImage(bm, r);
            }
            else
            {
                // Fallback layout: the three wide chart rows are stacked vertically, then the
                // three total tabs are placed side by side below the last row, each starting at
                // the right edge of the previous one.
                Bitmap bm1 = new Bitmap(group1Tab.Size.Width, group1Tab.Size.Height);
                group1Tab.DrawToBitmap(bm1, new Rectangle(0, 0, group1Tab.Size.Width, group1Tab.Size.Height));
                RectangleF r = new RectangleF(new PointF(0, 0), new SizeF(group1Tab.Size.Width, group1Tab.Size.Height));
                e.Graph.DrawImage(bm1, r);

                Bitmap bm2 = new Bitmap(group2Tab.Size.Width, group2Tab.Size.Height);
                group2Tab.DrawToBitmap(bm2, new Rectangle(0, 0, group2Tab.Size.Width, group2Tab.Size.Height));
                RectangleF r2 = new RectangleF(new PointF(0, r.Y + r.Height), new SizeF(group2Tab.Size.Width, group2Tab.Size.Height));
                e.Graph.DrawImage(bm2, r2);

                Bitmap bm3 = new Bitmap(totalTab.Size.Width, totalTab.Size.Height);
                totalTab.DrawToBitmap(bm3, new Rectangle(0, 0, totalTab.Size.Width, totalTab.Size.Height));
                RectangleF r3 = new RectangleF(new PointF(0, r2.Y + r2.Height), new SizeF(totalTab.Size.Width, totalTab.Size.Height));
                e.Graph.DrawImage(bm3, r3);

                Bitmap bm4 = new Bitmap(group1TotalTab.Size.Width, group1TotalTab.Size.Height);
                group1TotalTab.DrawToBitmap(bm4, new Rectangle(0, 0, group1TotalTab.Size.Width, group1TotalTab.Size.Height));
                RectangleF r4 = new RectangleF(new PointF(0, r3.Y + r3.Height), new SizeF(group1TotalTab.Size.Width, group1TotalTab.Size.Height));
                e.Graph.DrawImage(bm4, r4);

                Bitmap bm5 = new Bitmap(group2TotalTab.Size.Width, group2TotalTab.Size.Height);
                group2TotalTab.DrawToBitmap(bm5, new Rectangle(0, 0, group2TotalTab.Size.Width, group2TotalTab.Size.Height));
                RectangleF r5 = new RectangleF(new PointF(r4.X + r4.Width, r4.Y), new SizeF(group2TotalTab.Size.Width, group2TotalTab.Size.Height));
                e.Graph.DrawImage(bm5, r5);

                Bitmap bm6 = new Bitmap(storeTotalTab.Size.Width, storeTotalTab.Size.Height);
                storeTotalTab.DrawToBitmap(bm6, new Rectangle(0, 0, storeTotalTab.Size.Width, storeTotalTab.Size.Height));
                RectangleF r6 = new RectangleF(new PointF(r5.X + r5.Width, r4.Y), new SizeF(storeTotalTab.Size.Width, storeTotalTab.Size.Height));
                e.Graph.DrawImage(bm6, r6);
            }
		}

		/// <summary>
		/// Header shows the title with the chooser's date range in the centre, the store name on
		/// the left and the display mode on the right.
		/// </summary>
		private void link1_CreateMarginalHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
		{
			RectangleF rec = new RectangleF(0, 0, 0, e.Graph.Font.Height);
			DevExpress.XtraPrinting.PageInfoBrick brick = e.Graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.None, "Sales by Group:Breakdown" + " for " + dwPeriodChooser1.SelectedDateRangeText, Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
			brick.Alignment = DevExpress.XtraPrinting.BrickAlignment.Center;
			brick.AutoWidth = true;
			brick = e.Graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.None, string.Format("{0}", GetReportStoreName()), Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
			brick.Alignment = DevExpress.XtraPrinting.BrickAlignment.Near;
			brick.AutoWidth = true;

            string graphType = string.Empty;
            // Only the modes listed here produce a label; any other mode leaves the right-hand
            // text empty.
            switch (_displayMode)
            {
                case DisplayMode.Sales:
                    graphType += "(Sales)";
                    break;
                case DisplayMode.CustomerCounts:
                    graphType += "(Customers Counts)";
                    break;
                case DisplayMode.ItemCounts:
                    graphType += "(Item Counts)";
                    break;
                case DisplayMode.ItemsByCustomer:
                    graphType += "($/Customer)";
                    break;
                case DisplayMode.ItemsByItem:
                    graphType += "($/Item)";
                    break;
            }
			brick = e.Graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.None, graphType, Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
			brick.Alignment = DevExpress.XtraPrinting.BrickAlignment.Far;
			brick.AutoWidth = true;

		}

		/// <summary>
		/// Footer shows "page of pages" in the centre and the print date and time, in full format,
		/// on the left.
		/// </summary>
		private void link1_CreateMarginalFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
		{
			RectangleF rec = new RectangleF(0, 0, 0, e.Graph.Font.Height);
			DevExpress.XtraPrinting.PageInfoBrick brick = e.Graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.NumberOfTotal, "{0} of {1}", Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
			brick.Alignment = DevExpress.XtraPrinting.BrickAlignment.Center;
			brick.AutoWidth = true;
			brick = e.Graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.DateTime, "{0:f}", Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
			brick.Alignment = DevExpress.XtraPrinting.BrickAlignment.Near;
			brick.AutoWidth = true;
		
		}

		/// <summary>
		/// Key 0 is the synthetic all-stores row, which is printed as "All Stores"; any other key
		/// uses the combo's visible text.
		/// </summary>
		private string GetReportStoreName()
		{
			int storeKey = GetStoreKey();
			if (storeKey == 0)
				return "All Stores";
			else
				return cboStores.Text.Trim();
		}

		/// <summary>
		/// Parses the selected entry's key text back to an int; the all-stores row yields 0.
		/// </summary>
		private int GetStoreKey()
		{
			KeyValuePair stre = (KeyValuePair)cboStores.SelectedItem;
			return Convert.ToInt32(stre.Key.ToString());
		}

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposing the designer container also releases the bar manager and printing
            // components that were registered with it.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesByGroup));
            this.storeTotalTab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.pegoTotalStoreTotal = new Gigasoft.ProEssentials.Pego();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.qtdStoreTotalGraph = new GroupTotalGraph();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.ytdStoreTotalGraph = new GroupTotalGraph();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.ptdStoreTotalGraph = new GroupTotalGraph();
            this.group2TotalTab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.pegoGroup2Total = new Gigasoft.ProEssentials.Pego();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.qtdGroup2TotalGraph = new GroupTotalGraph();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.ytdGroup2TotalGraph = new GroupTotalGraph();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.ptdGroup2TotalGraph = new GroupTotalGraph();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.dwPeriodChooser1 = new DwPeriodChooser();
            this.sameStoresComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sameStoresLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboStores = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.storeSalesToolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.openCalendarButton = new DevExpress.XtraBars.BarButtonItem();
            this.weatherButton = new DevExpress.XtraBars.BarButtonItem();
            this.dailyButton = new DevExpress.XtraBars.BarButtonItem();
            this.weeklyButton = new DevExpress.XtraBars.BarButtonItem();
            this.salesButton = new DevExpress.XtraBars.BarButtonItem();
            this.customersButton = new DevExpress.XtraBars.BarButtonItem();
            this.itemsButton = new DevExpress.XtraBars.BarButtonItem();
            this.eventsToggleButton = new DevExpress.XtraBars.BarButtonItem();
            this.weeklyTotalsButton = new DevExpress.XtraBars.BarButtonItem();
            this.ptdTotalsButton = new DevExpress.XtraBars.BarButtonItem();
            this.qtdTotalsButton = new DevExpress.XtraBars.BarButtonItem();
            this.ytdTotalsButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.group1TotalTab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pegoGroup1Total = new Gigasoft.ProEssentials.Pego();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.qtdGroup1TotalGraph = new GroupTotalGraph();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ytdGroup1TotalGraph = new GroupTotalGraph();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.ptdGroup1TotalGraph = new GroupTotalGraph();
            this.group1Tab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage13 = new DevExpress.XtraTab.XtraTabPage();
            this.pegoGroup1Daily = new Gigasoft.ProEssentials.Pego();
            this.xtraTabPage14 = new DevExpress.XtraTab.XtraTabPage();
            this.pegoGroup1Week = new Gigasoft.ProEssentials.Pego();
            this.group2Tab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage15 = new DevExpress.XtraTab.XtraTabPage();
            this.pegoGroup2Daily = new Gigasoft.ProEssentials.Pego();
            this.xtraTabPage16 = new DevExpress.XtraTab.XtraTabPage();
            this.pegoGroup2Week = new Gigasoft.ProEssentials.Pego();
            this.totalTab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage17 = new DevExpress.XtraTab.XtraTabPage();
            this.pegoTotalStoreDaily = new Gigasoft.ProEssentials.Pego();
            this.xtraTabPage18 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pegoTotalStoreWeek = new Gigasoft.ProEssentials.Pego();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.link1 = new DevExpress.XtraPrinting.Link(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.storeTotalTab)).BeginInit();
            this.storeTotalTab.SuspendLayout();
            this.xtraTabPage9.SuspendLayout();
            this.xtraTabPage10.SuspendLayout();
            this.xtraTabPage11.SuspendLayout();
            this.xtraTabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group2TotalTab)).BeginInit();
            this.group2TotalTab.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            this.pnlControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sameStoresComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group1TotalTab)).BeginInit();
            this.group1TotalTab.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group1Tab)).BeginInit();
            this.group1Tab.SuspendLayout();
            this.xtraTabPage13.SuspendLayout();
            this.xtraTabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group2Tab)).BeginInit();
            this.group2Tab.SuspendLayout();
            this.xtraTabPage15.SuspendLayout();
            this.xtraTabPage16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalTab)).BeginInit();
            this.totalTab.SuspendLayout();
            this.xtraTabPage17.SuspendLayout();
            this.xtraTabPage18.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // storeTotalTab
            // 
            this.storeTotalTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storeTotalTab.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Never;
            this.storeTotalTab.Location = new System.Drawing.Point(780, 328);
            this.storeTotalTab.Margin = new System.Windows.Forms.Padding(0);
            this.storeTotalTab.Name = "storeTotalTab";
            this.storeTotalTab.SelectedTabPage = this.xtraTabPage9;
            this.storeTotalTab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.storeTotalTab.Size = new System.Drawing.Size(205, 165);
            this.storeTotalTab.TabIndex = 11;
            this.storeTotalTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage9,
            this.xtraTabPage10,
            this.xtraTabPage11,
            this.xtraTabPage12});
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.pegoTotalStoreTotal);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(199, 159);
            this.xtraTabPage9.Text = "Wk";
            // 
            // pegoTotalStoreTotal
            // 
            this.pegoTotalStoreTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pegoTotalStoreTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.pegoTotalStoreTotal.Location = new System.Drawing.Point(0, 0);
            this.pegoTotalStoreTotal.Margin = new System.Windows.Forms.Padding(0);
            this.pegoTotalStoreTotal.Name = "pegoTotalStoreTotal";
            this.pegoTotalStoreTotal.Size = new System.Drawing.Size(199, 159);
            this.pegoTotalStoreTotal.TabIndex = 23;
            this.pegoTotalStoreTotal.Text = "pegoTotalStoreTotal";
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.qtdStoreTotalGraph);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(199, 159);
            this.xtraTabPage10.Text = "Qtd";
            // 
            // qtdStoreTotalGraph
            // 
            this.qtdStoreTotalGraph.ConnectString = null;
            this.qtdStoreTotalGraph.CustomData = null;
            this.qtdStoreTotalGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qtdStoreTotalGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.qtdStoreTotalGraph.GroupName = "Total";
            this.qtdStoreTotalGraph.Location = new System.Drawing.Point(0, 0);
            this.qtdStoreTotalGraph.Name = "qtdStoreTotalGraph";
            this.qtdStoreTotalGraph.PriorSameStoresDateKey = 0;
            this.qtdStoreTotalGraph.Size = new System.Drawing.Size(199, 159);
            this.qtdStoreTotalGraph.StoreName = null;
            this.qtdStoreTotalGraph.Subtitle = null;
            this.qtdStoreTotalGraph.SubtitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.qtdStoreTotalGraph.TabIndex = 1;
            this.qtdStoreTotalGraph.Title = null;
            this.qtdStoreTotalGraph.TitleFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.qtdStoreTotalGraph.TotalMode = CydeRex.TotalMode.QuarterToDate;
            this.qtdStoreTotalGraph.Week = 0;
            this.qtdStoreTotalGraph.Year = 0;
            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Controls.Add(this.ytdStoreTotalGraph);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(199, 159);
            this.xtraTabPage11.Text = "Ytd";
            // 
            // ytdStoreTotalGraph
            // 
            this.ytdStoreTotalGraph.ConnectString = null;
            this.ytdStoreTotalGraph.CustomData = null;
            this.ytdStoreTotalGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ytdStoreTotalGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ytdStoreTotalGraph.GroupName = "Total";
            this.ytdStoreTotalGraph.Location = new System.Drawing.Point(0, 0);
            this.ytdStoreTotalGraph.Name = "ytdStoreTotalGraph";
            this.ytdStoreTotalGraph.PriorSameStoresDateKey = 0;
            this.ytdStoreTotalGraph.Size = new System.Drawing.Size(199, 159);
            this.ytdStoreTotalGraph.StoreName = null;
            this.ytdStoreTotalGraph.Subtitle = null;
            this.ytdStoreTotalGraph.SubtitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.ytdStoreTotalGraph.TabIndex = 2;
            this.ytdStoreTotalGraph.Title = null;
            this.ytdStoreTotalGraph.TitleFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.ytdStoreTotalGraph.TotalMode = CydeRex.TotalMode.YearToDate;
            this.ytdStoreTotalGraph.Week = 0;
            this.ytdStoreTotalGraph.Year = 0;
            // 
            // xtraTabPage12
            // 
            this.xtraTabPage12.Controls.Add(this.ptdStoreTotalGraph);
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Size = new System.Drawing.Size(199, 159);
            this.xtraTabPage12.Text = "Ptd";
            // 
            // ptdStoreTotalGraph
            // 
            this.ptdStoreTotalGraph.ConnectString = null;
            this.ptdStoreTotalGraph.CustomData = null;
            this.ptdStoreTotalGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptdStoreTotalGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ptdStoreTotalGraph.GroupName = "Total";
            this.ptdStoreTotalGraph.Location = new System.Drawing.Point(0, 0);
            this.ptdStoreTotalGraph.Name = "ptdStoreTotalGraph";
            this.ptdStoreTotalGraph.PriorSameStoresDateKey = 0;
            this.ptdStoreTotalGraph.Size = new System.Drawing.Size(199, 159);
            this.ptdStoreTotalGraph.StoreName = null;
            this.ptdStoreTotalGraph.Subtitle = null;
            this.ptdStoreTotalGraph.SubtitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.ptdStoreTotalGraph.TabIndex = 2;
            this.ptdStoreTotalGraph.Title = null;
            this.ptdStoreTotalGraph.TitleFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.ptdStoreTotalGraph.TotalMode = CydeRex.TotalMode.PeriodToDate;
            this.ptdStoreTotalGraph.Week = 0;
            this.ptdStoreTotalGraph.Year = 0;
            // 
            // group2TotalTab
            // 
            this.group2TotalTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group2TotalTab.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Never;
            this.group2TotalTab.Location = new System.Drawing.Point(780, 164);
            this.group2TotalTab.Margin = new System.Windows.Forms.Padding(0);
            this.group2TotalTab.Name = "group2TotalTab";
            this.group2TotalTab.SelectedTabPage = this.xtraTabPage5;
            this.group2TotalTab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.group2TotalTab.Size = new System.Drawing.Size(205, 164);
            this.group2TotalTab.TabIndex = 10;
            this.group2TotalTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8});
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.pegoGroup2Total);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(199, 158);
            this.xtraTabPage5.Text = "Wk";
            // 
            // pegoGroup2Total
            // 
            this.pegoGroup2Total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pegoGroup2Total.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.pegoGroup2Total.Location = new System.Drawing.Point(0, 0);
            this.pegoGroup2Total.Margin = new System.Windows.Forms.Padding(0);
            this.pegoGroup2Total.Name = "pegoGroup2Total";
            this.pegoGroup2Total.Size = new System.Drawing.Size(199, 158);
            this.pegoGroup2Total.TabIndex = 24;
            this.pegoGroup2Total.Text = "pegoGroup2Total";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.qtdGroup2TotalGraph);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(199, 158);
            this.xtraTabPage6.Text = "Qtd";
            // 
            // qtdGroup2TotalGraph
            // 
            this.qtdGroup2TotalGraph.ConnectString = null;
            this.qtdGroup2TotalGraph.CustomData = null;
            this.qtdGroup2TotalGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qtdGroup2TotalGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.qtdGroup2TotalGraph.GroupName = "Group2";
            this.qtdGroup2TotalGraph.Location = new System.Drawing.Point(0, 0);
            this.qtdGroup2TotalGraph.Name = "qtdGroup2TotalGraph";
            this.qtdGroup2TotalGraph.PriorSameStoresDateKey = 0;
            this.qtdGroup2TotalGraph.Size = new System.Drawing.Size(199, 158);
            this.qtdGroup2TotalGraph.StoreName = null;
            this.qtdGroup2TotalGraph.Subtitle = null;
            this.qtdGroup2TotalGraph.SubtitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.qtdGroup2TotalGraph.TabIndex = 2;
            this.qtdGroup2TotalGraph.Title = null;
            this.qtdGroup2TotalGraph.TitleFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.qtdGroup2TotalGraph.TotalMode = CydeRex.TotalMode.QuarterToDate;
            this.qtdGroup2TotalGraph.Week = 0;
            this.qtdGroup2TotalGraph.Year = 0;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.ytdGroup2TotalGraph);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(199, 158);
            this.xtraTabPage7.Text = "Ytd";
            // 
            // ytdGroup2TotalGraph
            // 
            this.ytdGroup2TotalGraph.ConnectString = null;
            this.ytdGroup2TotalGraph.CustomData = null;
            this.ytdGroup2TotalGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ytdGroup2TotalGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ytdGroup2TotalGraph.GroupName = "Group2";
            this.ytdGroup2TotalGraph.Location = new System.Drawing.Point(0, 0);
            this.ytdGroup2TotalGraph.Name = "ytdGroup2TotalGraph";
            this.ytdGroup2TotalGraph.PriorSameStoresDateKey = 0;
            this.ytdGroup2TotalGraph.Size = new System.Drawing.Size(199, 158);
            this.ytdGroup2TotalGraph.StoreName = null;
            this.ytdGroup2TotalGraph.Subtitle = null;
            this.ytdGroup2TotalGraph.SubtitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.ytdGroup2TotalGraph.TabIndex = 3;
            this.ytdGroup2TotalGraph.Title = null;
            this.ytdGroup2TotalGraph.TitleFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.ytdGroup2TotalGraph.TotalMode = CydeRex.TotalMode.YearToDate;
            this.ytdGroup2TotalGraph.Week = 0;
            this.ytdGroup2TotalGraph.Year = 0;
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.ptdGroup2TotalGraph);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(199, 158);
            this.xtraTabPage8.Text = "Ptd";
            // 
            // ptdGroup2TotalGraph
            // 
            this.ptdGroup2TotalGraph.ConnectString = null;
            this.ptdGroup2TotalGraph.CustomData = null;
            this.ptdGroup2TotalGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptdGroup2TotalGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ptdGroup2TotalGraph.GroupName = "Group2";
            this.ptdGroup2TotalGraph.Location = new System.Drawing.Point(0, 0);
            this.ptdGroup2TotalGraph.Name = "ptdGroup2TotalGraph";
            this.ptdGroup2TotalGraph.PriorSameStoresDateKey = 0;
            this.ptdGroup2TotalGraph.Size = new System.Drawing.Size(199, 158);
            this.ptdGroup2TotalGraph.StoreName = null;
            this.ptdGroup2TotalGraph.Subtitle = null;
            this.ptdGroup2TotalGraph.SubtitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.ptdGroup2TotalGraph.TabIndex = 3;
            this.ptdGroup2TotalGraph.Title = null;
            this.ptdGroup2TotalGraph.TitleFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.ptdGroup2TotalGraph.TotalMode = CydeRex.TotalMode.PeriodToDate;
            this.ptdGroup2TotalGraph.Week = 0;
            this.ptdGroup2TotalGraph.Year = 0;
            // 
            // pnlControls
            // 
            this.pnlControls.Controls.Add(this.dwPeriodChooser1);
            this.pnlControls.Controls.Add(this.sameStoresComboBoxEdit);
            this.pnlControls.Controls.Add(this.sameStoresLabel);
            this.pnlControls.Controls.Add(this.label2);
            this.pnlControls.Controls.Add(this.cboStores);
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlControls.Location = new System.Drawing.Point(0, 31);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(985, 30);
            this.pnlControls.TabIndex = 7;
            // 
            // dwPeriodChooser1
            // 
            this.dwPeriodChooser1.EndDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.Location = new System.Drawing.Point(329, 4);
            this.dwPeriodChooser1.Name = "dwPeriodChooser1";
            this.dwPeriodChooser1.SelectedDateRangeText = null;
            this.dwPeriodChooser1.SelectedPeriod = 0;
            this.dwPeriodChooser1.SelectedWeek = 0;
            this.dwPeriodChooser1.SelectedYear = 0;
            this.dwPeriodChooser1.Size = new System.Drawing.Size(360, 20);
            this.dwPeriodChooser1.StartDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.TabIndex = 37;
            this.dwPeriodChooser1.DateChanged += new DateChangedEventHandler(this.dwPeriodChooser1_DateChanged);
            // 
            // sameStoresComboBoxEdit
            // 
            this.sameStoresComboBoxEdit.Location = new System.Drawing.Point(785, 6);
            this.sameStoresComboBoxEdit.Name = "sameStoresComboBoxEdit";
            this.sameStoresComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Bitstream Vera Sans Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sameStoresComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.sameStoresComboBoxEdit.Properties.AutoHeight = false;
            this.sameStoresComboBoxEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sameStoresComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sameStoresComboBoxEdit.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.sameStoresComboBoxEdit.Properties.ShowPopupShadow = false;
            this.sameStoresComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.sameStoresComboBoxEdit.Size = new System.Drawing.Size(196, 17);
            this.sameStoresComboBoxEdit.TabIndex = 36;
            this.sameStoresComboBoxEdit.EditValueChanged += new System.EventHandler(this.sameStoresComboBoxEdit_EditValueChanged);
            // 
            // sameStoresLabel
            // 
            this.sameStoresLabel.AutoSize = true;
            this.sameStoresLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sameStoresLabel.Location = new System.Drawing.Point(695, 8);
            this.sameStoresLabel.Name = "sameStoresLabel";
            this.sameStoresLabel.Size = new System.Drawing.Size(82, 13);
            this.sameStoresLabel.TabIndex = 35;
            this.sameStoresLabel.Text = "Same Stores:";
            this.sameStoresLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Store:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboStores
            // 
            this.cboStores.EditValue = "cboStores";
            this.cboStores.Location = new System.Drawing.Point(50, 6);
            this.cboStores.Name = "cboStores";
            this.cboStores.Properties.Appearance.Font = new System.Drawing.Font("Bitstream Vera Sans Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStores.Properties.Appearance.Options.UseFont = true;
            this.cboStores.Properties.AutoHeight = false;
            this.cboStores.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboStores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "back", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "forward", null, true)});
            this.cboStores.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cboStores.Properties.DropDownRows = 25;
            this.cboStores.Properties.ShowPopupShadow = false;
            this.cboStores.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboStores.Size = new System.Drawing.Size(275, 17);
            this.cboStores.TabIndex = 31;
            this.cboStores.SelectedIndexChanged += new System.EventHandler(this.cboStores_SelectedIndexChanged);
            this.cboStores.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboStores_ButtonClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.storeSalesToolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.refreshButton,
            this.dailyButton,
            this.weeklyButton,
            this.salesButton,
            this.customersButton,
            this.itemsButton,
            this.eventsToggleButton,
            this.openCalendarButton,
            this.weeklyTotalsButton,
            this.qtdTotalsButton,
            this.ytdTotalsButton,
            this.weatherButton,
            this.ptdTotalsButton,
            this.printButton});
            this.barManager1.MaxItemId = 15;
            // 
            // storeSalesToolbar
            // 
            this.storeSalesToolbar.BarName = "Store Sales";
            this.storeSalesToolbar.DockCol = 0;
            this.storeSalesToolbar.DockRow = 0;
            this.storeSalesToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.storeSalesToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.openCalendarButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.weatherButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.dailyButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.weeklyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.salesButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.customersButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.eventsToggleButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.weeklyTotalsButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ptdTotalsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.qtdTotalsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ytdTotalsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.storeSalesToolbar.OptionsBar.DisableClose = true;
            this.storeSalesToolbar.OptionsBar.DrawDragBorder = false;
            this.storeSalesToolbar.OptionsBar.UseWholeRow = true;
            this.storeSalesToolbar.Text = "Store Sales";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = ((System.Drawing.Image)(resources.GetObject("closeButton.Glyph")));
            this.closeButton.Id = 0;
            this.closeButton.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Glyph = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.Id = 14;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = ((System.Drawing.Image)(resources.GetObject("refreshButton.Glyph")));
            this.refreshButton.Id = 1;
            this.refreshButton.ImageIndex = 2;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // openCalendarButton
            // 
            this.openCalendarButton.Caption = "Calendar";
            this.openCalendarButton.Glyph = ((System.Drawing.Image)(resources.GetObject("openCalendarButton.Glyph")));
            this.openCalendarButton.Id = 8;
            this.openCalendarButton.ImageIndex = 3;
            this.openCalendarButton.Name = "openCalendarButton";
            this.openCalendarButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.openCalendarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openCalendarButton_ItemClick);
            // 
            // weatherButton
            // 
            this.weatherButton.Caption = "Weather";
            this.weatherButton.Glyph = ((System.Drawing.Image)(resources.GetObject("weatherButton.Glyph")));
            this.weatherButton.Id = 12;
            this.weatherButton.ImageIndex = 12;
            this.weatherButton.Name = "weatherButton";
            this.weatherButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.weatherButton_ItemClick);
            // 
            // dailyButton
            // 
            this.dailyButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.dailyButton.Caption = "Daily";
            this.dailyButton.Down = true;
            this.dailyButton.Glyph = global::CydeRex.UI.Properties.Resources.table_selection_cell;
            this.dailyButton.GroupIndex = 1;
            this.dailyButton.Id = 2;
            this.dailyButton.ImageIndex = 1;
            this.dailyButton.Name = "dailyButton";
            this.dailyButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.dailyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dailyButton_ItemClick);
            // 
            // weeklyButton
            // 
            this.weeklyButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.weeklyButton.Caption = "Weekly";
            this.weeklyButton.Glyph = global::CydeRex.UI.Properties.Resources.table_selection_row;
            this.weeklyButton.GroupIndex = 1;
            this.weeklyButton.Id = 3;
            this.weeklyButton.ImageIndex = 8;
            this.weeklyButton.Name = "weeklyButton";
            this.weeklyButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.weeklyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.weeklyButton_ItemClick);
            // 
            // salesButton
            // 
            this.salesButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.salesButton.Caption = "Sales";
            this.salesButton.Down = true;
            this.salesButton.Glyph = global::CydeRex.UI.Properties.Resources.cashier;
            this.salesButton.GroupIndex = 2;
            this.salesButton.Id = 4;
            this.salesButton.ImageIndex = 5;
            this.salesButton.Name = "salesButton";
            this.salesButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.salesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.salesButton_ItemClick);
            // 
            // customersButton
            // 
            this.customersButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.customersButton.Caption = "Customers";
            this.customersButton.Glyph = global::CydeRex.UI.Properties.Resources.users_family;
            this.customersButton.GroupIndex = 2;
            this.customersButton.Id = 5;
            this.customersButton.ImageIndex = 6;
            this.customersButton.Name = "customersButton";
            this.customersButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.customersButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.customersButton_ItemClick);
            // 
            // itemsButton
            // 
            this.itemsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.itemsButton.Caption = "Items";
            this.itemsButton.Glyph = global::CydeRex.UI.Properties.Resources.shoppingcart_full;
            this.itemsButton.GroupIndex = 2;
            this.itemsButton.Id = 6;
            this.itemsButton.ImageIndex = 7;
            this.itemsButton.Name = "itemsButton";
            this.itemsButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.itemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsButton_ItemClick);
            // 
            // eventsToggleButton
            // 
            this.eventsToggleButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.eventsToggleButton.Caption = "Events Toggle";
            this.eventsToggleButton.Down = true;
            this.eventsToggleButton.Glyph = global::CydeRex.UI.Properties.Resources.note_information;
            this.eventsToggleButton.Id = 7;
            this.eventsToggleButton.ImageIndex = 4;
            this.eventsToggleButton.Name = "eventsToggleButton";
            this.eventsToggleButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.eventsToggleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.eventsToggleButton_ItemClick);
            // 
            // weeklyTotalsButton
            // 
            this.weeklyTotalsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.weeklyTotalsButton.Caption = "Week";
            this.weeklyTotalsButton.Down = true;
            this.weeklyTotalsButton.Glyph = global::CydeRex.UI.Properties.Resources.pawn_glass_yellow;
            this.weeklyTotalsButton.GroupIndex = 3;
            this.weeklyTotalsButton.Hint = "Totals graph show weekly values";
            this.weeklyTotalsButton.Id = 9;
            this.weeklyTotalsButton.ImageIndex = 9;
            this.weeklyTotalsButton.Name = "weeklyTotalsButton";
            this.weeklyTotalsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.weeklyTotalsButton_ItemClick);
            // 
            // ptdTotalsButton
            // 
            this.ptdTotalsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.ptdTotalsButton.Caption = "PTD";
            this.ptdTotalsButton.Glyph = global::CydeRex.UI.Properties.Resources.pawn_glass_red;
            this.ptdTotalsButton.GroupIndex = 3;
            this.ptdTotalsButton.Hint = "Totals graph show period-to-date values";
            this.ptdTotalsButton.Id = 13;
            this.ptdTotalsButton.Name = "ptdTotalsButton";
            this.ptdTotalsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ptdTotalsButton_ItemClick);
            // 
            // qtdTotalsButton
            // 
            this.qtdTotalsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.qtdTotalsButton.Caption = "QTD";
            this.qtdTotalsButton.Glyph = global::CydeRex.UI.Properties.Resources.pawn_glass_blue;
            this.qtdTotalsButton.GroupIndex = 3;
            this.qtdTotalsButton.Hint = "Totals graphs show QTD values";
            this.qtdTotalsButton.Id = 10;
            this.qtdTotalsButton.ImageIndex = 10;
            this.qtdTotalsButton.Name = "qtdTotalsButton";
            this.qtdTotalsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.qtdTotalsButton_ItemClick);
            // 
            // ytdTotalsButton
            // 
            this.ytdTotalsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.ytdTotalsButton.Caption = "YTD";
            this.ytdTotalsButton.Glyph = global::CydeRex.UI.Properties.Resources.pawn_glass_green;
            this.ytdTotalsButton.GroupIndex = 3;
            this.ytdTotalsButton.Hint = "Totals graphs show YTD values";
            this.ytdTotalsButton.Id = 11;
            this.ytdTotalsButton.ImageIndex = 11;
            this.ytdTotalsButton.Name = "ytdTotalsButton";
            this.ytdTotalsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ytdTotalsButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(985, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 554);
            this.barDockControlBottom.Size = new System.Drawing.Size(985, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 523);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(985, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 523);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.tableLayoutPanel1.Controls.Add(this.storeTotalTab, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.group2TotalTab, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.group1TotalTab, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.group1Tab, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.group2Tab, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.totalTab, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 61);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(985, 493);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // group1TotalTab
            // 
            this.group1TotalTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group1TotalTab.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Never;
            this.group1TotalTab.Location = new System.Drawing.Point(780, 0);
            this.group1TotalTab.Margin = new System.Windows.Forms.Padding(0);
            this.group1TotalTab.Name = "group1TotalTab";
            this.group1TotalTab.SelectedTabPage = this.xtraTabPage1;
            this.group1TotalTab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.group1TotalTab.Size = new System.Drawing.Size(205, 164);
            this.group1TotalTab.TabIndex = 30;
            this.group1TotalTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pegoGroup1Total);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(199, 158);
            this.xtraTabPage1.Text = "Wk";
            // 
            // pegoGroup1Total
            // 
            this.pegoGroup1Total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pegoGroup1Total.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.pegoGroup1Total.Location = new System.Drawing.Point(0, 0);
            this.pegoGroup1Total.Name = "pegoGroup1Total";
            this.pegoGroup1Total.Size = new System.Drawing.Size(199, 158);
            this.pegoGroup1Total.TabIndex = 21;
            this.pegoGroup1Total.Text = "pegoGroup1Total";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.qtdGroup1TotalGraph);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(199, 158);
            this.xtraTabPage2.Text = "Qtd";
            // 
            // qtdGroup1TotalGraph
            // 
            this.qtdGroup1TotalGraph.ConnectString = null;
            this.qtdGroup1TotalGraph.CustomData = null;
            this.qtdGroup1TotalGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qtdGroup1TotalGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.qtdGroup1TotalGraph.Location = new System.Drawing.Point(0, 0);
            this.qtdGroup1TotalGraph.Name = "qtdGroup1TotalGraph";
            this.qtdGroup1TotalGraph.PriorSameStoresDateKey = 0;
            this.qtdGroup1TotalGraph.Size = new System.Drawing.Size(199, 158);
            this.qtdGroup1TotalGraph.StoreName = null;
            this.qtdGroup1TotalGraph.Subtitle = null;
            this.qtdGroup1TotalGraph.SubtitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.qtdGroup1TotalGraph.TabIndex = 1;
            this.qtdGroup1TotalGraph.Title = null;
            this.qtdGroup1TotalGraph.TitleFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.qtdGroup1TotalGraph.TotalMode = CydeRex.TotalMode.QuarterToDate;
            this.qtdGroup1TotalGraph.Week = 0;
            this.qtdGroup1TotalGraph.Year = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ytdGroup1TotalGraph);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(199, 158);
            this.xtraTabPage3.Text = "Ytd";
            // 
            // ytdGroup1TotalGraph
            // 
            this.ytdGroup1TotalGraph.ConnectString = null;
            this.ytdGroup1TotalGraph.CustomData = null;
            this.ytdGroup1TotalGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ytdGroup1TotalGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ytdGroup1TotalGraph.Location = new System.Drawing.Point(0, 0);
            this.ytdGroup1TotalGraph.Name = "ytdGroup1TotalGraph";
            this.ytdGroup1TotalGraph.PriorSameStoresDateKey = 0;
            this.ytdGroup1TotalGraph.Size = new System.Drawing.Size(199, 158);
            this.ytdGroup1TotalGraph.StoreName = null;
            this.ytdGroup1TotalGraph.Subtitle = null;
            this.ytdGroup1TotalGraph.SubtitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.ytdGroup1TotalGraph.TabIndex = 2;
            this.ytdGroup1TotalGraph.Title = null;
            this.ytdGroup1TotalGraph.TitleFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.ytdGroup1TotalGraph.TotalMode = CydeRex.TotalMode.YearToDate;
            this.ytdGroup1TotalGraph.Week = 0;
            this.ytdGroup1TotalGraph.Year = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.ptdGroup1TotalGraph);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(199, 158);
            this.xtraTabPage4.Text = "Ptd";
            // 
            // ptdGroup1TotalGraph
            // 
            this.ptdGroup1TotalGraph.ConnectString = null;
            this.ptdGroup1TotalGraph.CustomData = null;
            this.ptdGroup1TotalGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptdGroup1TotalGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ptdGroup1TotalGraph.Location = new System.Drawing.Point(0, 0);
            this.ptdGroup1TotalGraph.Name = "ptdGroup1TotalGraph";
            this.ptdGroup1TotalGraph.PriorSameStoresDateKey = 0;
            this.ptdGroup1TotalGraph.Size = new System.Drawing.Size(199, 158);
            this.ptdGroup1TotalGraph.StoreName = null;
            this.ptdGroup1TotalGraph.Subtitle = null;
            this.ptdGroup1TotalGraph.SubtitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.ptdGroup1TotalGraph.TabIndex = 3;
            this.ptdGroup1TotalGraph.Title = null;
            this.ptdGroup1TotalGraph.TitleFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.ptdGroup1TotalGraph.TotalMode = CydeRex.TotalMode.PeriodToDate;
            this.ptdGroup1TotalGraph.Week = 0;
            this.ptdGroup1TotalGraph.Year = 0;
            // 
            // group1Tab
            // 
            this.group1Tab.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.group1Tab.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.group1Tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group1Tab.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Never;
            this.group1Tab.Location = new System.Drawing.Point(0, 0);
            this.group1Tab.Margin = new System.Windows.Forms.Padding(0);
            this.group1Tab.Name = "group1Tab";
            this.group1Tab.SelectedTabPage = this.xtraTabPage13;
            this.group1Tab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.group1Tab.Size = new System.Drawing.Size(780, 164);
            this.group1Tab.TabIndex = 31;
            this.group1Tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage13,
            this.xtraTabPage14});
            // 
            // xtraTabPage13
            // 
            this.xtraTabPage13.Controls.Add(this.pegoGroup1Daily);
            this.xtraTabPage13.Name = "xtraTabPage13";
            this.xtraTabPage13.Size = new System.Drawing.Size(774, 158);
            this.xtraTabPage13.Text = "D";
            // 
            // pegoGroup1Daily
            // 
            this.pegoGroup1Daily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pegoGroup1Daily.Location = new System.Drawing.Point(0, 0);
            this.pegoGroup1Daily.Name = "pegoGroup1Daily";
            this.pegoGroup1Daily.Size = new System.Drawing.Size(774, 158);
            this.pegoGroup1Daily.TabIndex = 20;
            this.pegoGroup1Daily.Text = "pegoGroup1Daily";
            // 
            // xtraTabPage14
            // 
            this.xtraTabPage14.Controls.Add(this.pegoGroup1Week);
            this.xtraTabPage14.Name = "xtraTabPage14";
            this.xtraTabPage14.Size = new System.Drawing.Size(774, 158);
            this.xtraTabPage14.Text = "W";
            // 
            // pegoGroup1Week
            // 
            this.pegoGroup1Week.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pegoGroup1Week.Location = new System.Drawing.Point(0, 0);
            this.pegoGroup1Week.Name = "pegoGroup1Week";
            this.pegoGroup1Week.Size = new System.Drawing.Size(774, 158);
            this.pegoGroup1Week.TabIndex = 23;
            this.pegoGroup1Week.Text = "pegoGroup1Week";
            // 
            // group2Tab
            // 
            this.group2Tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group2Tab.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Never;
            this.group2Tab.Location = new System.Drawing.Point(0, 164);
            this.group2Tab.Margin = new System.Windows.Forms.Padding(0);
            this.group2Tab.Name = "group2Tab";
            this.group2Tab.SelectedTabPage = this.xtraTabPage15;
            this.group2Tab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.group2Tab.Size = new System.Drawing.Size(780, 164);
            this.group2Tab.TabIndex = 32;
            this.group2Tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage15,
            this.xtraTabPage16});
            // 
            // xtraTabPage15
            // 
            this.xtraTabPage15.Controls.Add(this.pegoGroup2Daily);
            this.xtraTabPage15.Name = "xtraTabPage15";
            this.xtraTabPage15.Size = new System.Drawing.Size(774, 158);
            this.xtraTabPage15.Text = "D";
            // 
            // pegoGroup2Daily
            // 
            this.pegoGroup2Daily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pegoGroup2Daily.Location = new System.Drawing.Point(0, 0);
            this.pegoGroup2Daily.Name = "pegoGroup2Daily";
            this.pegoGroup2Daily.Size = new System.Drawing.Size(774, 158);
            this.pegoGroup2Daily.TabIndex = 28;
            this.pegoGroup2Daily.Text = "pegoGroup2Daily";
            // 
            // xtraTabPage16
            // 
            this.xtraTabPage16.Controls.Add(this.pegoGroup2Week);
            this.xtraTabPage16.Name = "xtraTabPage16";
            this.xtraTabPage16.Size = new System.Drawing.Size(774, 158);
            this.xtraTabPage16.Text = "W";
            // 
            // pegoGroup2Week
            // 
            this.pegoGroup2Week.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pegoGroup2Week.Location = new System.Drawing.Point(0, 0);
            this.pegoGroup2Week.Name = "pegoGroup2Week";
            this.pegoGroup2Week.Size = new System.Drawing.Size(774, 158);
            this.pegoGroup2Week.TabIndex = 30;
            this.pegoGroup2Week.Text = "pegoGroup2Week";
            // 
            // totalTab
            // 
            this.totalTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totalTab.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Never;
            this.totalTab.Location = new System.Drawing.Point(0, 328);
            this.totalTab.Margin = new System.Windows.Forms.Padding(0);
            this.totalTab.Name = "totalTab";
            this.totalTab.SelectedTabPage = this.xtraTabPage17;
            this.totalTab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.totalTab.Size = new System.Drawing.Size(780, 165);
            this.totalTab.TabIndex = 33;
            this.totalTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage17,
            this.xtraTabPage18});
            // 
            // xtraTabPage17
            // 
            this.xtraTabPage17.Controls.Add(this.pegoTotalStoreDaily);
            this.xtraTabPage17.Name = "xtraTabPage17";
            this.xtraTabPage17.Size = new System.Drawing.Size(774, 159);
            this.xtraTabPage17.Text = "D";
            // 
            // pegoTotalStoreDaily
            // 
            this.pegoTotalStoreDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pegoTotalStoreDaily.Location = new System.Drawing.Point(0, 0);
            this.pegoTotalStoreDaily.Name = "pegoTotalStoreDaily";
            this.pegoTotalStoreDaily.Size = new System.Drawing.Size(774, 159);
            this.pegoTotalStoreDaily.TabIndex = 30;
            this.pegoTotalStoreDaily.Text = "pegoTotalStoreDaily";
            // 
            // xtraTabPage18
            // 
            this.xtraTabPage18.Controls.Add(this.pnlBottom);
            this.xtraTabPage18.Name = "xtraTabPage18";
            this.xtraTabPage18.Size = new System.Drawing.Size(774, 159);
            this.xtraTabPage18.Text = "W";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.pegoTotalStoreWeek);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(0, 0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(774, 159);
            this.pnlBottom.TabIndex = 6;
            // 
            // pegoTotalStoreWeek
            // 
            this.pegoTotalStoreWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pegoTotalStoreWeek.Location = new System.Drawing.Point(0, 0);
            this.pegoTotalStoreWeek.Name = "pegoTotalStoreWeek";
            this.pegoTotalStoreWeek.Size = new System.Drawing.Size(772, 157);
            this.pegoTotalStoreWeek.TabIndex = 30;
            this.pegoTotalStoreWeek.Text = "pegoTotalStoreWeek";
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.link1});
            // 
            // link1
            // 
            this.link1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("link1.ImageCollection.ImageStream")));
            this.link1.Landscape = true;
            this.link1.Margins = new System.Drawing.Printing.Margins(25, 25, 50, 50);
            this.link1.PrintingSystem = this.printingSystem1;
            this.link1.PrintingSystemBase = this.printingSystem1;
            this.link1.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.link1_CreateMarginalHeaderArea);
            this.link1.CreateMarginalFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.link1_CreateMarginalFooterArea);
            this.link1.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.link1_CreateDetailArea);
            // 
            // SalesByGroup
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pnlControls);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SalesByGroup";
            this.Size = new System.Drawing.Size(985, 554);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.StoreSales_RestoreUISettings);
            this.Load += new System.EventHandler(this.CompanyWeekView_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlControls, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.storeTotalTab)).EndInit();
            this.storeTotalTab.ResumeLayout(false);
            this.xtraTabPage9.ResumeLayout(false);
            this.xtraTabPage10.ResumeLayout(false);
            this.xtraTabPage11.ResumeLayout(false);
            this.xtraTabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group2TotalTab)).EndInit();
            this.group2TotalTab.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            this.pnlControls.ResumeLayout(false);
            this.pnlControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sameStoresComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group1TotalTab)).EndInit();
            this.group1TotalTab.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group1Tab)).EndInit();
            this.group1Tab.ResumeLayout(false);
            this.xtraTabPage13.ResumeLayout(false);
            this.xtraTabPage14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group2Tab)).EndInit();
            this.group2Tab.ResumeLayout(false);
            this.xtraTabPage15.ResumeLayout(false);
            this.xtraTabPage16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.totalTab)).EndInit();
            this.totalTab.ResumeLayout(false);
            this.xtraTabPage17.ResumeLayout(false);
            this.xtraTabPage18.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
