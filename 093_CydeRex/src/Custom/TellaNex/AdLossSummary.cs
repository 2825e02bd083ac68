/*
 * Shows a per-department summary that compares projected and actual ad sales for one date range
 * and pricing bucket, inside a plugin module with Close and Print toolbar buttons. When the
 * RestoreUISettings event fires, projections are read from AdLossProjections and actual sales from
 * the "Dw" connection. The projected figures are then added as columns to the actual-sales table,
 * which becomes the grid's data source. The grid asks summaryGridView_CustomUnboundColumnData for
 * each derived margin, markdown and variance value per row, and
 * summaryGridView_CustomSummaryCalculate for footer totals recomputed from column sums.
 * RowCellStyle paints negative variances red, and Print renders the grid into a landscape preview
 * with a criteria header.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WELVANIX.Reports;
using CydeRex.Custom.TellaNex.Args;

namespace CydeRex.Custom.TellaNex
{
    /// <summary>
    /// Plugin module whose start arguments (dates, bucket id and name, session key) drive both
    /// queries and the printed header; the attributes supply its icon, captions, security role and
    /// start-args type.
    /// </summary>
    [SmallImage("chrystal_ball")]
    [Caption("Ad Loss Summary", "Ad Loss Planning")]
    [SecurityRole("Item Reports")]
    [StartArgsType(typeof(AdLossSummaryStartArgs))]
    public class AdLossSummary : PluginModule
    {
        /// <summary>
        /// Backing field for the hiding Args property, kept in step with base.Args by that
        /// property's setter.
        /// </summary>
        private AdLossSummaryStartArgs _args = null;
        private BarManager barManager1;
        private Bar toolbar;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem closeButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riDateEdit;
        private DevExpress.XtraGrid.GridControl summaryGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView summaryGridView;
        private GridColumn colSummaryDeptName;
        private GridColumn colSummaryProjectedQty;
        private GridColumn colSummaryAdSales;
        private GridColumn colSummaryMarkdownAmt;
        private GridColumn colSummaryMarkdownPct;
        private GridColumn colSummaryQtyVariance;
        private GridColumn colSummaryQtyVariancePct;
        private GridColumn colSummarySalesVariance;
        private GridColumn colSummarySalesVariancePct;
        private XtraGridHelper summarGridHelper;
        private RepositoryItemLookUpEdit riBatchTypeLookup;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        /// <summary>
        /// Bound to subdepartment_key but given no visible index, so it stays hidden while the
        /// value remains in the data table.
        /// </summary>
        private GridColumn colSummaryDeptId;
        private GridColumn colSummarySalesQty;
        private GridColumn colSummaryAdCost;
        private GridColumn colSummaryAdGross;
        private BarButtonItem printButton;
        private BarStaticItem barStaticText;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private GridColumn colSummaryProjectedSales;
        private GridColumn colSummaryRegRetailSales;
        private GridColumn colSummaryProjectedGross;
        /// <summary>
        /// Bound to ProjectedCosts and left hidden, yet the projected gross column and its footer
        /// total read it.
        /// </summary>
        private GridColumn colSummaryProjectedCosts;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The start args are stored before the controls are built, so the criteria are in place by
        /// the time any designer-wired handler runs.
        /// </summary>
        public AdLossSummary(AdLossSummaryStartArgs args)
        {
            Args = args;
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base Args with the typed start args; the setter writes both copies so
        /// base-class code and this class see the same object.
        /// </summary>
        public new AdLossSummaryStartArgs Args
        {
            get { return _args; }
            set { base.Args = _args = value; }
        }

        /// <summary>
        /// Reports whether this module already shows the given start arguments; the answer rests
        /// entirely on the Equals of the passed args, and a null argument throws.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            return args.Equals(Args);
        }

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the two queries and builds the grid data. The projections dictionary must be filled
        /// before the second table is walked, since each actual-sales row looks up its department
        /// there.
        /// </summary>
        private void AdLossSummary_RestoreUISettings(object sender, EventArgs e)
        {
            // Placeholder {2} comes first, so the bucket name appears before the dates even though
            // it is passed last.
            barStaticText.Caption = string.Format("Bucket: {2:g0}\tAd Dates: {0:MM/dd/yyyy}-{1:MM/dd/yyyy}",
                Args.AdStartDate, Args.AdEndDate, Args.BatchTypeName);
            // The progress reporter stays up for both queries and is disposed once the grid has
            // its data source, or as soon as a query throws.
            using (CreateProgressReporter("Loading Summary", ""))
            {
                // Totals projected units, sales (unit price times movement) and costs per product
                // department for exactly the requested dates and batch type; the grouping is by id
                // and name pair.
                var projectionsQuery = @"
SELECT p.DepartmentId, SUM(alp.ProjectedMovement) AS ProjectedMovementSum
    ,SUM(alp.ProjectedUnitPrice * alp.ProjectedMovement) AS ProjectedSalesSum 
    ,SUM(alp.ProjectedUnitCost * alp.ProjectedMovement) AS ProjectedCostsSum 
FROM AdLossProjections alp
INNER JOIN Product p ON
	p.Upc = alp.Upc
INNER JOIN Department d ON
	p.DepartmentId = d.DepartmentId
WHERE alp.StartDate = @startDate AND alp.EndDate = @endDate AND alp.ProductBatchTypeId = @batchTypeId
GROUP BY p.DepartmentId, d.DepartmentName";
                // Uses the module's default connection; only the date parts of the start args are
                // passed, so StartDate and EndDate must equal them exactly.
                var projectionsTable = ExecuteDataTable(CommandType.Text, projectionsQuery,
                    new System.Data.SqlClient.SqlParameter("@startDate", Args.AdStartDate.Date),
                    new System.Data.SqlClient.SqlParameter("@endDate", Args.AdEndDate.Date),
                    new System.Data.SqlClient.SqlParameter("@batchTypeId", Args.BatchTypeId));
                var projectionDictionary = new System.Collections.Generic.Dictionary<int, ProjectionSummary>();
                foreach (var row in projectionsTable.Rows.OfType<System.Data.DataRow>())
                {
                    // Formatting with g0 and parsing back turns whatever numeric type the column
                    // holds into an int; the next three casts require decimal sums and throw on
                    // any other type or on DBNull.
                    int departmentId = int.Parse(string.Format("{0:g0}", row["DepartmentId"]));
                    decimal projectedMovement = (decimal)row["ProjectedMovementSum"];
                    decimal projectedSales = (decimal)row["ProjectedSalesSum"];
                    decimal projectedCosts = (decimal)row["ProjectedCostsSum"];
                    // Only the first row for a department id is kept; later rows with the same id
                    // are ignored rather than added together.
                    if (!projectionDictionary.ContainsKey(departmentId))
                        projectionDictionary.Add(departmentId, new ProjectionSummary
                        {
                            ProjectedQty = projectedMovement,
                            ProjectedSales = projectedSales,
                            ProjectedCosts = projectedCosts
                        });
                }
                // Sums actual quantities, sales, costs and sales at regular retail per
                // subdepartment over the date-key range, limited to UPCs listed in product_list
                // under this session. It then deletes that session's product_list rows in the same
                // batch, so a second run with the same SessionKey matches no products.
                var query = @"
SELECT 
	pd.subdepartment_key
    ,LTRIM(RTRIM(pd.subdepartment_name)) AS subdepartment_name
	,SUM(dsf.sales_quantity) AS sales_quantity
	,SUM(dsf.sales_dollar_amount) AS sales_dollar_amount
	,SUM(dsf.cost_dollar_amount) AS cost_dollar_amount
	--,SUM(dsf.markdown_dollar_amount) AS markdown_dollar_amount
    ,SUM(dsf.sales_quantity * dsf.regular_retail_unit_price) AS regular_retail_sales
FROM daily_sales_fact dsf
INNER JOIN product_dim pd ON
	pd.product_key = dsf.product_key
INNER JOIN product_list pl ON
	pl.upc = pd.upc
	AND pl.session_key = @sessionKey
WHERE 
	dsf.trans_date_key BETWEEN dbo.fn_DateToDateKey(@startDate) AND dbo.fn_DateToDateKey(@endDate)
	AND dsf.pricing_bucket_key = @batchTypeId
GROUP BY pd.subdepartment_key, pd.subdepartment_name

DELETE FROM product_list WHERE session_key = @sessionKey";

                // Runs against the "Dw" connection, unlike the projections query; the result table
                // is used directly as the grid's data source.
                var table = ExecuteDataTable("Dw", CommandType.Text, query,
                    new System.Data.SqlClient.SqlParameter("@startDate", Args.AdStartDate.Date),
                    new System.Data.SqlClient.SqlParameter("@endDate", Args.AdEndDate.Date),
                    new System.Data.SqlClient.SqlParameter("@batchTypeId", Args.BatchTypeId),
                    new System.Data.SqlClient.SqlParameter("@sessionKey", Args.SessionKey));
                // Projection columns are added to the warehouse table so the grid can bind them by
                // field name next to the actual figures.
                table.Columns.Add("ProjectedMovement", typeof(decimal));
                table.Columns.Add("ProjectedSales", typeof(decimal));
                table.Columns.Add("ProjectedCosts", typeof(decimal));

                foreach (var row in table.Rows.OfType<System.Data.DataRow>())
                {
                    // The warehouse subdepartment key is matched against the product DepartmentId
                    // from the projections; the cast requires an int column.
                    var departmentId = (int)row["subdepartment_key"];
                    if (projectionDictionary.ContainsKey(departmentId))
                    {
                        row["ProjectedMovement"] = projectionDictionary[departmentId].ProjectedQty;
                        row["ProjectedSales"] = projectionDictionary[departmentId].ProjectedSales;
                        row["ProjectedCosts"] = projectionDictionary[departmentId].ProjectedCosts;
                    }
                    else
                    {
                        // Zeros are stored when no projection exists, so the unbound formulas
                        // never cast DBNull. For such rows the variance columns show the full
                        // actual amount and the percentage columns fall back to 0.
                        row["ProjectedMovement"] = 0;
                        row["ProjectedSales"] = 0;
                        row["ProjectedCosts"] = 0;
                    }
                }
                // Setting the data source makes the grid call the unbound-column and summary
                // handlers for the new rows.
                summaryGrid.DataSource = table;
            }
        }

        /// <summary>
        /// Rebuilds the header and footer on every click before creating the document, so each
        /// printout carries the current criteria and print time.
        /// </summary>
        private void printButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var pageSettings = printableComponentLink1.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
            pageSettings.Header.Font = new Font("Arial", 12, FontStyle.Bold);
            pageSettings.Header.Content.Clear();
            // The three Content entries fill the left, centre and right header sections: criteria
            // on the left, a blank centre, and the title on the right.
            pageSettings.Header.Content.Add(string.Format("Bucket: {0}\r\nAd Dates: {1:MM/dd/yyyy}-{2:MM/dd/yyyy}",
                Args.BatchTypeName, Args.AdStartDate, Args.AdEndDate));
            pageSettings.Header.Content.Add("");
            pageSettings.Header.Content.Add("Ad Loss Summary");
            pageSettings.Footer.Content.Clear();
            // [Page # of Pages #] is a placeholder the printing system replaces with page numbers;
            // the print time goes to the right-hand footer section.
            pageSettings.Footer.Content.Add("[Page # of Pages #]");
            pageSettings.Footer.Content.Add("");
            pageSettings.Footer.Content.Add(DateTime.Now.ToString());
            // The document is created first so the fit-to-width setting applies to the generated
            // pages before the preview opens.
            printableComponentLink1.CreateDocument();
            printingSystem1.Document.AutoFitToPagesWidth = 1; //force to fit on one page
            printableComponentLink1.ShowRibbonPreview();
        }

        /// <summary>
        /// Supplies every unbound decimal column for one data-source row, reading the bound columns
        /// by list-source index so sorting does not change which row is read. Each branch casts raw
        /// values straight to decimal, so it depends on the load having filled every projection
        /// column.
        /// </summary>
        private void summaryGridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colSummaryAdGross)
            {
                var salesAmount = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryAdSales);
                var costAmount = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryAdCost);
                // Ad gross is the margin on ad sales: sales 1000 and cost 750 give (250 / 1000) *
                // 100 = 25.00; zero or negative sales yield 0 instead of a division.
                if (salesAmount <= 0)
                {
                    e.Value = 0;
                }
                else
                {
                    e.Value = (((salesAmount - costAmount) / salesAmount) * 100);
                }
            }
            else if (e.Column == colSummaryQtyVariance)
            {
                var projectedQty = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryProjectedQty);
                var actualQty = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummarySalesQty);
                // Positive means more units sold than projected: actual 100 against projected 80
                // gives 20.
                e.Value = (actualQty - projectedQty);
            }
            else if (e.Column == colSummaryQtyVariancePct)
            {
                var projectedQty = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryProjectedQty);
                var actualQty = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummarySalesQty);
                // Actual 100 against projected 80 gives (20 / 80) * 100 = 25.00; a projection of 0
                // or less shows 0, which covers every department loaded without a projection.
                if (projectedQty > 0)
                {
                    e.Value = ((actualQty - projectedQty) / projectedQty) * 100;
                }
                else
                    e.Value = 0;
            }
            else if (e.Column == colSummaryMarkdownAmt)
            {
                var regSales = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryRegRetailSales);
                var adSales = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryAdSales);
                // Regular-retail sales of 1200 and ad sales of 1000 give a markdown of 200.
                e.Value = (regSales - adSales);
            }
            else if (e.Column == colSummaryMarkdownPct)
            {
                var regSales = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryRegRetailSales);
                var adSales = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryAdSales);
                // With the same 1200 and 1000, the markdown percent is (200 / 1200) * 100 = 16.67;
                // non-positive regular sales give 0.
                if (regSales <= 0)
                {
                    e.Value = 0;
                }
                else
                {
                    e.Value = (((regSales - adSales) / regSales) * 100);
                }
            }
            else if (e.Column == colSummarySalesVariance)
            {
                var projectedSales = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryProjectedSales);
                var actualSales = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryAdSales);
                // Ad sales minus projected sales; with no projection this equals the ad sales.
                e.Value = (actualSales - projectedSales);
            }
            else if (e.Column == colSummarySalesVariancePct)
            {
                var projectedSales = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryProjectedSales);
                var actualSales = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryAdSales);
                // Same shape as the quantity variance percent: actual 1100 against projected 1000
                // gives 10.00, and a non-positive projection gives 0.
                if (projectedSales > 0)
                {
                    e.Value = ((actualSales - projectedSales) / projectedSales) * 100;
                }
                else
                    e.Value = 0;
            }
            else if (e.Column == colSummaryProjectedGross)
            {
                var projectedSales = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryProjectedSales);
                var projectedCosts = (decimal)summaryGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSummaryProjectedCosts);
                // Margin on projected figures: projected sales 500 with costs 400 give 20.00, and
                // non-positive projected sales give 0.
                if (projectedSales <= 0)
                {
                    e.Value = 0;
                }
                else
                {
                    e.Value = (((projectedSales - projectedCosts) / projectedSales) * 100);
                }
            }
        }

        /// <summary>
        /// Computes footer totals for the five columns whose summary type is Custom. Averaging row
        /// percentages would weight a small department like a large one, so each total is
        /// recomputed from column sums instead.
        /// </summary>
        private void summaryGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Group footers and the start and per-row calls are skipped; the total is set once, at
            // Finalize.
            if (!e.IsTotalSummary) return;
            if (e.SummaryProcess != DevExpress.Data.CustomSummaryProcess.Finalize) return;

            GridSummaryItem item = e.Item as GridSummaryItem;
            // The unbound columns' field names equal their column names, so the string identifies
            // which total is requested. For example, rows with sales 100 / cost 50 and sales 900 /
            // cost 810 total 14.00 (140 / 1000), not the 30.00 average of 50 and 10.
            if (item.FieldName == "colSummaryAdGross")
            {
                e.TotalValue = GetWeightedGross(summaryGridView, colSummaryAdSales, colSummaryAdCost);
            }
            else if (item.FieldName == "colSummaryQtyVariancePct")
            {
                e.TotalValue = GetWeightedVariancePct(summaryGridView, colSummaryProjectedQty, colSummarySalesQty);
            }
            else if (item.FieldName == "colSummaryMarkdownPct")
            {
                e.TotalValue = GetWeightedMarkdownPct(summaryGridView, colSummaryRegRetailSales, colSummaryAdSales);
            }
            else if (item.FieldName == "colSummarySalesVariancePct")
            {
                e.TotalValue = GetWeightedVariancePct(summaryGridView, colSummaryProjectedSales, colSummaryAdSales);
            }
            else if (item.FieldName == "colSummaryProjectedGross")
            {
                e.TotalValue = GetWeightedGross(summaryGridView, colSummaryProjectedSales, colSummaryProjectedCosts);
            }
        }

        /// <summary>
        /// Totals regular-retail and ad sales over the view's data rows and returns the markdown
        /// percent of those totals. Null or DBNull cells count as 0, a non-positive regular total
        /// gives 0, and any exception also gives 0.
        /// </summary>
        private decimal GetWeightedMarkdownPct(GridView view, GridColumn regSalesCol, GridColumn adSalesCol)
        {
            try
            {
                decimal combinedRegSales = 0.00M;
                decimal combinedAdSales = 0.00M;

                // Row handles 0 to DataRowCount - 1 address the view's data rows; IsDataRow skips
                // any handle that is not one.
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    if (!view.IsDataRow(i)) continue;

                    decimal regSales = 0.00M;
                    object v = view.GetRowCellValue(i, regSalesCol);
                    regSales = (v == DBNull.Value || v == null) ? 0.00M : Convert.ToDecimal(v);

                    decimal adSales = 0.00M;
                    v = view.GetRowCellValue(i, adSalesCol);
                    adSales = (v == DBNull.Value || v == null) ? 0.00M : Convert.ToDecimal(v);

                    combinedRegSales += regSales;
                    combinedAdSales += adSales;
                }

                if (combinedRegSales <= 0.00M) return 0.00M;

                return ((combinedRegSales - combinedAdSales) / combinedRegSales) * 100.00M;
            }
            catch (Exception)
            {
                return 0.00M;
            }
        }

        /// <summary>
        /// Returns (sum actual - sum projected) / sum projected * 100: projected 80 and 20 with
        /// actual 90 and 30 give (120 - 100) / 100 * 100 = 20.00.
        /// </summary>
        private decimal GetWeightedVariancePct(GridView view, GridColumn projectedCol, GridColumn actualCol)
        {
            try
            {
                decimal combinedProjected = 0.00M;
                decimal combinedActual = 0.00M;

                for (int i = 0; i < view.DataRowCount; i++)
                {
                    if (!view.IsDataRow(i)) continue;

                    decimal projected = 0.00M;
                    object v = view.GetRowCellValue(i, projectedCol);
                    projected = (v == DBNull.Value || v == null) ? 0.00M : Convert.ToDecimal(v);

                    decimal actual = 0.00M;
                    v = view.GetRowCellValue(i, actualCol);
                    actual = (v == DBNull.Value || v == null) ? 0.00M : Convert.ToDecimal(v);

                    combinedProjected += projected;
                    combinedActual += actual;
                }

                // A non-positive projected total returns 0, matching the per-row rule.
                if (combinedProjected <= 0.00M) return 0.00M;

                return ((combinedActual - combinedProjected) / combinedProjected) * 100.00M;
            }
            catch (Exception)
            {
                return 0.00M;
            }
        }

        /// <summary>
        /// Returns the margin percent of total sales over total cost for any pair of columns; it
        /// serves both ad gross and projected gross.
        /// </summary>
        private decimal GetWeightedGross(GridView view, GridColumn salesCol, GridColumn costCol)
        {
            try
            {
                decimal combinedSales = 0.00M;
                decimal combinedCost = 0.00M;

                for (int i = 0; i < view.DataRowCount; i++)
                {
                    if (!view.IsDataRow(i)) continue;

                    decimal salesAmount = 0.00M;
                    object v = view.GetRowCellValue(i, salesCol);
                    salesAmount = (v == DBNull.Value || v == null) ? 0.00M : Convert.ToDecimal(v);

                    decimal costAmount = 0.00M;
                    v = view.GetRowCellValue(i, costCol);
                    costAmount = (v == DBNull.Value || v == null) ? 0.00M : Convert.ToDecimal(v);

                    combinedSales += salesAmount;
                    combinedCost += costAmount;
                }

                // Only an exact zero total returns 0 here; a negative combined sales figure still
                // divides.
                if (combinedSales == 0.00M) return 0.00M;

                return ((combinedSales - combinedCost) / combinedSales) * 100.00M;
            }
            catch (Exception)
            {
                return 0.00M;
            }
        }

        /// <summary>
        /// Same calculation as the overload above, with the ad sales and ad cost columns fixed.
        /// </summary>
        private decimal GetWeightedGross(GridView view)
        {
            try
            {
                decimal combinedSales = 0.00M;
                decimal combinedCost = 0.00M;

                for (int i = 0; i < view.DataRowCount; i++)
                {
                    if (!view.IsDataRow(i)) continue;

                    decimal salesAmount = 0.00M;
                    object v = view.GetRowCellValue(i, colSummaryAdSales);
                    salesAmount = (v == DBNull.Value || v == null) ? 0.00M : Convert.ToDecimal(v);

                    decimal costAmount = 0.00M;
                    v = view.GetRowCellValue(i, colSummaryAdCost);
                    costAmount = (v == DBNull.Value || v == null) ? 0.00M : Convert.ToDecimal(v);

                    combinedSales += salesAmount;
                    combinedCost += costAmount;
                }

                if (combinedSales == 0.00M) return 0.00M;

                return ((combinedSales - combinedCost) / combinedSales) * 100.00M;
            }
            catch (Exception)
            {
                return 0.00M;
            }
        }

        /// <summary>
        /// Paints variance cells red with white text when their value is below zero. The test is a
        /// prefix match on the field name, so the Pct columns already satisfy the first or third
        /// test and get the same styling there.
        /// </summary>
        private void summaryGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles are not data rows, so group and other special rows are never
            // coloured.
            if (e.RowHandle < 0) return;
            GridView view = summaryGridView;
            if (e.Column.FieldName.IndexOf("colSummaryQtyVariance", 0) == 0)
            {
                var value = MathUtils.IfNull(view.GetRowCellValue(e.RowHandle, e.Column), 0.00M);
                if (value < 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
            }
            else if (e.Column.FieldName.IndexOf("colSummaryQtyVariancePct", 0) == 0)
            {
                var value = MathUtils.IfNull(view.GetRowCellValue(e.RowHandle, e.Column), 0.00M);
                if (value < 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
            }
            else if (e.Column.FieldName.IndexOf("colSummarySalesVariance", 0) == 0)
            {
                var value = MathUtils.IfNull(view.GetRowCellValue(e.RowHandle, e.Column), 0.00M);
                if (value < 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
            }
            else if (e.Column.FieldName.IndexOf("colSummarySalesVariancePct", 0) == 0)
            {
                var value = MathUtils.IfNull(view.GetRowCellValue(e.RowHandle, e.Column), 0.00M);
                if (value < 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }

        #region Component Designer Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the bar manager, grid helper and
            // printing components created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup that wires the toolbar, columns, summaries and event handlers. The
        /// unbound columns' field names must stay equal to the strings tested in the summary and
        /// style handlers, and their Custom summary type is what routes totals to
        /// summaryGridView_CustomSummaryCalculate.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdLossSummary));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticText = new DevExpress.XtraBars.BarStaticItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.riDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.riBatchTypeLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.summaryGrid = new DevExpress.XtraGrid.GridControl();
            this.summaryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSummaryDeptId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryProjectedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummarySalesQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryProjectedSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryAdSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryAdCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryAdGross = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryMarkdownAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryMarkdownPct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryQtyVariance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryQtyVariancePct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummarySalesVariance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummarySalesVariancePct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryRegRetailSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryProjectedGross = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryProjectedCosts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.summarGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchTypeLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summarGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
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
            this.barStaticText});
            this.barManager1.MaxItemId = 11;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riDateEdit,
            this.riBatchTypeLookup,
            this.repositoryItemLookUpEdit1});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticText, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(closeButton_ItemClick);
            // 
            // barStaticText
            // 
            this.barStaticText.Caption = "No Report Criteria Available";
            this.barStaticText.Id = 10;
            this.barStaticText.Name = "barStaticText";
            this.barStaticText.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Glyph = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.Id = 9;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(843, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 719);
            this.barDockControlBottom.Size = new System.Drawing.Size(843, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 688);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(843, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 688);
            // 
            // riDateEdit
            // 
            this.riDateEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.riDateEdit.AutoHeight = false;
            this.riDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDateEdit.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.riDateEdit.Name = "riDateEdit";
            this.riDateEdit.NullText = "(Choose Date)";
            this.riDateEdit.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // riBatchTypeLookup
            // 
            this.riBatchTypeLookup.AutoHeight = false;
            this.riBatchTypeLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riBatchTypeLookup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductBatchTypeId", "Id", 20, DevExpress.Utils.FormatType.Numeric, "n0", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", 50, "Name")});
            this.riBatchTypeLookup.DisplayMember = "TypeName";
            this.riBatchTypeLookup.Name = "riBatchTypeLookup";
            this.riBatchTypeLookup.NullText = "(Select Batch Type)";
            this.riBatchTypeLookup.ValueMember = "ProductBatchTypeId";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreId", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreAndCity", "Store", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.repositoryItemLookUpEdit1.DisplayMember = "StoreAndCity";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "(Choose a Store)";
            this.repositoryItemLookUpEdit1.ValueMember = "StoreId";
            // 
            // summaryGrid
            // 
            this.summaryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryGrid.Location = new System.Drawing.Point(0, 31);
            this.summaryGrid.MainView = this.summaryGridView;
            this.summaryGrid.MenuManager = this.barManager1;
            this.summaryGrid.Name = "summaryGrid";
            this.summaryGrid.Size = new System.Drawing.Size(843, 688);
            this.summaryGrid.TabIndex = 5;
            this.summaryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.summaryGridView});
            // 
            // summaryGridView
            // 
            this.summaryGridView.ColumnPanelRowHeight = 40;
            this.summaryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSummaryDeptId,
            this.colSummaryDeptName,
            this.colSummaryProjectedQty,
            this.colSummarySalesQty,
            this.colSummaryProjectedSales,
            this.colSummaryAdSales,
            this.colSummaryAdCost,
            this.colSummaryAdGross,
            this.colSummaryMarkdownAmt,
            this.colSummaryMarkdownPct,
            this.colSummaryQtyVariance,
            this.colSummaryQtyVariancePct,
            this.colSummarySalesVariance,
            this.colSummarySalesVariancePct,
            this.colSummaryRegRetailSales,
            this.colSummaryProjectedGross,
            this.colSummaryProjectedCosts});
            this.summaryGridView.GridControl = this.summaryGrid;
            this.summaryGridView.Name = "summaryGridView";
            this.summaryGridView.OptionsView.ColumnAutoWidth = false;
            this.summaryGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.summaryGridView.OptionsView.ShowFooter = true;
            this.summaryGridView.OptionsView.ShowGroupPanel = false;
            this.summaryGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.summaryGridView_RowCellStyle);
            this.summaryGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.summaryGridView_CustomUnboundColumnData);
            this.summaryGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.summaryGridView_CustomSummaryCalculate);
            // 
            // colSummaryDeptId
            // 
            this.colSummaryDeptId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryDeptId.AppearanceHeader.Options.UseFont = true;
            this.colSummaryDeptId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryDeptId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryDeptId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryDeptId.Caption = "Dept. Id";
            this.colSummaryDeptId.FieldName = "subdepartment_key";
            this.colSummaryDeptId.Name = "colSummaryDeptId";
            this.colSummaryDeptId.OptionsColumn.AllowEdit = false;
            // 
            // colSummaryDeptName
            // 
            this.colSummaryDeptName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryDeptName.AppearanceHeader.Options.UseFont = true;
            this.colSummaryDeptName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryDeptName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryDeptName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryDeptName.Caption = "Dept. Name";
            this.colSummaryDeptName.FieldName = "subdepartment_name";
            this.colSummaryDeptName.Name = "colSummaryDeptName";
            this.colSummaryDeptName.OptionsColumn.AllowEdit = false;
            this.colSummaryDeptName.Visible = true;
            this.colSummaryDeptName.VisibleIndex = 0;
            this.colSummaryDeptName.Width = 140;
            // 
            // colSummaryProjectedQty
            // 
            this.colSummaryProjectedQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryProjectedQty.AppearanceHeader.Options.UseFont = true;
            this.colSummaryProjectedQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryProjectedQty.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryProjectedQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryProjectedQty.Caption = "Projected Qty";
            this.colSummaryProjectedQty.DisplayFormat.FormatString = "n2";
            this.colSummaryProjectedQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryProjectedQty.FieldName = "ProjectedMovement";
            this.colSummaryProjectedQty.Name = "colSummaryProjectedQty";
            this.colSummaryProjectedQty.OptionsColumn.AllowEdit = false;
            this.colSummaryProjectedQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProjectedMovement", "{0:n2}")});
            this.colSummaryProjectedQty.Visible = true;
            this.colSummaryProjectedQty.VisibleIndex = 1;
            // 
            // colSummarySalesQty
            // 
            this.colSummarySalesQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummarySalesQty.AppearanceHeader.Options.UseFont = true;
            this.colSummarySalesQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummarySalesQty.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummarySalesQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummarySalesQty.Caption = "Actual Qty";
            this.colSummarySalesQty.DisplayFormat.FormatString = "n2";
            this.colSummarySalesQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummarySalesQty.FieldName = "sales_quantity";
            this.colSummarySalesQty.Name = "colSummarySalesQty";
            this.colSummarySalesQty.OptionsColumn.AllowEdit = false;
            this.colSummarySalesQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_quantity", "{0:n2}")});
            this.colSummarySalesQty.Visible = true;
            this.colSummarySalesQty.VisibleIndex = 2;
            // 
            // colSummaryProjectedSales
            // 
            this.colSummaryProjectedSales.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryProjectedSales.AppearanceHeader.Options.UseFont = true;
            this.colSummaryProjectedSales.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryProjectedSales.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryProjectedSales.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryProjectedSales.Caption = "Projected Sales";
            this.colSummaryProjectedSales.DisplayFormat.FormatString = "n2";
            this.colSummaryProjectedSales.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryProjectedSales.FieldName = "ProjectedSales";
            this.colSummaryProjectedSales.Name = "colSummaryProjectedSales";
            this.colSummaryProjectedSales.OptionsColumn.AllowEdit = false;
            this.colSummaryProjectedSales.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProjectedSales", "${0:n2}")});
            this.colSummaryProjectedSales.Visible = true;
            this.colSummaryProjectedSales.VisibleIndex = 6;
            // 
            // colSummaryAdSales
            // 
            this.colSummaryAdSales.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryAdSales.AppearanceHeader.Options.UseFont = true;
            this.colSummaryAdSales.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryAdSales.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryAdSales.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryAdSales.Caption = "Ad Sales";
            this.colSummaryAdSales.DisplayFormat.FormatString = "n2";
            this.colSummaryAdSales.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryAdSales.FieldName = "sales_dollar_amount";
            this.colSummaryAdSales.Name = "colSummaryAdSales";
            this.colSummaryAdSales.OptionsColumn.AllowEdit = false;
            this.colSummaryAdSales.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount", "${0:n2}")});
            this.colSummaryAdSales.Visible = true;
            this.colSummaryAdSales.VisibleIndex = 7;
            // 
            // colSummaryAdCost
            // 
            this.colSummaryAdCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryAdCost.AppearanceHeader.Options.UseFont = true;
            this.colSummaryAdCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryAdCost.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryAdCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryAdCost.Caption = "Ad Cost";
            this.colSummaryAdCost.DisplayFormat.FormatString = "n2";
            this.colSummaryAdCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryAdCost.FieldName = "cost_dollar_amount";
            this.colSummaryAdCost.Name = "colSummaryAdCost";
            this.colSummaryAdCost.OptionsColumn.AllowEdit = false;
            this.colSummaryAdCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "cost_dollar_amount", "${0:n2}")});
            this.colSummaryAdCost.Visible = true;
            this.colSummaryAdCost.VisibleIndex = 5;
            // 
            // colSummaryAdGross
            // 
            this.colSummaryAdGross.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryAdGross.AppearanceHeader.Options.UseFont = true;
            this.colSummaryAdGross.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryAdGross.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryAdGross.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryAdGross.Caption = "Ad Gross";
            this.colSummaryAdGross.DisplayFormat.FormatString = "n2";
            this.colSummaryAdGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryAdGross.FieldName = "colSummaryAdGross";
            this.colSummaryAdGross.Name = "colSummaryAdGross";
            this.colSummaryAdGross.OptionsColumn.AllowEdit = false;
            this.colSummaryAdGross.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "colSummaryAdGross", "{0:n2}")});
            this.colSummaryAdGross.ToolTip = "Ad Gross = ((Ad Sales - Ad Cost) / Ad Sales) * 100";
            this.colSummaryAdGross.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSummaryAdGross.Visible = true;
            this.colSummaryAdGross.VisibleIndex = 11;
            // 
            // colSummaryMarkdownAmt
            // 
            this.colSummaryMarkdownAmt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryMarkdownAmt.AppearanceHeader.Options.UseFont = true;
            this.colSummaryMarkdownAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryMarkdownAmt.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryMarkdownAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryMarkdownAmt.Caption = "Markdown $";
            this.colSummaryMarkdownAmt.DisplayFormat.FormatString = "#,##0.00;(#,##0.00);--";
            this.colSummaryMarkdownAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryMarkdownAmt.FieldName = "colSummaryMarkdownAmt";
            this.colSummaryMarkdownAmt.Name = "colSummaryMarkdownAmt";
            this.colSummaryMarkdownAmt.OptionsColumn.AllowEdit = false;
            this.colSummaryMarkdownAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colSummaryMarkdownAmt", "${0:n2}")});
            this.colSummaryMarkdownAmt.ToolTip = "Markdown $ = Reg. Retail Sales - Ad Sales";
            this.colSummaryMarkdownAmt.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSummaryMarkdownAmt.Visible = true;
            this.colSummaryMarkdownAmt.VisibleIndex = 13;
            // 
            // colSummaryMarkdownPct
            // 
            this.colSummaryMarkdownPct.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryMarkdownPct.AppearanceHeader.Options.UseFont = true;
            this.colSummaryMarkdownPct.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryMarkdownPct.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryMarkdownPct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryMarkdownPct.Caption = "Markdown %";
            this.colSummaryMarkdownPct.DisplayFormat.FormatString = "#,##0.00;(#,##0.00);--";
            this.colSummaryMarkdownPct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryMarkdownPct.FieldName = "colSummaryMarkdownPct";
            this.colSummaryMarkdownPct.Name = "colSummaryMarkdownPct";
            this.colSummaryMarkdownPct.OptionsColumn.AllowEdit = false;
            this.colSummaryMarkdownPct.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "colSummaryMarkdownPct", "{0:n2}%")});
            this.colSummaryMarkdownPct.ToolTip = "Markdown % = ((Reg. Retail Sales - Ad Sales) / Reg. Retail Sales) * 100";
            this.colSummaryMarkdownPct.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSummaryMarkdownPct.Visible = true;
            this.colSummaryMarkdownPct.VisibleIndex = 14;
            // 
            // colSummaryQtyVariance
            // 
            this.colSummaryQtyVariance.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryQtyVariance.AppearanceHeader.Options.UseFont = true;
            this.colSummaryQtyVariance.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryQtyVariance.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryQtyVariance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryQtyVariance.Caption = "Qty Variance";
            this.colSummaryQtyVariance.DisplayFormat.FormatString = "#,##0.00;(#,##0.00);--";
            this.colSummaryQtyVariance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryQtyVariance.FieldName = "colSummaryQtyVariance";
            this.colSummaryQtyVariance.Name = "colSummaryQtyVariance";
            this.colSummaryQtyVariance.OptionsColumn.AllowEdit = false;
            this.colSummaryQtyVariance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colSummaryQtyVariance", "{0:n2}")});
            this.colSummaryQtyVariance.ToolTip = "QV = Actual Qty - Projected Qty";
            this.colSummaryQtyVariance.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSummaryQtyVariance.Visible = true;
            this.colSummaryQtyVariance.VisibleIndex = 3;
            // 
            // colSummaryQtyVariancePct
            // 
            this.colSummaryQtyVariancePct.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryQtyVariancePct.AppearanceHeader.Options.UseFont = true;
            this.colSummaryQtyVariancePct.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryQtyVariancePct.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryQtyVariancePct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryQtyVariancePct.Caption = "QV %";
            this.colSummaryQtyVariancePct.DisplayFormat.FormatString = "#,##0.00;(#,##0.00);--";
            this.colSummaryQtyVariancePct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryQtyVariancePct.FieldName = "colSummaryQtyVariancePct";
            this.colSummaryQtyVariancePct.Name = "colSummaryQtyVariancePct";
            this.colSummaryQtyVariancePct.OptionsColumn.AllowEdit = false;
            this.colSummaryQtyVariancePct.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "colSummaryQtyVariancePct", "{0:n2}%")});
            this.colSummaryQtyVariancePct.ToolTip = "QV %= ((Actual Qty - Projected Qty) / Projected Qty) * 100";
            this.colSummaryQtyVariancePct.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSummaryQtyVariancePct.Visible = true;
            this.colSummaryQtyVariancePct.VisibleIndex = 4;
            // 
            // colSummarySalesVariance
            // 
            this.colSummarySalesVariance.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummarySalesVariance.AppearanceHeader.Options.UseFont = true;
            this.colSummarySalesVariance.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummarySalesVariance.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummarySalesVariance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummarySalesVariance.Caption = "Sales Variance";
            this.colSummarySalesVariance.DisplayFormat.FormatString = "#,##0.00;(#,##0.00);--";
            this.colSummarySalesVariance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummarySalesVariance.FieldName = "colSummarySalesVariance";
            this.colSummarySalesVariance.Name = "colSummarySalesVariance";
            this.colSummarySalesVariance.OptionsColumn.AllowEdit = false;
            this.colSummarySalesVariance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colSummarySalesVariance", "${0:n2}")});
            this.colSummarySalesVariance.ToolTip = "SV = Actual Sales - Projected Sales";
            this.colSummarySalesVariance.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSummarySalesVariance.Visible = true;
            this.colSummarySalesVariance.VisibleIndex = 8;
            // 
            // colSummarySalesVariancePct
            // 
            this.colSummarySalesVariancePct.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummarySalesVariancePct.AppearanceHeader.Options.UseFont = true;
            this.colSummarySalesVariancePct.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummarySalesVariancePct.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummarySalesVariancePct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummarySalesVariancePct.Caption = "SV %";
            this.colSummarySalesVariancePct.DisplayFormat.FormatString = "#,##0.00;(#,##0.00);--";
            this.colSummarySalesVariancePct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummarySalesVariancePct.FieldName = "colSummarySalesVariancePct";
            this.colSummarySalesVariancePct.Name = "colSummarySalesVariancePct";
            this.colSummarySalesVariancePct.OptionsColumn.AllowEdit = false;
            this.colSummarySalesVariancePct.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "colSummarySalesVariancePct", "{0:n2}%")});
            this.colSummarySalesVariancePct.ToolTip = "SV % = ((Actual Sales - Projected Sales) / Projected Sales) * 100";
            this.colSummarySalesVariancePct.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSummarySalesVariancePct.Visible = true;
            this.colSummarySalesVariancePct.VisibleIndex = 9;
            // 
            // colSummaryRegRetailSales
            // 
            this.colSummaryRegRetailSales.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryRegRetailSales.AppearanceHeader.Options.UseFont = true;
            this.colSummaryRegRetailSales.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryRegRetailSales.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryRegRetailSales.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryRegRetailSales.Caption = "Sales @ Reg. Retail";
            this.colSummaryRegRetailSales.DisplayFormat.FormatString = "n2";
            this.colSummaryRegRetailSales.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryRegRetailSales.FieldName = "regular_retail_sales";
            this.colSummaryRegRetailSales.Name = "colSummaryRegRetailSales";
            this.colSummaryRegRetailSales.OptionsColumn.AllowEdit = false;
            this.colSummaryRegRetailSales.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "regular_retail_sales", "${0:n2}")});
            this.colSummaryRegRetailSales.Visible = true;
            this.colSummaryRegRetailSales.VisibleIndex = 12;
            // 
            // colSummaryProjectedGross
            // 
            this.colSummaryProjectedGross.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryProjectedGross.AppearanceHeader.Options.UseFont = true;
            this.colSummaryProjectedGross.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryProjectedGross.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryProjectedGross.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryProjectedGross.Caption = "Projected Gross";
            this.colSummaryProjectedGross.DisplayFormat.FormatString = "n2";
            this.colSummaryProjectedGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryProjectedGross.FieldName = "colSummaryProjectedGross";
            this.colSummaryProjectedGross.Name = "colSummaryProjectedGross";
            this.colSummaryProjectedGross.OptionsColumn.AllowEdit = false;
            this.colSummaryProjectedGross.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "colSummaryProjectedGross", "{0:n2}")});
            this.colSummaryProjectedGross.ToolTip = "Projected Gross = ((Projected Sales - Projected Costs) / Projected Sales) * 100";
            this.colSummaryProjectedGross.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSummaryProjectedGross.Visible = true;
            this.colSummaryProjectedGross.VisibleIndex = 10;
            // 
            // colSummaryProjectedCosts
            // 
            this.colSummaryProjectedCosts.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSummaryProjectedCosts.AppearanceHeader.Options.UseFont = true;
            this.colSummaryProjectedCosts.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummaryProjectedCosts.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSummaryProjectedCosts.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummaryProjectedCosts.Caption = "Projected Costs";
            this.colSummaryProjectedCosts.DisplayFormat.FormatString = "n2";
            this.colSummaryProjectedCosts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummaryProjectedCosts.FieldName = "ProjectedCosts";
            this.colSummaryProjectedCosts.Name = "colSummaryProjectedCosts";
            this.colSummaryProjectedCosts.OptionsColumn.AllowEdit = false;
            this.colSummaryProjectedCosts.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProjectedCosts", "${0:n2}")});
            // 
            // summarGridHelper
            // 
            this.summarGridHelper.CurrentLayoutName = null;
            this.summarGridHelper.EmptyGridText = "No data to display";
            this.summarGridHelper.GridControl = this.summaryGrid;
            this.summarGridHelper.NamedLayouts = null;
            this.summarGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.summarGridHelper.UserConfig = null;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.summaryGrid;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 75, 50);
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // AdLossSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.summaryGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AdLossSummary";
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.AdLossSummary_RestoreUISettings);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchTypeLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summarGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Projected totals for one department, filled from the projections query and copied into
        /// the matching warehouse row.
        /// </summary>
        private class ProjectionSummary
        {
            public decimal ProjectedSales { get; set; }
            public decimal ProjectedCosts { get; set; }
            public decimal ProjectedQty { get; set; }
        }
    }
}
