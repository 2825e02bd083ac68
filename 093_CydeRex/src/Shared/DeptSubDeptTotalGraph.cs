/*
 * A chart control that shows three totals for one department or subdepartment, drawn as three
 * subsets of one point each with a table annotation in the lower left. RefreshGraph sets styling
 * and the subtitle, then fills the values one of two ways: it calls QueryData and reads one column
 * from each of the first three result tables, or it reads the first column of the first three rows
 * of CustomData. QueryData picks a stored procedure from TotalMode and DepartmentType and, after a
 * successful fill, copies the parameters it used into the prior fields.
 * RefreshGraphIfParamsChanged compares against that snapshot to skip redundant redraws.
 */
using Gigasoft.ProEssentials;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CydeRex.Shared
{
    public class DeptSubDeptTotalGraph : CydeRex.Shared.GraphBase
    {
        private string _storeName;
        private bool _smartSubtitle = true;
        /// <summary>
        /// When true, RefreshGraph skips the database and takes its three values from _customData
        /// instead.
        /// </summary>
        private bool _useCustomData = false;
        /// <summary>
        /// The prior fields are a snapshot of the parameters used by the last successful QueryData;
        /// RefreshGraphIfParamsChanged reads several of them.
        /// </summary>
        private short _priorDepartmentNumber;
        private DepartmentType _priorDepartmentType;
        private int _priorStore;
        private int _priorWeek;
        private int _priorYear;
        private DisplayValueMode _priorDisplayValue;
        private TotalMode _priorTotalMode;
        private TotalMode _totalMode;
        private short _departmentNumber;
        private string _departmentName;
        private DepartmentType _departmentType;
        private int _maxDayOfWeek = 7;
        private string _connectString;
        private int _storeNumber;
        /// <summary>
        /// Only values above zero are sent to the stored procedure; the default -1, or zero, sends
        /// null instead.
        /// </summary>
        private int _sameStoresDateKey = -1;
        /// <summary>
        /// Only exposed through PriorSameStoresDateKey; QueryData does not update it.
        /// </summary>
        private int _priorSameStoresDateKey;

        /// <summary>
        /// Result sets of the last QueryData, one DataTable per set; RefreshGraph reads tables 0, 1
        /// and 2.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Needs at least three rows, and column 0 of each must hold a boxed float, because
        /// RefreshGraph unboxes it with a direct (float) cast.
        /// </summary>
        private System.Data.DataTable _customData;

        private System.ComponentModel.Container components = null;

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
        public System.Data.DataTable CustomData
        {
            get { return _customData; }
            set { _customData = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public short PriorDepartmentNumber
        {
            get { return _priorDepartmentNumber; }
            set { _priorDepartmentNumber = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public DepartmentType PriorDepartmentType
        {
            get { return _priorDepartmentType; }
            set { _priorDepartmentType = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public int PriorStore { get { return _priorStore; } }

        [System.ComponentModel.Browsable(false)]
        public int PriorWeek { get { return _priorWeek; } }

        [System.ComponentModel.Browsable(false)]
        public int PriorYear { get { return _priorYear; } }

        [System.ComponentModel.Browsable(false)]
        public DisplayValueMode PriorDisplayValue { get { return _priorDisplayValue; } }

        [System.ComponentModel.Browsable(false)]
        public TotalMode PriorTotalMode { get { return _priorTotalMode; } }

        public TotalMode TotalMode
        {
            get { return _totalMode; }
            set { _totalMode = value; }
        }

        public short DepartmentNumber
        {
            get { return _departmentNumber; }
            set { _departmentNumber = value; }
        }

        public string DepartmentName
        {
            get { return _departmentName; }
            set { _departmentName = value; }
        }

        public DepartmentType DepartmentType
        {
            get { return _departmentType; }
            set { _departmentType = value; }
        }

        [System.ComponentModel.DefaultValue(7)]
        public int maxDayOfWeek
        {
            get { return _maxDayOfWeek; }
            set { _maxDayOfWeek = value; }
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

        public DeptSubDeptTotalGraph()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the whole chart from the current properties. Week, Year, DisplayValue,
        /// RoundingStyle and graph are inherited from GraphBase.
        /// </summary>
        public void RefreshGraph()
        {
            // The point label shows the rounding style in parentheses, so the table header reads
            // like "(Thousands)" for that value.
            graph.PeString.PointLabels[0] = string.Format("({0})", this.RoundingStyle);
            graph.PeColor.Desk = this.DeskColor;
            graph.PeFont.FontSize = this.GraphFontSize;

            graph.PeLegend.Show = false;

            // main title
            graph.PeString.MainTitle = "";

            // sub title
            if (this.SmartSubtitle)
            {
                // Any TotalMode other than QuarterToDate or YearToDate, such as PeriodToDate,
                // leaves the period empty.
                string period = "";
                if (this.TotalMode == TotalMode.QuarterToDate) period = "QTD";
                if (this.TotalMode == TotalMode.YearToDate) period = "YTD";

                // For department "Bakery" in QuarterToDate with store name "Main", this gives
                // "Bakery QTD Main".
                if (_storeNumber > 0)
                    graph.PeString.SubTitle = string.Format("{0} {1} {2}", DepartmentName, period, StoreName);
                else
                    graph.PeString.SubTitle = string.Format("{0} {1} {2}", DepartmentName, period, StoreName);
            }
            else
            {
                graph.PeString.SubTitle = this.Subtitle;
            }



            // table
            graph.PeAnnotation.Table.Working = 0;
            // Working was set to table 0 just above, so these settings apply to that table: three
            // rows, the same count as the subsets set below, plus a header column.
            graph.PeAnnotation.Table.Font = FontName;
            graph.PeAnnotation.Table.Rows = 3;
            graph.PeAnnotation.Table.Columns = 2;
            graph.PeAnnotation.Table.HeaderColumn = true;
            graph.PeAnnotation.Table.Border = Gigasoft.ProEssentials.Enums.TABorder.BottomLine;
            graph.PeAnnotation.Table.Location = Gigasoft.ProEssentials.Enums.GraphTALocation.ForceLowerLeft;
            graph.PeAnnotation.Table.AxisLocation = Gigasoft.ProEssentials.Enums.GraphTAAxisLocation.LeftAxis;
            graph.PeAnnotation.Table.Show = true;

            // Each of the three subsets has one point, so Y[s, 0] is the only cell filled per
            // subset.
            this.graph.PeData.Subsets = 3;
            this.graph.PeData.Points = 1;

            if (!this.UseCustomData)
            {
                QueryData();

                // Picks the result column that matches the value the user chose to display.
                string valueCol = "";
                if (this.DisplayValue == DisplayValueMode.Sales)
                    valueCol = "sales_dollar_amount";
                else if (this.DisplayValue == DisplayValueMode.Customers)
                    valueCol = "customer_count";
                else if (this.DisplayValue == DisplayValueMode.Items)
                    valueCol = "item_count";

                decimal val;

                // Each result table must have at least one row. The value goes through its string
                // form into decimal.Parse and is then narrowed to float; a DBNull value becomes an
                // empty string, which decimal.Parse rejects.
                val = decimal.Parse(_ds.Tables[0].Rows[0][valueCol].ToString());
                this.graph.PeData.Y[0, 0] = (float)val;

                val = decimal.Parse(_ds.Tables[1].Rows[0][valueCol].ToString());
                this.graph.PeData.Y[1, 0] = (float)val;

                val = decimal.Parse(_ds.Tables[2].Rows[0][valueCol].ToString());
                this.graph.PeData.Y[2, 0] = (float)val;
            }
            else // custom data being passed in
            {
                // Subsets is 3 here, so exactly rows 0 to 2 of _customData are read.
                for (var s = 0; s < graph.PeData.Subsets; s++)
                {
                    DataRow r = this._customData.Rows[s];
                    this.graph.PeData.Y[s, 0] = (float)r[0];
                }
            }

            // These run after every Y value is set, because they build on the loaded data.
            this.CreateDataTableAnnotation();
            this.SetCommonGraphProperties();
        }

        /// <summary>
        /// Loads the three result sets for the current parameters into _ds and then records those
        /// parameters.
        /// </summary>
        private void QueryData()
        {
            using (SqlConnection cn = new SqlConnection(_connectString))
            {
                // get dept/subdept comp data
                string sp = "";
                if (_totalMode == TotalMode.QuarterToDate && this.DepartmentType == DepartmentType.Subdepartment)
                    sp = "GetQtdTotalsBySubdepartmentMulti";
                else if (_totalMode == TotalMode.YearToDate && this.DepartmentType == DepartmentType.Subdepartment)
                    sp = "GetYtdTotalsBySubdepartmentMulti";
                else if (_totalMode == TotalMode.PeriodToDate && this.DepartmentType == DepartmentType.Subdepartment)
                    sp = "GetPtdTotalsBySubdepartmentMulti";

                // DepartmentType is either Subdepartment or Department here, so at most one of the
                // two chains assigns sp.
                if (_totalMode == TotalMode.QuarterToDate && this.DepartmentType == DepartmentType.Department)
                    sp = "GetQtdTotalsByDepartmentMulti";
                else if (_totalMode == TotalMode.YearToDate && this.DepartmentType == DepartmentType.Department)
                    sp = "GetYtdTotalsByDepartmentMulti";
                else if (_totalMode == TotalMode.PeriodToDate && this.DepartmentType == DepartmentType.Department)
                    sp = "GetPtdTotalsByDepartmentMulti";

                SqlCommand dsCmd = new SqlCommand(sp, cn);
                dsCmd.CommandType = CommandType.StoredProcedure;
                dsCmd.Parameters.AddWithValue("@salesWeek", this.Week);
                dsCmd.Parameters.AddWithValue("@salesYear", this.Year);
                dsCmd.Parameters.AddWithValue("@dayOfWeekNumMax", _maxDayOfWeek);

                // The key parameter's name follows the department level, while its value is
                // DepartmentNumber in both cases.
                if (this.DepartmentType == DepartmentType.Subdepartment)
                    dsCmd.Parameters.AddWithValue("@subdepartmentKey", DepartmentNumber);
                else if (this.DepartmentType == DepartmentType.Department)
                    dsCmd.Parameters.AddWithValue("@departmentKey", DepartmentNumber);

                // A store number of zero or below sends null instead of a specific store.
                if (_storeNumber > 0)
                    dsCmd.Parameters.AddWithValue("@storeNumber", _storeNumber);
                else
                    dsCmd.Parameters.AddWithValue("@storeNumber", null);

                if (_sameStoresDateKey > 0)
                    dsCmd.Parameters.AddWithValue("@sameStoresDateKey", _sameStoresDateKey);
                else
                    dsCmd.Parameters.AddWithValue("@sameStoresDateKey", null);

                cn.Open();

                SqlDataAdapter currentAdapter = new SqlDataAdapter(dsCmd);
                // A new DataSet replaces the previous one, so stale tables from an earlier query
                // never mix in.
                _ds = new DataSet();
                currentAdapter.Fill(_ds);
            }


            // save current values
            _priorWeek = this.Week;
            // This snapshot runs only after Fill returns. If the query throws, the old snapshot
            // stays, and RefreshGraphIfParamsChanged will still see a difference and retry.
            _priorYear = this.Year;
            this._priorStore = this.StoreNumber;
            this._priorDisplayValue = this.DisplayValue;
            this._priorTotalMode = this.TotalMode;
            this._priorDepartmentNumber = this.DepartmentNumber;
            this._priorDepartmentType = this.DepartmentType;
        }

        /// <summary>
        /// Redraws only when week, year, store, display value or total mode differs from the last
        /// query. A change to the department number or type alone does not trigger a redraw here.
        /// </summary>
        public void RefreshGraphIfParamsChanged()
        {
            if (this.Week != this._priorWeek
                || this.Year != this._priorYear
                || this.PriorStore != this.StoreNumber
                || this.PriorDisplayValue != this.DisplayValue
                || this.PriorTotalMode != this.TotalMode)
                this.RefreshGraph();
        }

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // graph
            // 
            this.graph.Name = "graph";
            // 
            // GroupTotalGraph
            // 
            this.Name = "GroupTotalGraph";
            this.ResumeLayout(false);
        }
    }
}
