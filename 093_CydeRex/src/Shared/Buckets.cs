/*
 * Shows daily pricing-bucket sales as a pivot grid and lets the user drill into item detail for
 * any cell. RefreshData queries the "Dw" warehouse for the chosen date range and binds the result
 * to the pivot grid. It also fills four lookup tables, and later handlers read them to turn keys
 * into names and bucket names back into keys. Several percentage and gross-profit fields get their
 * shown text from a display-text handler that works each value out from the sales, cost and
 * markdown cells. A double-click sends the cell's subdepartments, buckets and store to a stored
 * procedure and shows the rows it returns in the lower detail grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using static CydeRex.Settings;

namespace CydeRex.Shared
{
    [WELVANIX.UI.SmallImage("flower_yellow")]
    [WELVANIX.UI.LargeImage("flower_yellow_32x32")]
    [WELVANIX.UI.Caption("Bucket Sales")]
    [WELVANIX.UI.SecurityRole("Sales Reports")]
    [WELVANIX.UI.StartArgsType(typeof(Shared.Args.BucketSalesArgs))]
    public partial class Buckets : WELVANIX.UI.PluginModule
    {
        /// <summary>
        /// Holds the pivot layout as it stood at load time, saved before the dates or field
        /// visibility are touched.
        /// </summary>
        private System.IO.MemoryStream _defaultLayoutStream;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// The percentage fields pctCol, pctRow and pctCell are bound to markdown_dollar_amount,
        /// but whenever sales has a value their text is replaced in
        /// pivotGrid_CustomCellDisplayText.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField pctCol;
        private DevExpress.XtraPivotGrid.PivotGridField group;
        private DevExpress.XtraPivotGrid.PivotGridField bucket;
        private DevExpress.XtraPivotGrid.PivotGridField sales;
        private DevExpress.XtraPivotGrid.PivotGridField markdown;
        private DevExpress.XtraPivotGrid.PivotGridField subdepartment;
        private DevExpress.XtraPivotGrid.PivotGridField department;
        private DevExpress.XtraPivotGrid.PivotGridField pctRow;
        private DevExpress.XtraPivotGrid.PivotGridField pctCell;
        /// <summary>
        /// This field is hidden and allowed only in the filter area, so the pricing bucket key
        /// stays in the bound data without showing up in the field list.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField pricingBucketKeyField;
        private DevExpress.XtraPivotGrid.PivotGridField dateField;
        private DevExpress.XtraPivotGrid.PivotGridField salesWeekField;
        private DevExpress.XtraEditors.CheckedListBoxControl columnsListbox;
        private DevExpress.XtraGrid.GridControl detailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView detailGridView;
        private DevExpress.XtraBars.BarEditItem startDateBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit startDateRepositoryItem;
        private DevExpress.XtraBars.BarEditItem endDateBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit endDateRepositoryItem;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.BarButtonItem customizeFieldsButton;
        public DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGrid;
        private DevExpress.XtraBars.BarButtonItem layoutsButton;
        private DevExpress.XtraBars.BarButtonItem showDecimalsButton;
        private DevExpress.XtraPivotGrid.PivotGridField costField;
        private DevExpress.XtraPivotGrid.PivotGridField grossProfitPctField;
        private DevExpress.XtraPivotGrid.PivotGridField salesYearField;
        private DevExpress.XtraPivotGrid.PivotGridField fiscalYearField;
        private DevExpress.XtraPivotGrid.PivotGridField fiscalQuarterField;
        private DevExpress.XtraPivotGrid.PivotGridField fiscalPeriodField;
        private DevExpress.XtraBars.BarButtonItem exportButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private WELVANIX.UI.Controls.XtraGridHelper detailGridHelper;
        private DevExpress.XtraGrid.Columns.GridColumn gcUpc;
        private DevExpress.XtraGrid.Columns.GridColumn gcBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcProductSize;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitOfMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn gcDepartmentKey;
        private DevExpress.XtraGrid.Columns.GridColumn gcSubdepartmentKey;
        private DevExpress.XtraGrid.Columns.GridColumn gcDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSubdepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSalesQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gcSalesDollarAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcSalesAtRegRetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcMarkdownDollarAmount;
        private DevExpress.XtraBars.BarButtonItem printDetailButton;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink2;
        private DevExpress.XtraGrid.Columns.GridColumn bcBucketName;
        /// <summary>
        /// Supplies the layout dialog and the Excel export for the pivot grid.
        /// </summary>
        private WELVANIX.UI.PivotGridHelper pivotGridHelper1;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraPivotGrid.PivotGridField deptGroupField;
        private DevExpress.XtraPivotGrid.PivotGridField store;
        private DevExpress.XtraPivotGrid.PivotGridField groupSort;
        private DevExpress.XtraPivotGrid.PivotGridField bucketSort;
        private DevExpress.XtraBars.BarButtonItem expandAllButton;
        private DevExpress.XtraBars.BarButtonItem collapseAllButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpcHyperLinkEdit;

        /// <summary>
        /// Per-user settings; only the upper splitter position is stored here, written on closing
        /// and read back in RestoreUISettings.
        /// </summary>
        private BucketsUserConfig UserConfig = null;
        /// <summary>
        /// These four lookup tables are rebuilt on each RefreshData; this one maps subdepartment
        /// key to name for FieldValueDisplayText.
        /// </summary>
        private Hashtable _subDepts = new Hashtable();
        private Hashtable _depts = new Hashtable();
        /// <summary>
        /// The keys here are boxed shorts from store_key, so lookups must use the same type as the
        /// pivot's store values.
        /// </summary>
        private Hashtable _storeNames = new Hashtable();
        /// <summary>
        /// Maps a trimmed bucket name to its pricing_bucket_key, letting a drill-down turn the
        /// bucket names in its rows back into keys.
        /// </summary>
        private Hashtable _bucketNames = new Hashtable();

        /// <summary>
        /// Args is assigned before InitializeComponent, so it is already set by the time the
        /// designer code runs.
        /// </summary>
        public Buckets(Shared.Args.BucketSalesArgs args)
        {
            Args = args;
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the module loads: it records the default layout, sets both date editors
        /// to yesterday and builds the column checklist.
        /// </summary>
        private void Buckets_Load(object sender, EventArgs e)
        {
            _defaultLayoutStream = new System.IO.MemoryStream();
            // Saving the full layout before any change means the stream holds the designer's field
            // arrangement.
            pivotGrid.SaveLayoutToStream(_defaultLayoutStream, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            startDateBarEditItem.EditValue = DateTime.Today.AddDays(-1);
            endDateBarEditItem.EditValue = DateTime.Today.AddDays(-1);
            // Only data-area fields go into the checklist, each checked when that field starts out
            // visible; the store field is hidden for every licence type except chain headquarters.
            for (int i = 0; i < pivotGrid.Fields.Count; i++)
            {
                PivotGridField field = pivotGrid.Fields[i];
                if (field.AllowedAreas == PivotGridAllowedAreas.DataArea)
                    columnsListbox.Items.Add(field.Caption, field.Visible);
                if (field.Name == "store" && Licensing.StoreType != StoreType.ChainHq)
                    field.Visible = false;
            }
        }

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Replaces raw keys with names in row and column headers. Subdepartment shows key and
        /// name, for example 12 and "Deli" become "12-Deli", while store and department show the
        /// name alone. Each key shown must have been collected by the last RefreshData.
        /// </summary>
        private void pivotGrid_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            if (e.Field == null) return;
            if (e.Field == subdepartment)
            {
                string name = _subDepts[e.Value].ToString();
                e.DisplayText = string.Format("{0}-{1}", e.Value, name);
            }
            if (e.Field == store)
                e.DisplayText = string.Format("{0}", _storeNames[e.Value].ToString());
            if (e.Field == department)
                e.DisplayText = string.Format("{1}", e.Value, _depts[e.Value].ToString());
        }

        /// <summary>
        /// Shows or hides the pivot field whose caption matches the toggled checklist item,
        /// stopping at the first match. SyncVisibleColumnsCheckBoxes unhooks this handler while it
        /// updates the checks.
        /// </summary>
        private void columnsListbox_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            string caption = columnsListbox.Items[e.Index].ToString();
            foreach (PivotGridField field in pivotGrid.Fields)
            {
                if (field.Caption == caption)
                {
                    field.Visible = e.State == CheckState.Checked;
                    break;
                }
            }
        }

        /// <summary>
        /// The group and bucket fields use custom sort mode, so they are ordered by the group_sort
        /// and bucket_sort columns rather than by name. Equal sort values compare as 0.
        /// </summary>
        private void pivotGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            // Negative list-source indexes stand for rows that have no source record; those
            // comparisons are left to the grid's default ordering.
            if (e.Field == group && e.ListSourceRowIndex1 >= 0 && e.ListSourceRowIndex2 >= 0)
            {
                int sort1 = (int)e.GetListSourceColumnValue(e.ListSourceRowIndex1, "group_sort");
                int sort2 = (int)e.GetListSourceColumnValue(e.ListSourceRowIndex2, "group_sort");
                e.Result = sort1 > sort2 ? 1 : (sort1 < sort2 ? -1 : 0);
                e.Handled = true;
            }
            if (e.Field == bucket && e.ListSourceRowIndex1 >= 0 && e.ListSourceRowIndex2 >= 0)
            {
                int sort1 = (int)e.GetListSourceColumnValue(e.ListSourceRowIndex1, "bucket_sort");
                int sort2 = (int)e.GetListSourceColumnValue(e.ListSourceRowIndex2, "bucket_sort");
                e.Result = sort1 > sort2 ? 1 : (sort1 < sort2 ? -1 : 0);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Works out the text of the derived data fields from the sales, markdown and cost cells at
        /// the same position. When an input cell is null, the default text is kept. When a divisor
        /// is zero, the cell is left blank.
        /// </summary>
        private void pivotGrid_CustomCellDisplayText(object sender, PivotCellDisplayTextEventArgs e)
        {
            // Share of the row: sales 250 with a row grand total of 1000 gives 250 / 1000 * 100 =
            // "25.00".
            if (e.DataField == pctCol)
            {
                object salesValue = e.GetCellValue(sales);
                if (salesValue == null) return;
                decimal total = (decimal)e.GetRowGrandTotal(sales);
                if (total == decimal.Zero)
                    e.DisplayText = "";
                else
                    e.DisplayText = string.Format("{0:n2}", (decimal)salesValue / total * 100m);
            }
            else if (e.DataField == pctRow)
            {
                object salesValue = e.GetCellValue(sales);
                if (salesValue == null) return;
                decimal total = (decimal)e.GetColumnGrandTotal(sales);
                if (total == decimal.Zero)
                    e.DisplayText = "";
                else
                    e.DisplayText = string.Format("{0:n2}", (decimal)salesValue / total * 100m);
            }
            else if (e.DataField == pctCell)
            {
                object salesValue = e.GetCellValue(sales);
                if (salesValue == null) return;
                object markdownValue = e.GetCellValue(markdown);
                if (markdownValue == null) return;
                decimal markdownAmount = (decimal)markdownValue;
                if (markdownAmount == decimal.Zero)
                    e.DisplayText = "";
                else if ((decimal)salesValue == decimal.Zero)
                    e.DisplayText = "";
                else
                    e.DisplayText = string.Format("{0:n2}", markdownAmount / ((decimal)salesValue + markdownAmount) * 100m);
            }
            else
            {
                // Gross profit percent is (sales - cost) / sales * 100: sales 200 and cost 150
                // give 50 / 200 * 100 = "25.00".
                if (e.DataField == grossProfitPctField)
                {
                    if (pivotGrid.DataSource == null) return;
                    object salesValue = e.GetCellValue(sales);
                    if (salesValue == null) return;
                    if ((decimal)salesValue == decimal.Zero)
                    {
                        e.DisplayText = "";
                        return;
                    }
                    object costValue = e.GetCellValue(costField);
                    if (costValue == null) return;
                    decimal grossProfit = (decimal)salesValue - (decimal)costValue;
                    e.DisplayText = string.Format("{0:n2}", grossProfit / (decimal)salesValue * 100m);
                }
                // Any data cell whose own value is zero, GP% included, is shown blank instead of
                // "0".
                if (e.Value == null) return;
                if ((decimal)e.Value == decimal.Zero) e.DisplayText = "";
            }
        }

        private void pivotGrid_CustomExportCell(object sender, DevExpress.XtraPivotGrid.CustomExportCellEventArgs e)
        {
            // The export runs in text mode, so each cell is written with the text that
            // pivotGrid_CustomCellDisplayText gave it; nothing is changed here.
        }

        /// <summary>
        /// Drill-down: the detail grid is cleared first, so a cell without source rows leaves it
        /// empty after the message.
        /// </summary>
        private void pivotGrid_CellDoubleClick(object sender, PivotCellEventArgs e)
        {
            detailGrid.DataSource = null;
            PivotDrillDownDataSource drillDown = e.CreateDrillDownDataSource();
            if (drillDown.RowCount == 0)
            {
                MessageBox.Show("No drill-down data available");
                return;
            }

            DateTime startDate = (DateTime)startDateBarEditItem.EditValue;
            DateTime endDate = (DateTime)endDateBarEditItem.EditValue;
            Hashtable subDepts = new Hashtable();
            Hashtable bucketKeys = new Hashtable();
            // A store key of 0 means none found yet; the first row with a non-null store_key sets
            // it, and later rows are not read for it.
            int storeKey = 0;
            for (int i = 0; i < drillDown.RowCount; i++)
            {
                PivotDrillDownDataRow row = drillDown[i];
                if (storeKey == 0)
                {
                    object storeValue = row["store_key"];
                    if (storeValue != null) storeKey = Convert.ToInt32(storeValue.ToString());
                }
                // The Hashtables collect each subdepartment and bucket key once; for example, rows
                // with subdepartments 3, 7 and 3 yield the keys 3 and 7.
                int subDept = (int)row["subdepartment_key"];
                if (!subDepts.ContainsKey(subDept)) subDepts.Add(subDept, subDept);
                string bucketName = (string)row["bucket_name"];
                // A bucket name that was missing from the last RefreshData is skipped. The stored
                // key is unboxed with a short cast, so pricing_bucket_key must come back from the
                // query as a smallint.
                if (_bucketNames.ContainsKey(bucketName))
                {
                    short bucketKey = (short)_bucketNames[bucketName];
                    if (!bucketKeys.ContainsKey(bucketKey)) bucketKeys.Add(bucketKey, bucketKey);
                }
            }

            // Joins the keys with commas and then trims the trailing one, turning "3,7," into
            // "3,7". Hashtable key order is not defined, so the order in the list may vary.
            string subDeptList = "";
            foreach (int subDept in subDepts.Keys)
            {
                subDeptList += subDept.ToString();
                subDeptList += ",";
            }
            subDeptList = subDeptList.Substring(0, subDeptList.Length - 1);

            string bucketKeyList = "";
            foreach (short bucketKey in bucketKeys.Keys)
            {
                bucketKeyList += bucketKey.ToString();
                bucketKeyList += ",";
            }
            bucketKeyList = bucketKeyList.Substring(0, bucketKeyList.Length - 1);

            SqlParameter[] parameters = new SqlParameter[5];
            // Dates become integer keys in yyyyMMdd form, which is the same encoding RefreshData
            // uses for tlog_date_key.
            parameters[0] = new SqlParameter("@startTlogDateKey", int.Parse(startDate.ToString("yyyyMMdd")));
            parameters[1] = new SqlParameter("@endTlogDateKey", int.Parse(endDate.ToString("yyyyMMdd")));
            parameters[2] = new SqlParameter("@subdepts", subDeptList);
            parameters[3] = new SqlParameter("@pricingBucketKeys", bucketKeyList);
            parameters[4] = new SqlParameter("@storeKey", storeKey);
            using (new CursorChanger())
            {
                // Runs the BucketDrillDown procedure on the "Dw" connection, with CursorChanger
                // wrapped around the call.
                DataTable table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "BucketDrillDown", parameters);
                detailGrid.DataSource = table;
            }
        }

        /// <summary>
        /// CreateDocument is called before the preview opens, so the printout reflects the pivot
        /// grid as it is now.
        /// </summary>
        private void printButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreview(null);
        }

        private void customizeFieldsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the pivot field list at the current mouse position.
            pivotGrid.FieldsCustomization(Cursor.Position);
        }

        private void layoutsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            pivotGridHelper1.ShowLayoutDialog(ParentForm);
        }

        /// <summary>
        /// Loads the bucket sales for the chosen date range into the pivot grid. Both date editors
        /// must hold DateTime values, or the casts throw.
        /// </summary>
        public void RefreshData()
        {
            using (new CursorChanger())
            {
                DateTime startDate = (DateTime)startDateBarEditItem.EditValue;
                DateTime endDate = (DateTime)endDateBarEditItem.EditValue;
                // The SQL reads daily_bucket_sales with NOLOCK. It trims the name columns with
                // RTRIM, so the bucket names stored in _bucketNames match the values shown in the
                // pivot.
                string sql = @"
select
    da.calendar_date,
    da.sales_week,
    s.store_key,
    RTRIM(s.short_name) AS short_name,
    RTRIM(b.group_name) AS group_name,
    group_sort,
    RTRIM(b.bucket_name) AS bucket_name,
    bucket_sort,
    b.pricing_bucket_key,
    d.major_grouping,
    d.department_key,
    RTRIM(d.department_name) AS department_name,
    sd.subdepartment_key,
    RTRIM(sd.subdepartment_name) AS subdepartment_name,
    bs.sales_dollar_amount,
    bs.markdown_dollar_amount,
    bs.cost_dollar_amount,
    da.sales_year,
    da.sales_year,
    da.sales_quarter,
    da.sales_period
from 
    daily_bucket_sales bs WITH (NOLOCK)
inner join subdepartment_dim sd on
    sd.subdepartment_key = bs.subdepartment_key
inner join department_dim d on
    d.department_key = sd.department_key
inner join pricing_bucket_dim b on
    b.pricing_bucket_key = bs.pricing_bucket_key
inner join store_dim s on
    s.store_key = bs.store_key
inner join date_dim da ON
    da.date_key = bs.tlog_date_key
where 
    bs.tlog_date_key between @startTlogDateKey and @endTlogDateKey
";
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@startTlogDateKey", int.Parse(startDate.ToString("yyyyMMdd"))));
                parameters.Add(new SqlParameter("@endTlogDateKey", int.Parse(endDate.ToString("yyyyMMdd"))));
                // Stand-alone and chain-store licences see only their own store, so the store
                // filter is appended to the WHERE clause as a parameter; headquarters sees all
                // stores.
                if (Licensing.StoreType == StoreType.StandAloneStore || Licensing.StoreType == StoreType.ChainStore)
                {
                    sql += " AND bs.store_key = @storeKey";
                    parameters.Add(new SqlParameter("@storeKey", (object)Settings.Shared.StoreNumber));
                }

                DataTable table = ExecuteDataTable("Dw", CommandType.Text, sql, parameters.ToArray());
                // New tables replace the old ones, so names from an earlier range do not linger.
                // When a key repeats across rows, its first name is kept.
                _subDepts = new Hashtable();
                _depts = new Hashtable();
                _storeNames = new Hashtable();
                _bucketNames = new Hashtable();
                foreach (DataRow row in table.Rows)
                {
                    int subDeptKey = (int)row["subdepartment_key"];
                    string subDeptName = row["subdepartment_name"].ToString();
                    if (!_subDepts.ContainsKey(subDeptKey)) _subDepts.Add(subDeptKey, subDeptName);

                    int deptKey = (int)row["department_key"];
                    string deptName = row["department_name"].ToString();
                    if (!_depts.ContainsKey(deptKey)) _depts.Add(deptKey, deptName);

                    short storeKey = (short)row["store_key"];
                    string storeName = row["short_name"].ToString();
                    if (!_storeNames.ContainsKey(storeKey)) _storeNames.Add(storeKey, storeName);

                    string bucketName = (string)row["bucket_name"];
                    if (!_bucketNames.ContainsKey(bucketName)) _bucketNames.Add(bucketName, row["pricing_bucket_key"]);
                }
                // The data is bound before BestFit sizes the columns, and CollapseAll then starts
                // the view at its top level.
                pivotGrid.DataSource = table;
                pivotGrid.BestFit();
                pivotGrid.CollapseAll();
            }
        }

        /// <summary>
        /// Scans the fields in order and returns the first one whose caption matches exactly, or
        /// null when none does.
        /// </summary>
        private PivotGridField GetPivotGridFieldByCaption(string caption)
        {
            for (int i = 0; i < pivotGrid.Fields.Count; i++)
            {
                if (pivotGrid.Fields[i].Caption == caption) return pivotGrid.Fields[i];
            }
            return null;
        }

        /// <summary>
        /// Brings the checklist into line with each field's visibility. ItemCheck is unhooked while
        /// the check states are set so that these updates do not toggle the fields back; items
        /// without a matching field are skipped.
        /// </summary>
        public void SyncVisibleColumnsCheckBoxes()
        {
            columnsListbox.ItemCheck -= columnsListbox_ItemCheck;
            for (int i = 0; i < columnsListbox.Items.Count; i++)
            {
                PivotGridField field = GetPivotGridFieldByCaption(columnsListbox.Items[i].ToString());
                if (field == null) continue;
                DevExpress.XtraEditors.Controls.CheckedListBoxItem item = columnsListbox.Items[i];
                item.CheckState = field.Visible ? CheckState.Checked : CheckState.Unchecked;
            }
            columnsListbox.ItemCheck += columnsListbox_ItemCheck;
        }

        /// <summary>
        /// The Decimals toggle switches between "n2" and "n0" for cell and grand-total formats
        /// only; total-cell formats stay as set in the designer. The percentage fields take their
        /// text from pivotGrid_CustomCellDisplayText, which uses two decimals whenever it sets that
        /// text.
        /// </summary>
        private void showDecimalsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string format = showDecimalsButton.Down ? "n2" : "n0";
            PivotGridField[] fields = new PivotGridField[] { sales, markdown, pctCol, pctRow, pctCell, costField };
            foreach (PivotGridField field in fields)
            {
                field.CellFormat.FormatString = format;
                field.GrandTotalCellFormat.FormatString = format;
            }
            pivotGrid.BestFit();
        }

        /// <summary>
        /// Exports in text mode, so the export uses the display text the handlers produced. The
        /// title carries both dates in MM-dd-yyyy form.
        /// </summary>
        private void exportButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string title = string.Format("Bucket Sales {0:MM-dd-yyyy} to {1:MM-dd-yyyy}", (DateTime)startDateBarEditItem.EditValue, (DateTime)endDateBarEditItem.EditValue);
            pivotGridHelper1.ExportPivotGridToExcel(title, DevExpress.XtraPrinting.TextExportMode.Text);
        }

        /// <summary>
        /// Formats the UPC column through FormatUpc, but only for cells that belong to data rows; a
        /// negative row handle is skipped.
        /// </summary>
        private void detailGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (WELVANIX.UI.DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0) return;
            if (e.Column == gcUpc)
                e.DisplayText = WELVANIX.Common.StringUtils.FormatUpc(e.Value.ToString());
        }

        private void printDetailButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            printableComponentLink2.CreateDocument();
            printableComponentLink2.ShowRibbonPreview(null);
        }

        /// <summary>
        /// Keeps the upper splitter position so the next session can restore it.
        /// </summary>
        private void Buckets_Closing(object sender, CancelEventArgs e)
        {
            UserConfig.splitContainerControl1_SplitterPosition = splitContainerControl1.SplitterPosition;
        }

        /// <summary>
        /// A stored position of 0, the default for a new config, keeps the designer's 212.
        /// </summary>
        private void Buckets_RestoreUISettings(object sender, EventArgs e)
        {
            if (UserConfig.splitContainerControl1_SplitterPosition > 0)
                splitContainerControl1.SplitterPosition = UserConfig.splitContainerControl1_SplitterPosition;
        }

        private void expandAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            pivotGrid.ExpandAll();
        }

        private void collapseAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            pivotGrid.CollapseAll();
        }

        /// <summary>
        /// A null value is ignored. Otherwise the UPC is passed to HandleOpenUpc, and e.Handled is
        /// set to stop the editor's own link handling.
        /// </summary>
        private void riUpcHyperLinkEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (e.EditValue == null) return;
            SharedUtils.HandleOpenUpc(e.EditValue.ToString());
            e.Handled = true;
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the bar manager, printing
        /// objects and grid helpers.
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
        /// Builds the controls. The upper panel holds the checklist and the pivot grid, and the
        /// lower, fixed panel holds the detail grid. Data headers sit in the column area, and the
        /// group and bucket fields use custom sorting, which sends their ordering to
        /// pivotGrid_CustomFieldSort.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Buckets));
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            this.pctCol = new DevExpress.XtraPivotGrid.PivotGridField();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.startDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.startDateRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.endDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.endDateRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.expandAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.collapseAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.printDetailButton = new DevExpress.XtraBars.BarButtonItem();
            this.showDecimalsButton = new DevExpress.XtraBars.BarButtonItem();
            this.customizeFieldsButton = new DevExpress.XtraBars.BarButtonItem();
            this.layoutsButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.columnsListbox = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.pivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.store = new DevExpress.XtraPivotGrid.PivotGridField();
            this.group = new DevExpress.XtraPivotGrid.PivotGridField();
            this.groupSort = new DevExpress.XtraPivotGrid.PivotGridField();
            this.bucket = new DevExpress.XtraPivotGrid.PivotGridField();
            this.bucketSort = new DevExpress.XtraPivotGrid.PivotGridField();
            this.sales = new DevExpress.XtraPivotGrid.PivotGridField();
            this.costField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.grossProfitPctField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.markdown = new DevExpress.XtraPivotGrid.PivotGridField();
            this.subdepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.department = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pctRow = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pctCell = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pricingBucketKeyField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.dateField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.salesWeekField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.salesYearField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fiscalYearField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fiscalQuarterField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fiscalPeriodField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.deptGroupField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.detailGrid = new DevExpress.XtraGrid.GridControl();
            this.detailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUpcHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnitOfMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDepartmentKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSubdepartmentKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSubdepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSalesQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSalesDollarAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSalesAtRegRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMarkdownDollarAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bcBucketName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.printableComponentLink2 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.detailGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.pivotGridHelper1 = new WELVANIX.UI.PivotGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateRepositoryItem.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateRepositoryItem.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnsListbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridHelper1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pctCol
            // 
            this.pctCol.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pctCol.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pctCol.AreaIndex = 1;
            this.pctCol.Caption = "% Tot";
            this.pctCol.CellFormat.FormatString = "n0";
            this.pctCol.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pctCol.FieldName = "markdown_dollar_amount";
            this.pctCol.GrandTotalCellFormat.FormatString = "n0";
            this.pctCol.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pctCol.Name = "pctCol";
            this.pctCol.TotalCellFormat.FormatString = "n2";
            this.pctCol.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pctCol.ValueFormat.FormatString = "n2";
            this.pctCol.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pctCol.Visible = false;
            this.pctCol.Width = 39;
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
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.startDateBarEditItem,
            this.endDateBarEditItem,
            this.refreshButton,
            this.printButton,
            this.customizeFieldsButton,
            this.layoutsButton,
            this.showDecimalsButton,
            this.exportButton,
            this.printDetailButton,
            this.expandAllButton,
            this.collapseAllButton});
            this.barManager1.MaxItemId = 14;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.startDateRepositoryItem,
            this.endDateRepositoryItem,
            this.repositoryItemPopupContainerEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.startDateBarEditItem, "", true, true, true, 89, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.endDateBarEditItem, "", false, true, true, 83, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.expandAllButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.collapseAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printDetailButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.showDecimalsButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.customizeFieldsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.layoutsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.exportButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // startDateBarEditItem
            // 
            this.startDateBarEditItem.Caption = "Start Date:";
            this.startDateBarEditItem.Edit = this.startDateRepositoryItem;
            this.startDateBarEditItem.EditWidth = 92;
            this.startDateBarEditItem.Id = 1;
            this.startDateBarEditItem.Name = "startDateBarEditItem";
            // 
            // startDateRepositoryItem
            // 
            this.startDateRepositoryItem.AutoHeight = false;
            this.startDateRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateRepositoryItem.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateRepositoryItem.Name = "startDateRepositoryItem";
            // 
            // endDateBarEditItem
            // 
            this.endDateBarEditItem.Caption = "End Date";
            this.endDateBarEditItem.Edit = this.endDateRepositoryItem;
            this.endDateBarEditItem.EditWidth = 73;
            this.endDateBarEditItem.Id = 2;
            this.endDateBarEditItem.Name = "endDateBarEditItem";
            // 
            // endDateRepositoryItem
            // 
            this.endDateRepositoryItem.AutoHeight = false;
            this.endDateRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateRepositoryItem.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateRepositoryItem.Name = "endDateRepositoryItem";
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 3;
            this.refreshButton.ImageOptions.ImageIndex = 1;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // expandAllButton
            // 
            this.expandAllButton.Caption = "Expand All";
            this.expandAllButton.Id = 12;
            this.expandAllButton.Name = "expandAllButton";
            this.expandAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.expandAllButton_ItemClick);
            // 
            // collapseAllButton
            // 
            this.collapseAllButton.Caption = "Collapse All";
            this.collapseAllButton.Id = 13;
            this.collapseAllButton.Name = "collapseAllButton";
            this.collapseAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.collapseAllButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Id = 4;
            this.printButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("printButton.ImageOptions.Image")));
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // printDetailButton
            // 
            this.printDetailButton.Caption = "Print Detail";
            this.printDetailButton.Id = 10;
            this.printDetailButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("printDetailButton.ImageOptions.Image")));
            this.printDetailButton.Name = "printDetailButton";
            this.printDetailButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printDetailButton_ItemClick);
            // 
            // showDecimalsButton
            // 
            this.showDecimalsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.showDecimalsButton.Caption = "Decimals";
            this.showDecimalsButton.Id = 8;
            this.showDecimalsButton.ImageOptions.ImageIndex = 7;
            this.showDecimalsButton.Name = "showDecimalsButton";
            this.showDecimalsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showDecimalsButton_ItemClick);
            // 
            // customizeFieldsButton
            // 
            this.customizeFieldsButton.Caption = "Customize Fields";
            this.customizeFieldsButton.Id = 5;
            this.customizeFieldsButton.ImageOptions.ImageIndex = 4;
            this.customizeFieldsButton.Name = "customizeFieldsButton";
            this.customizeFieldsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.customizeFieldsButton_ItemClick);
            // 
            // layoutsButton
            // 
            this.layoutsButton.Caption = "Layouts";
            this.layoutsButton.Id = 7;
            this.layoutsButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.gearwheels_16;
            this.layoutsButton.ImageOptions.ImageIndex = 5;
            this.layoutsButton.Name = "layoutsButton";
            this.layoutsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.layoutsButton_ItemClick);
            // 
            // exportButton
            // 
            this.exportButton.Caption = "Export";
            this.exportButton.Id = 9;
            this.exportButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportButton.ImageOptions.Image")));
            this.exportButton.Name = "exportButton";
            this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1080, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 638);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1080, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 614);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1080, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 614);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 24);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.detailGrid);
            this.splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.Size = new System.Drawing.Size(1080, 614);
            this.splitContainerControl1.SplitterPosition = 212;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.columnsListbox);
            this.splitContainerControl2.Panel1.Text = "splitContainerControl2_Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.pivotGrid);
            this.splitContainerControl2.Panel2.Text = "splitContainerControl2_Panel2";
            this.splitContainerControl2.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl2.Size = new System.Drawing.Size(1080, 392);
            this.splitContainerControl2.SplitterPosition = 81;
            this.splitContainerControl2.TabIndex = 6;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // columnsListbox
            // 
            this.columnsListbox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.columnsListbox.CheckOnClick = true;
            this.columnsListbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnsListbox.Location = new System.Drawing.Point(0, 0);
            this.columnsListbox.Name = "columnsListbox";
            this.columnsListbox.Size = new System.Drawing.Size(81, 392);
            this.columnsListbox.TabIndex = 3;
            this.columnsListbox.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.columnsListbox_ItemCheck);
            // 
            // pivotGrid
            // 
            this.pivotGrid.Appearance.Cell.Options.UseFont = true;
            this.pivotGrid.Appearance.ColumnHeaderArea.Options.UseFont = true;
            this.pivotGrid.Appearance.CustomTotalCell.Options.UseFont = true;
            this.pivotGrid.Appearance.DataHeaderArea.Options.UseFont = true;
            this.pivotGrid.Appearance.Empty.Options.UseFont = true;
            this.pivotGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.pivotGrid.Appearance.FieldHeader.Options.UseFont = true;
            this.pivotGrid.Appearance.FieldValue.Options.UseFont = true;
            this.pivotGrid.Appearance.FieldValueGrandTotal.Options.UseFont = true;
            this.pivotGrid.Appearance.FieldValueTotal.Options.UseFont = true;
            this.pivotGrid.Appearance.FilterHeaderArea.Options.UseFont = true;
            this.pivotGrid.Appearance.FilterSeparator.Options.UseFont = true;
            this.pivotGrid.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.pivotGrid.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.pivotGrid.Appearance.FocusedCell.Options.UseBackColor = true;
            this.pivotGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.pivotGrid.Appearance.FocusedCell.Options.UseForeColor = true;
            this.pivotGrid.Appearance.GrandTotalCell.Options.UseFont = true;
            this.pivotGrid.Appearance.HeaderArea.Options.UseFont = true;
            this.pivotGrid.Appearance.HeaderFilterButton.Options.UseFont = true;
            this.pivotGrid.Appearance.HeaderFilterButtonActive.Options.UseFont = true;
            this.pivotGrid.Appearance.HeaderGroupLine.Options.UseFont = true;
            this.pivotGrid.Appearance.Lines.Options.UseFont = true;
            this.pivotGrid.Appearance.RowHeaderArea.Options.UseFont = true;
            this.pivotGrid.Appearance.SelectedCell.Options.UseFont = true;
            this.pivotGrid.Appearance.TotalCell.Options.UseFont = true;
            this.pivotGrid.AppearancePrint.Cell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pivotGrid.AppearancePrint.Cell.Options.UseFont = true;
            this.pivotGrid.AppearancePrint.CustomTotalCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pivotGrid.AppearancePrint.CustomTotalCell.Options.UseFont = true;
            this.pivotGrid.AppearancePrint.FieldValue.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pivotGrid.AppearancePrint.FieldValue.Options.UseFont = true;
            this.pivotGrid.AppearancePrint.FieldValueGrandTotal.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pivotGrid.AppearancePrint.FieldValueGrandTotal.Options.UseFont = true;
            this.pivotGrid.AppearancePrint.FieldValueTotal.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pivotGrid.AppearancePrint.FieldValueTotal.Options.UseFont = true;
            this.pivotGrid.AppearancePrint.FilterSeparator.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pivotGrid.AppearancePrint.FilterSeparator.Options.UseFont = true;
            this.pivotGrid.AppearancePrint.GrandTotalCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pivotGrid.AppearancePrint.GrandTotalCell.Options.UseFont = true;
            this.pivotGrid.AppearancePrint.Lines.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pivotGrid.AppearancePrint.Lines.Options.UseFont = true;
            this.pivotGrid.AppearancePrint.TotalCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pivotGrid.AppearancePrint.TotalCell.Options.UseFont = true;
            this.pivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.store,
            this.group,
            this.groupSort,
            this.bucket,
            this.bucketSort,
            this.sales,
            this.costField,
            this.grossProfitPctField,
            this.markdown,
            this.subdepartment,
            this.department,
            this.pctCol,
            this.pctRow,
            this.pctCell,
            this.pricingBucketKeyField,
            this.dateField,
            this.salesWeekField,
            this.salesYearField,
            this.fiscalYearField,
            this.fiscalQuarterField,
            this.fiscalPeriodField,
            this.deptGroupField});
            pivotGridStyleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            pivotGridStyleFormatCondition1.Appearance.Options.UseForeColor = true;
            pivotGridStyleFormatCondition1.Field = this.pctCol;
            pivotGridStyleFormatCondition1.FieldName = "pctCol";
            this.pivotGrid.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition1});
            this.pivotGrid.Location = new System.Drawing.Point(0, 0);
            this.pivotGrid.Name = "pivotGrid";
            this.pivotGrid.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
            this.pivotGrid.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.pivotGrid.OptionsDataField.AreaIndex = 2;
            this.pivotGrid.OptionsLayout.Columns.StoreAllOptions = true;
            this.pivotGrid.OptionsLayout.StoreAllOptions = true;
            this.pivotGrid.OptionsPrint.PrintColumnAreaOnEveryPage = true;
            this.pivotGrid.OptionsPrint.PrintColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGrid.OptionsPrint.PrintDataHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGrid.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGrid.OptionsPrint.PrintRowHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGrid.OptionsSelection.CellSelection = false;
            this.pivotGrid.OptionsSelection.MultiSelect = false;
            this.pivotGrid.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Tree;
            this.pivotGrid.OptionsView.ShowFilterHeaders = false;
            this.pivotGrid.Size = new System.Drawing.Size(989, 392);
            this.pivotGrid.TabIndex = 7;
            this.pivotGrid.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.pivotGrid_CustomFieldSort);
            this.pivotGrid.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGrid_FieldValueDisplayText);
            this.pivotGrid.CustomCellDisplayText += new DevExpress.XtraPivotGrid.PivotCellDisplayTextEventHandler(this.pivotGrid_CustomCellDisplayText);
            this.pivotGrid.CellDoubleClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.pivotGrid_CellDoubleClick);
            this.pivotGrid.CustomExportCell += new System.EventHandler<DevExpress.XtraPivotGrid.CustomExportCellEventArgs>(this.pivotGrid_CustomExportCell);
            // 
            // store
            // 
            this.store.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.store.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.store.AreaIndex = 0;
            this.store.Caption = "Store";
            this.store.FieldName = "store_key";
            this.store.MinWidth = 25;
            this.store.Name = "store";
            this.store.Width = 75;
            // 
            // group
            // 
            this.group.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.group.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.group.AreaIndex = 0;
            this.group.Caption = "Group";
            this.group.FieldName = "group_name";
            this.group.Name = "group";
            this.group.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            // 
            // groupSort
            // 
            this.groupSort.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.groupSort.AreaIndex = 2;
            this.groupSort.FieldName = "group_sort";
            this.groupSort.Name = "groupSort";
            this.groupSort.Options.ShowInCustomizationForm = false;
            this.groupSort.Options.ShowInFilter = false;
            this.groupSort.Options.ShowInPrefilter = false;
            this.groupSort.Visible = false;
            // 
            // bucket
            // 
            this.bucket.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.bucket.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.bucket.AreaIndex = 1;
            this.bucket.Caption = "Bucket";
            this.bucket.ExpandedInFieldsGroup = false;
            this.bucket.FieldName = "bucket_name";
            this.bucket.Name = "bucket";
            this.bucket.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            // 
            // bucketSort
            // 
            this.bucketSort.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.bucketSort.AreaIndex = 2;
            this.bucketSort.FieldName = "bucket_sort";
            this.bucketSort.Name = "bucketSort";
            this.bucketSort.Options.ShowInCustomizationForm = false;
            this.bucketSort.Options.ShowInFilter = false;
            this.bucketSort.Options.ShowInPrefilter = false;
            this.bucketSort.Visible = false;
            // 
            // sales
            // 
            this.sales.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.sales.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.sales.AreaIndex = 0;
            this.sales.Caption = "Sales";
            this.sales.CellFormat.FormatString = "n0";
            this.sales.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sales.FieldName = "sales_dollar_amount";
            this.sales.GrandTotalCellFormat.FormatString = "n0";
            this.sales.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sales.Name = "sales";
            this.sales.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.sales.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.sales.TotalCellFormat.FormatString = "n2";
            this.sales.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sales.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sales.ValueFormat.FormatString = "n2";
            this.sales.Width = 38;
            // 
            // costField
            // 
            this.costField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.costField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.costField.AreaIndex = 1;
            this.costField.Caption = "Cost";
            this.costField.CellFormat.FormatString = "n0";
            this.costField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costField.FieldName = "cost_dollar_amount";
            this.costField.GrandTotalCellFormat.FormatString = "n0";
            this.costField.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costField.Name = "costField";
            this.costField.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.costField.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.costField.TotalCellFormat.FormatString = "n0";
            this.costField.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costField.TotalValueFormat.FormatString = "n0";
            this.costField.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costField.ValueFormat.FormatString = "n0";
            this.costField.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costField.Width = 40;
            // 
            // grossProfitPctField
            // 
            this.grossProfitPctField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.grossProfitPctField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.grossProfitPctField.AreaIndex = 2;
            this.grossProfitPctField.Caption = "GP%";
            this.grossProfitPctField.CellFormat.FormatString = "n2";
            this.grossProfitPctField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grossProfitPctField.FieldName = "cost_dollar_amount";
            this.grossProfitPctField.GrandTotalCellFormat.FormatString = "n2";
            this.grossProfitPctField.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grossProfitPctField.Name = "grossProfitPctField";
            this.grossProfitPctField.TotalCellFormat.FormatString = "n2";
            this.grossProfitPctField.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grossProfitPctField.TotalValueFormat.FormatString = "n2";
            this.grossProfitPctField.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grossProfitPctField.ValueFormat.FormatString = "n2";
            this.grossProfitPctField.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grossProfitPctField.Width = 35;
            // 
            // markdown
            // 
            this.markdown.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.markdown.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.markdown.AreaIndex = 1;
            this.markdown.Caption = "Mark";
            this.markdown.CellFormat.FormatString = "n0";
            this.markdown.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.markdown.FieldName = "markdown_dollar_amount";
            this.markdown.GrandTotalCellFormat.FormatString = "n0";
            this.markdown.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.markdown.Name = "markdown";
            this.markdown.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.markdown.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.markdown.TotalCellFormat.FormatString = "n2";
            this.markdown.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.markdown.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.markdown.ValueFormat.FormatString = "n2";
            this.markdown.Visible = false;
            this.markdown.Width = 51;
            // 
            // subdepartment
            // 
            this.subdepartment.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.subdepartment.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.subdepartment.AreaIndex = 3;
            this.subdepartment.Caption = "SubDept";
            this.subdepartment.ExpandedInFieldsGroup = false;
            this.subdepartment.FieldName = "subdepartment_key";
            this.subdepartment.Name = "subdepartment";
            this.subdepartment.Visible = false;
            this.subdepartment.Width = 90;
            // 
            // department
            // 
            this.department.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.department.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.department.AreaIndex = 1;
            this.department.Caption = "Dept";
            this.department.FieldName = "department_key";
            this.department.Name = "department";
            // 
            // pctRow
            // 
            this.pctRow.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pctRow.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pctRow.AreaIndex = 1;
            this.pctRow.Caption = "Dist%";
            this.pctRow.CellFormat.FormatString = "n0";
            this.pctRow.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pctRow.FieldName = "markdown_dollar_amount";
            this.pctRow.GrandTotalCellFormat.FormatString = "n0";
            this.pctRow.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pctRow.Name = "pctRow";
            this.pctRow.Visible = false;
            this.pctRow.Width = 44;
            // 
            // pctCell
            // 
            this.pctCell.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pctCell.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pctCell.AreaIndex = 1;
            this.pctCell.Caption = "MD%";
            this.pctCell.CellFormat.FormatString = "n0";
            this.pctCell.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pctCell.FieldName = "markdown_dollar_amount";
            this.pctCell.GrandTotalCellFormat.FormatString = "n0";
            this.pctCell.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pctCell.Name = "pctCell";
            this.pctCell.Visible = false;
            this.pctCell.Width = 42;
            // 
            // pricingBucketKeyField
            // 
            this.pricingBucketKeyField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.pricingBucketKeyField.AreaIndex = 5;
            this.pricingBucketKeyField.FieldName = "pricing_bucket_key";
            this.pricingBucketKeyField.Name = "pricingBucketKeyField";
            this.pricingBucketKeyField.Options.ShowInCustomizationForm = false;
            this.pricingBucketKeyField.Visible = false;
            // 
            // dateField
            // 
            this.dateField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.dateField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.dateField.AreaIndex = 3;
            this.dateField.Caption = "Date";
            this.dateField.FieldName = "calendar_date";
            this.dateField.Name = "dateField";
            this.dateField.ValueFormat.FormatString = "ddd MM/dd/yyyy";
            this.dateField.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateField.Visible = false;
            // 
            // salesWeekField
            // 
            this.salesWeekField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.salesWeekField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.salesWeekField.AreaIndex = 3;
            this.salesWeekField.Caption = "Week";
            this.salesWeekField.FieldName = "sales_week";
            this.salesWeekField.Name = "salesWeekField";
            this.salesWeekField.Visible = false;
            // 
            // salesYearField
            // 
            this.salesYearField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.salesYearField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.salesYearField.AreaIndex = 2;
            this.salesYearField.FieldName = "sales_year";
            this.salesYearField.Name = "salesYearField";
            this.salesYearField.Visible = false;
            // 
            // fiscalYearField
            // 
            this.fiscalYearField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fiscalYearField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fiscalYearField.AreaIndex = 2;
            this.fiscalYearField.Caption = "Fiscal Yr";
            this.fiscalYearField.FieldName = "sales_year";
            this.fiscalYearField.Name = "fiscalYearField";
            this.fiscalYearField.Visible = false;
            // 
            // fiscalQuarterField
            // 
            this.fiscalQuarterField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fiscalQuarterField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fiscalQuarterField.AreaIndex = 2;
            this.fiscalQuarterField.Caption = "Fiscal Qtr";
            this.fiscalQuarterField.FieldName = "sales_quarter";
            this.fiscalQuarterField.Name = "fiscalQuarterField";
            this.fiscalQuarterField.Visible = false;
            // 
            // fiscalPeriodField
            // 
            this.fiscalPeriodField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fiscalPeriodField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fiscalPeriodField.AreaIndex = 2;
            this.fiscalPeriodField.Caption = "Fiscal Period";
            this.fiscalPeriodField.FieldName = "sales_period";
            this.fiscalPeriodField.Name = "fiscalPeriodField";
            this.fiscalPeriodField.Visible = false;
            // 
            // deptGroupField
            // 
            this.deptGroupField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.deptGroupField.AreaIndex = 1;
            this.deptGroupField.Caption = "Dept Group";
            this.deptGroupField.FieldName = "major_grouping";
            this.deptGroupField.Name = "deptGroupField";
            this.deptGroupField.Visible = false;
            this.deptGroupField.Width = 95;
            // 
            // detailGrid
            // 
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.Location = new System.Drawing.Point(0, 0);
            this.detailGrid.MainView = this.detailGridView;
            this.detailGrid.Name = "detailGrid";
            this.detailGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpcHyperLinkEdit});
            this.detailGrid.Size = new System.Drawing.Size(1080, 212);
            this.detailGrid.TabIndex = 1;
            this.detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailGridView});
            // 
            // detailGridView
            // 
            this.detailGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.detailGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.detailGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.detailGridView.Appearance.DetailTip.Options.UseFont = true;
            this.detailGridView.Appearance.Empty.Options.UseFont = true;
            this.detailGridView.Appearance.EvenRow.Options.UseFont = true;
            this.detailGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.detailGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.detailGridView.Appearance.FixedLine.Options.UseFont = true;
            this.detailGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.detailGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.detailGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.detailGridView.Appearance.GroupButton.Options.UseFont = true;
            this.detailGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.detailGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.detailGridView.Appearance.GroupRow.Options.UseFont = true;
            this.detailGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.detailGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.detailGridView.Appearance.HorzLine.Options.UseFont = true;
            this.detailGridView.Appearance.OddRow.Options.UseFont = true;
            this.detailGridView.Appearance.Preview.Options.UseFont = true;
            this.detailGridView.Appearance.Row.Options.UseFont = true;
            this.detailGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.detailGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.detailGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.detailGridView.Appearance.VertLine.Options.UseFont = true;
            this.detailGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.detailGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcUpc,
            this.gcBrandName,
            this.gcItemDescription,
            this.gcProductSize,
            this.gcUnitOfMeasure,
            this.gcDepartmentKey,
            this.gcDepartmentName,
            this.gcSubdepartmentKey,
            this.gcSubdepartmentName,
            this.gcSalesQuantity,
            this.gcSalesDollarAmount,
            this.gcSalesAtRegRetail,
            this.gcMarkdownDollarAmount,
            this.bcBucketName});
            this.detailGridView.GridControl = this.detailGrid;
            this.detailGridView.Name = "detailGridView";
            this.detailGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.detailGridView.OptionsView.ShowFooter = true;
            this.detailGridView.OptionsView.ShowGroupPanel = false;
            this.detailGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcSalesQuantity, DevExpress.Data.ColumnSortOrder.Descending)});
            this.detailGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.detailGridView_CustomColumnDisplayText);
            // 
            // gcUpc
            // 
            this.gcUpc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcUpc.AppearanceHeader.Options.UseFont = true;
            this.gcUpc.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcUpc.Caption = "UPC";
            this.gcUpc.ColumnEdit = this.riUpcHyperLinkEdit;
            this.gcUpc.FieldName = "upc";
            this.gcUpc.Name = "gcUpc";
            this.gcUpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "upc", "{0:n0} items")});
            this.gcUpc.Visible = true;
            this.gcUpc.VisibleIndex = 0;
            this.gcUpc.Width = 110;
            // 
            // riUpcHyperLinkEdit
            // 
            this.riUpcHyperLinkEdit.AutoHeight = false;
            this.riUpcHyperLinkEdit.Name = "riUpcHyperLinkEdit";
            this.riUpcHyperLinkEdit.SingleClick = true;
            this.riUpcHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpcHyperLinkEdit_OpenLink);
            // 
            // gcBrandName
            // 
            this.gcBrandName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBrandName.AppearanceHeader.Options.UseFont = true;
            this.gcBrandName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBrandName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBrandName.Caption = "Brand";
            this.gcBrandName.FieldName = "brand_name";
            this.gcBrandName.Name = "gcBrandName";
            this.gcBrandName.OptionsColumn.AllowEdit = false;
            this.gcBrandName.OptionsColumn.AllowFocus = false;
            this.gcBrandName.Visible = true;
            this.gcBrandName.VisibleIndex = 1;
            this.gcBrandName.Width = 113;
            // 
            // gcItemDescription
            // 
            this.gcItemDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcItemDescription.AppearanceHeader.Options.UseFont = true;
            this.gcItemDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcItemDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcItemDescription.Caption = "Description";
            this.gcItemDescription.FieldName = "item_description";
            this.gcItemDescription.Name = "gcItemDescription";
            this.gcItemDescription.OptionsColumn.AllowEdit = false;
            this.gcItemDescription.OptionsColumn.AllowFocus = false;
            this.gcItemDescription.Visible = true;
            this.gcItemDescription.VisibleIndex = 2;
            this.gcItemDescription.Width = 155;
            // 
            // gcProductSize
            // 
            this.gcProductSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcProductSize.AppearanceHeader.Options.UseFont = true;
            this.gcProductSize.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProductSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcProductSize.Caption = "Size";
            this.gcProductSize.DisplayFormat.FormatString = "#0.###";
            this.gcProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcProductSize.FieldName = "product_size";
            this.gcProductSize.Name = "gcProductSize";
            this.gcProductSize.OptionsColumn.AllowEdit = false;
            this.gcProductSize.OptionsColumn.AllowFocus = false;
            this.gcProductSize.Visible = true;
            this.gcProductSize.VisibleIndex = 3;
            this.gcProductSize.Width = 32;
            // 
            // gcUnitOfMeasure
            // 
            this.gcUnitOfMeasure.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcUnitOfMeasure.AppearanceHeader.Options.UseFont = true;
            this.gcUnitOfMeasure.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUnitOfMeasure.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcUnitOfMeasure.Caption = "Uom";
            this.gcUnitOfMeasure.FieldName = "unit_of_measure";
            this.gcUnitOfMeasure.Name = "gcUnitOfMeasure";
            this.gcUnitOfMeasure.OptionsColumn.AllowEdit = false;
            this.gcUnitOfMeasure.OptionsColumn.AllowFocus = false;
            this.gcUnitOfMeasure.Visible = true;
            this.gcUnitOfMeasure.VisibleIndex = 4;
            this.gcUnitOfMeasure.Width = 33;
            // 
            // gcDepartmentKey
            // 
            this.gcDepartmentKey.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcDepartmentKey.AppearanceHeader.Options.UseFont = true;
            this.gcDepartmentKey.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDepartmentKey.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcDepartmentKey.Caption = "Dept.";
            this.gcDepartmentKey.DisplayFormat.FormatString = "n0";
            this.gcDepartmentKey.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDepartmentKey.FieldName = "department_key";
            this.gcDepartmentKey.Name = "gcDepartmentKey";
            this.gcDepartmentKey.OptionsColumn.AllowEdit = false;
            this.gcDepartmentKey.OptionsColumn.AllowFocus = false;
            this.gcDepartmentKey.Width = 56;
            // 
            // gcDepartmentName
            // 
            this.gcDepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcDepartmentName.AppearanceHeader.Options.UseFont = true;
            this.gcDepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDepartmentName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcDepartmentName.Caption = "Dept. Name";
            this.gcDepartmentName.FieldName = "department_name";
            this.gcDepartmentName.Name = "gcDepartmentName";
            this.gcDepartmentName.OptionsColumn.AllowEdit = false;
            this.gcDepartmentName.OptionsColumn.AllowFocus = false;
            this.gcDepartmentName.Width = 56;
            // 
            // gcSubdepartmentKey
            // 
            this.gcSubdepartmentKey.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSubdepartmentKey.AppearanceHeader.Options.UseFont = true;
            this.gcSubdepartmentKey.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSubdepartmentKey.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcSubdepartmentKey.Caption = "SubDept";
            this.gcSubdepartmentKey.DisplayFormat.FormatString = "n0";
            this.gcSubdepartmentKey.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSubdepartmentKey.FieldName = "subdepartment_key";
            this.gcSubdepartmentKey.Name = "gcSubdepartmentKey";
            this.gcSubdepartmentKey.OptionsColumn.AllowEdit = false;
            this.gcSubdepartmentKey.OptionsColumn.AllowFocus = false;
            this.gcSubdepartmentKey.Visible = true;
            this.gcSubdepartmentKey.VisibleIndex = 5;
            this.gcSubdepartmentKey.Width = 71;
            // 
            // gcSubdepartmentName
            // 
            this.gcSubdepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSubdepartmentName.AppearanceHeader.Options.UseFont = true;
            this.gcSubdepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSubdepartmentName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcSubdepartmentName.Caption = "Subdept. Name";
            this.gcSubdepartmentName.FieldName = "subdepartment_name";
            this.gcSubdepartmentName.Name = "gcSubdepartmentName";
            this.gcSubdepartmentName.OptionsColumn.AllowEdit = false;
            this.gcSubdepartmentName.OptionsColumn.AllowFocus = false;
            this.gcSubdepartmentName.Visible = true;
            this.gcSubdepartmentName.VisibleIndex = 6;
            this.gcSubdepartmentName.Width = 86;
            // 
            // gcSalesQuantity
            // 
            this.gcSalesQuantity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSalesQuantity.AppearanceHeader.Options.UseFont = true;
            this.gcSalesQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSalesQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcSalesQuantity.Caption = "Sales Qty.";
            this.gcSalesQuantity.DisplayFormat.FormatString = "n2";
            this.gcSalesQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSalesQuantity.FieldName = "sales_quantity";
            this.gcSalesQuantity.Name = "gcSalesQuantity";
            this.gcSalesQuantity.OptionsColumn.AllowEdit = false;
            this.gcSalesQuantity.OptionsColumn.AllowFocus = false;
            this.gcSalesQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_quantity", "{0:n2}")});
            this.gcSalesQuantity.Visible = true;
            this.gcSalesQuantity.VisibleIndex = 8;
            // 
            // gcSalesDollarAmount
            // 
            this.gcSalesDollarAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSalesDollarAmount.AppearanceHeader.Options.UseFont = true;
            this.gcSalesDollarAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSalesDollarAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcSalesDollarAmount.Caption = "Sales $ Amt.";
            this.gcSalesDollarAmount.DisplayFormat.FormatString = "n2";
            this.gcSalesDollarAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSalesDollarAmount.FieldName = "sales_dollar_amount";
            this.gcSalesDollarAmount.Name = "gcSalesDollarAmount";
            this.gcSalesDollarAmount.OptionsColumn.AllowEdit = false;
            this.gcSalesDollarAmount.OptionsColumn.AllowFocus = false;
            this.gcSalesDollarAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount", "{0:n2}")});
            this.gcSalesDollarAmount.Visible = true;
            this.gcSalesDollarAmount.VisibleIndex = 9;
            this.gcSalesDollarAmount.Width = 74;
            // 
            // gcSalesAtRegRetail
            // 
            this.gcSalesAtRegRetail.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSalesAtRegRetail.AppearanceHeader.Options.UseFont = true;
            this.gcSalesAtRegRetail.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSalesAtRegRetail.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcSalesAtRegRetail.Caption = "Sales @ Reg. Retail";
            this.gcSalesAtRegRetail.DisplayFormat.FormatString = "n2";
            this.gcSalesAtRegRetail.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSalesAtRegRetail.FieldName = "sales_at_regular";
            this.gcSalesAtRegRetail.Name = "gcSalesAtRegRetail";
            this.gcSalesAtRegRetail.OptionsColumn.AllowEdit = false;
            this.gcSalesAtRegRetail.OptionsColumn.AllowFocus = false;
            this.gcSalesAtRegRetail.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_at_regular", "{0:n2}")});
            this.gcSalesAtRegRetail.Visible = true;
            this.gcSalesAtRegRetail.VisibleIndex = 10;
            this.gcSalesAtRegRetail.Width = 100;
            // 
            // gcMarkdownDollarAmount
            // 
            this.gcMarkdownDollarAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcMarkdownDollarAmount.AppearanceHeader.Options.UseFont = true;
            this.gcMarkdownDollarAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMarkdownDollarAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcMarkdownDollarAmount.Caption = "Markdown";
            this.gcMarkdownDollarAmount.DisplayFormat.FormatString = "n2";
            this.gcMarkdownDollarAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMarkdownDollarAmount.FieldName = "markdown_dollar_amount";
            this.gcMarkdownDollarAmount.Name = "gcMarkdownDollarAmount";
            this.gcMarkdownDollarAmount.OptionsColumn.AllowEdit = false;
            this.gcMarkdownDollarAmount.OptionsColumn.AllowFocus = false;
            this.gcMarkdownDollarAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "markdown_dollar_amount", "{0:n2}")});
            this.gcMarkdownDollarAmount.Visible = true;
            this.gcMarkdownDollarAmount.VisibleIndex = 11;
            this.gcMarkdownDollarAmount.Width = 110;
            // 
            // bcBucketName
            // 
            this.bcBucketName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.bcBucketName.AppearanceHeader.Options.UseFont = true;
            this.bcBucketName.AppearanceHeader.Options.UseTextOptions = true;
            this.bcBucketName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bcBucketName.Caption = "Bucket";
            this.bcBucketName.FieldName = "bucket_name";
            this.bcBucketName.Name = "bcBucketName";
            this.bcBucketName.OptionsColumn.AllowEdit = false;
            this.bcBucketName.OptionsColumn.AllowFocus = false;
            this.bcBucketName.Visible = true;
            this.bcBucketName.VisibleIndex = 7;
            this.bcBucketName.Width = 60;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1,
            this.printableComponentLink2});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.pivotGrid;
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // printableComponentLink2
            // 
            this.printableComponentLink2.Component = this.detailGrid;
            this.printableComponentLink2.Landscape = true;
            this.printableComponentLink2.PrintingSystemBase = this.printingSystem1;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel Worksheets|*.xls|All Files|*.*";
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.Title = "Save As";
            // 
            // detailGridHelper
            // 
            this.detailGridHelper.CurrentLayoutName = null;
            this.detailGridHelper.EmptyGridText = "No data to display";
            this.detailGridHelper.FindPanelVisible = false;
            this.detailGridHelper.GridControl = this.detailGrid;
            this.detailGridHelper.NamedLayouts = null;
            this.detailGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.detailGridHelper.UserConfig = null;
            // 
            // pivotGridHelper1
            // 
            this.pivotGridHelper1.PivotGrid = this.pivotGrid;
            this.pivotGridHelper1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            // 
            // Buckets
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Buckets";
            this.Size = new System.Drawing.Size(1080, 638);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.Buckets_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.Buckets_RestoreUISettings);
            this.Load += new System.EventHandler(this.Buckets_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateRepositoryItem.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateRepositoryItem.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.columnsListbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridHelper1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Per-user options for this module; the splitter position starts at 0 until a close saves
        /// one.
        /// </summary>
        private class BucketsUserConfig : WELVANIX.Framework.UserOptions
        {
            public int splitContainerControl1_SplitterPosition { get; set; }

            public BucketsUserConfig()
            {
            }
        }
    }
}
