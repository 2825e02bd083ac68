/*
 * Draws a three-bar chart of one group's sales totals for a week, quarter, year or period to date,
 * on the chart control inherited from GraphBase. RefreshGraph sets the titles and then fills the
 * three bars in one of two ways: from a stored-procedure query chosen by TotalMode, or from rows
 * supplied in CustomData. The query is filtered by week, year and group, and optionally by store
 * and same-stores date key. QueryData saves the parameters it used in the prior fields.
 * RefreshGraphIfParamsChanged compares those saved values with the current ones, so a caller can
 * skip a refresh when nothing changed. Properties should be set before refreshing, because the
 * query reads them directly.
 */
namespace CydeRex.Shared
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using CydeRex;

    public class GroupTotalGraph : GraphBase
    {
        #region Declarations

        private string _storeName;
        /// <summary>
        /// When true, RefreshGraph reads the bar values from _customData and does not query the
        /// database.
        /// </summary>
        private bool _useCustomData = false;

        /// <summary>
        /// These fields hold a snapshot of the query parameters, taken at the end of QueryData, and
        /// RefreshGraphIfParamsChanged compares against them.
        /// </summary>
        private int _priorStore;
        private int _priorWeek;
        private int _priorYear;
        private DisplayValueMode _priorDisplayValue;
        private TotalMode _priorTotalMode;

        private bool _smartSubtitle = true;

        private TotalMode _totalMode;

        private string _connectString;
        private string _groupName = "Group1";

        private int _storeNumber;
        private int _maxDayOfWeek = 7;
        /// <summary>
        /// Zero or below, including this default of -1, sends a null same-stores key to the stored
        /// procedure.
        /// </summary>
        private int _sameStoresDateKey = -1;
        private int _priorSameStoresDateKey;
        
        /// <summary>
        /// Result of the last query; RefreshGraph expects at least three tables, one per bar, each
        /// with at least one row.
        /// </summary>
        private DataSet _ds;

        // Holds values if WTD, QTD, YTD data has been explicitly defined via properties
        private DataTable _customData;

        #endregion

        #region Properties

        #region graph properties

        public string StoreName
        {
            get { return _storeName; }
            set { _storeName = value; }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool SmartSubtitle
        {
            get { return _smartSubtitle; }
            set { _smartSubtitle = value; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool UseCustomData
        {
            get { return _useCustomData; }
            set { _useCustomData = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public DataTable CustomData
        {
            get { return _customData; }
            set { _customData = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public int PriorStore
        {
            get { return _priorStore; }
        }

        [System.ComponentModel.Browsable(false)]
        public int PriorWeek
        {
            get { return _priorWeek; }
        }

        [System.ComponentModel.Browsable(false)]
        public int PriorYear
        {
            get { return _priorYear; }
        }

        [System.ComponentModel.Browsable(false)]
        public DisplayValueMode PriorDisplayValue
        {
            get { return _priorDisplayValue; }
        }

        [System.ComponentModel.Browsable(false)]
        public TotalMode PriorTotalMode
        {
            get { return _priorTotalMode; }
        }

        public TotalMode TotalMode
        {
            get { return _totalMode; }
            set { _totalMode = value; }
        }

        [System.ComponentModel.DefaultValue("Group1")]
        public string GroupName
        {
            get {return _groupName; }
            set {_groupName = value; }
        }

        [System.ComponentModel.DefaultValue(7)]
        public int maxDayOfWeek
        {
            // Non-positive values fall back to 7, so setting 0 or -2 yields 7 while 3 is kept; the
            // value is sent as @dayOfWeekNumMax.
            get { return _maxDayOfWeek; }
            set { if (value>0) _maxDayOfWeek = value; else _maxDayOfWeek = 7; }
        }

        public string ConnectString
        {
            get { return _connectString; }
            set { _connectString = value; }
        }

        [System.ComponentModel.DefaultValue(0)]
        public int StoreNumber
        {
            get { return _storeNumber; }
            set { _storeNumber = value; }
        }

        [System.ComponentModel.DefaultValue(-1)]
        public int SameStoresDateKey
        {
            get { return _sameStoresDateKey; }
            set { _sameStoresDateKey = value; }
        }

        public int PriorSameStoresDateKey
        {
            get { return _priorSameStoresDateKey; }
            set { _priorSameStoresDateKey = value; }
        }
        #endregion

        #endregion

        private System.ComponentModel.Container components = null;

        public GroupTotalGraph()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Redraws all graphic elements
        /// </summary>
        public void RefreshGraph()
        {
            // The single data point is labelled with the rounding style in parentheses.
            graph.PeString.PointLabels[0] = "(" + RoundingStyle + ")";
            graph.PeColor.Desk             = DeskColor;
            
            graph.PeFont.FontSize           = GraphFontSize;

            graph.PeLegend.Show             = false;

            graph.PeString.MainTitle        = "";

            // With SmartSubtitle on, the subtitle is the group name, the total abbreviation and
            // the store name, such as "Group1 QTD" followed by the store name. A TotalMode not
            // listed here leaves the abbreviation empty.
            if (SmartSubtitle == true)
            {
                string totalType = "";

                if (this.TotalMode == TotalMode.WeekToDate)
                    totalType = "WTD";

                if (this.TotalMode == TotalMode.QuarterToDate)
                    totalType = "QTD";

                if (this.TotalMode == TotalMode.YearToDate)
                    totalType = "YTD";

                if (this.TotalMode == TotalMode.PeriodToDate)
                    totalType = "PTD";

                if (_storeNumber > 0)
                    graph.PeString.SubTitle         = GroupName + " " + totalType + " " + StoreName;
                else
                    graph.PeString.SubTitle         = GroupName + " " + totalType + " " + StoreName;
                

            }
            else
            {
                graph.PeString.SubTitle = Subtitle;
            }

            // Three subsets of one point each give three bars, filled by index 0 to 2 below.
            graph.PeData.Subsets            = 3;
            graph.PeData.Points             = 1;

            if (UseCustomData == false)
            {
                QueryData();

                string valueField = "";

                // The column is picked by DisplayValue, and each of the three result tables must
                // contain it. Any other mode leaves the name empty, and the row lookup below then
                // throws.
                if (DisplayValue == DisplayValueMode.Sales)
                    valueField = "sales_dollar_amount";
                else if (DisplayValue == DisplayValueMode.Received)
                    valueField = "customer_count";
                else if (DisplayValue == DisplayValueMode.Movement)
                    valueField = "item_count";

                // The cell is turned into text and parsed as decimal before being narrowed to
                // float. A DBNull cell becomes an empty string, which decimal.Parse rejects with a
                // FormatException.
                decimal total = decimal.Parse(_ds.Tables[0].Rows[0][valueField].ToString());

                graph.PeData.Y[0,0] = (float) total;

                total = decimal.Parse(_ds.Tables[1].Rows[0][valueField].ToString());

                graph.PeData.Y[1,0] = (float) total;

                total = decimal.Parse(_ds.Tables[2].Rows[0][valueField].ToString());

                graph.PeData.Y[2,0] = (float) total;
            }
            else
            {
                // Row i of CustomData feeds bar i, so the table needs at least three rows. The
                // float cast unboxes, so column 0 must hold float values, not double or decimal.
                for (int i=0; i<graph.PeData.Subsets; i++)
                {
                    DataRow row = _customData.Rows[i];

                    graph.PeData.Y[i,0] = (float) row[0];
                }
            }

            // Create the data table annatations
            graph.PeAnnotation.Table.Working      = 0;
            // The table layout is set here, before CreateDataTableAnnotation fills its cells.
            graph.PeAnnotation.Table.Font = "Bitstream Vera Sans Mono";
            graph.PeAnnotation.Table.Rows         = 3;
            graph.PeAnnotation.Table.Columns      = 2;
            graph.PeAnnotation.Table.HeaderColumn = true;
            graph.PeAnnotation.Table.Border       = Gigasoft.ProEssentials.Enums.TABorder.NoBorder;
            graph.PeAnnotation.Table.Location     = Gigasoft.ProEssentials.Enums.GraphTALocation.OutsideBottomCenter;
            graph.PeAnnotation.Table.AxisLocation = Gigasoft.ProEssentials.Enums.GraphTAAxisLocation.BottomXAxis;
            graph.PeAnnotation.Table.Show         = true;

            CreateDataTableAnnotation();

            // Called last, after the data values and the annotation table are in place.
            SetCommonGraphProperties();
        }

        /// <summary>
        /// Runs the to-date stored procedure for the current TotalMode and replaces _ds with its
        /// result sets. The using block closes the connection even if Fill throws. The snapshot is
        /// written only after the block completes, so a failed query keeps the previous snapshot,
        /// and the next RefreshGraphIfParamsChanged still sees a difference.
        /// </summary>
        private void QueryData()
        {
            using (SqlConnection conn = new SqlConnection(_connectString)) 
            {
                string sql_storedproc = "";

                if (_totalMode == TotalMode.WeekToDate)
                    sql_storedproc = "GetWtdSalesTotalCompanyByGroupMulti";
                else if (_totalMode == TotalMode.QuarterToDate)
                    sql_storedproc = "GetQtdSalesTotalCompanyByGroupMulti";
                else if (_totalMode == TotalMode.YearToDate)
                    sql_storedproc = "GetYtdSalesTotalCompanyByGroupMulti";
                else if (_totalMode == TotalMode.PeriodToDate)
                    sql_storedproc = "GetPtdSalesTotalCompanyByGroupMulti";

                SqlCommand cmd = new SqlCommand(sql_storedproc, conn);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@salesWeek", Week);
                cmd.Parameters.AddWithValue("@salesYear", Year);
                cmd.Parameters.AddWithValue("@dayOfWeekNumMax", _maxDayOfWeek);

                cmd.Parameters.AddWithValue("@groupName", _groupName);
                // Store number and same-stores key are optional filters: only positive values are
                // sent, and otherwise the parameter value is null.
                if (_storeNumber > 0)
                    cmd.Parameters.AddWithValue("@storeNumber", _storeNumber);
                else
                    cmd.Parameters.AddWithValue("@storeNumber", null);

                if (_sameStoresDateKey > 0)
                    cmd.Parameters.AddWithValue("@sameStoresDateKey", _sameStoresDateKey);
                else
                    cmd.Parameters.AddWithValue("@sameStoresDateKey", null);

                conn.Open();

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                _ds = new DataSet();

                // Fill adds one DataTable per result set returned by the procedure, in the order
                // they are returned.
                da.Fill(_ds);
            }

            // The values used for this query become the baseline for RefreshGraphIfParamsChanged.
            _priorWeek = Week;
            _priorYear = Year;
            _priorStore = StoreNumber;
            _priorDisplayValue = DisplayValue;
            _priorTotalMode = this.TotalMode;
            _priorSameStoresDateKey = this.SameStoresDateKey;
        }

        /// <summary>
        /// Refreshes only when week, year, store, display value, total mode or same-stores key
        /// differ from the values of the last query. For example, after a query for week 12,
        /// setting Week to 13 triggers RefreshGraph, while setting it to 12 again does nothing. The
        /// snapshot is written only by QueryData, so a refresh from custom data leaves it
        /// unchanged.
        /// </summary>
        public void RefreshGraphIfParamsChanged()
        {   
            if (Week != _priorWeek || Year != _priorYear || 
                PriorStore != StoreNumber || PriorDisplayValue != DisplayValue || PriorTotalMode != this.TotalMode ||
                PriorSameStoresDateKey != this.SameStoresDateKey)
                RefreshGraph();
        }

        #region Clean up
        private void graph_Click(object sender, System.EventArgs e)
        {

        }

		/// <summary>
		/// When called with disposing true, it disposes the designer container if one exists, then
		/// lets GraphBase release its own resources.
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

        #endregion

        /// <summary>
        /// Designer setup: it names the inherited graph control, hooks its Click event to
        /// graph_Click and sets the control's font to 8.25-point Tahoma.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // graph
            // 
            this.graph.Name = "graph";
            this.graph.Click += new System.EventHandler(this.graph_Click);
            // 
            // GroupTotalGraph
            // 
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "GroupTotalGraph";
            this.ResumeLayout(false);

        }
    }
}
