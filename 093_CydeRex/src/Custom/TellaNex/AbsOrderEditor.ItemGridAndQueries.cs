using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeRex.Custom.TellaNex.Args;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Args;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;

namespace CydeRex.Custom.TellaNex
{
    /// <summary>
    /// The ABS order quantities of an ad (AbsOrdering's ad link) or of a price batch (its batch
    /// link): one row per item, one quantity column per delivery day from the start date, kept in
    /// AbsOrderDetail under AdName = the ad id, or the batch id negated.
    /// </summary>
    [Caption("ABS Order Editor", "ABS Ordering")]
    [SecurityRole("Ordering")]
    [ProhibitAutoStart]
    [StartArgsType(typeof(AbsOrderEditorStartArgs))]
    public partial class AbsOrderEditor
    {
        private AbsOrderEditorStartArgs _args;

        public AbsOrderEditor(AbsOrderEditorStartArgs args)
        {
            this.Args = args;
            InitializeComponent();
        }

        /// <summary>Gets/Sets the start arguments of this plugin.</summary>
        public new AbsOrderEditorStartArgs Args
        {
            get { return _args; }
            set { base.Args = _args = value; }
        }

        /// <summary>The ad or batch already open for the same dates is shown instead of opening it twice.</summary>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            return args.Equals(this.Args);
        }

        #region Quantity columns

        /// <summary>The nine delivery day columns, qty1 being the start date.</summary>
        private List<BandedGridColumn> QtyColumns
        {
            get { return new List<BandedGridColumn> { colQty1, colQty2, colQty3, colQty4, colQty5, colQty6, colQty7, colQty8, colQty9 }; }
        }

        /// <summary>1 to 9 for a quantity column, else 0.</summary>
        private int QtyColumnDay(GridColumn column)
        {
            return QtyColumns.IndexOf(column as BandedGridColumn) + 1;
        }

        /// <summary>The AdName value of this editor's rows: the ad id, or the batch id negated.</summary>
        private SqlParameter AdNameParameter()
        {
            if (Args.AdId != 0 && Args.BatchId == 0)
                return new SqlParameter("@adName", Args.AdId);
            if (Args.BatchId != 0 && Args.AdId == 0)
                return new SqlParameter("@adName", (Args.BatchId * -1));
            return null;
        }

        private SqlParameter[] OrderParameters(params SqlParameter[] more)
        {
            List<SqlParameter> p = new List<SqlParameter>();
            SqlParameter adName = AdNameParameter();
            if (adName != null) p.Add(adName);
            p.Add(new SqlParameter("@startDate", Args.StartDate));
            p.Add(new SqlParameter("@endDate", Args.EndDate));
            p.AddRange(more);
            return p.ToArray();
        }

        #endregion

        #region Load and refresh

        private void AbsOrderEditor_Load(object sender, EventArgs e)
        {
            if (Args.BatchId != 0)
            {
                adIdLabel.Text = "Batch Id";
                adIdTextEdit.EditValue = Args.BatchId;
                Caption = string.Format("ABS Batch: {0}", Args.BatchId);
            }
            else
            {
                adIdTextEdit.EditValue = Args.AdId;
                Caption = string.Format("ABS Ad: {0}", Args.AdId);
            }
            adNameTextEdit.EditValue = Args.AdName;
            startDateDateEdit.EditValue = Args.StartDate;
            endDateDateEdit.EditValue = Args.EndDate;

            // Each quantity column is a delivery day counted from the start date.
            List<BandedGridColumn> columns = QtyColumns;
            for (int i = 0; i < columns.Count; i++)
            {
                DateTime day = Args.StartDate.AddDays(i);
                columns[i].Caption = string.Format("{0:ddd} {0:M/d}", day);
                columns[i].ToolTip = day.ToString("D");
            }

            RefreshData();
        }

        private void AbsOrderEditor_RestoreUISettings(object sender, EventArgs e)
        {
            // Status '5' products stay hidden, as the column filter handler keeps them.
            this.itemGridView.ActiveFilter.NonColumnFilter = "ProductStatus <> '5'";
        }

        /// <summary>
        /// Reads the items of the ad (its C3 ad detail) or of the price batch with this store's
        /// item data, and the quantities already entered for them per delivery day.
        /// </summary>
        public void RefreshData()
        {
            string itemsSql;
            SqlParameter[] itemParameters;
            if (Args.BatchId != 0 && Args.AdId == 0)
            {
                itemsSql = @"
SELECT DISTINCT
	iv.UPC
	,iv.BrandName
	,iv.BrandItemDescription
	,iv.ProductSize
	,iv.ProductUOM
	,iv.RegPrice
	,pbd.BatchSpecialPrice AS AdRetail
	,iv.SupplierId
	,iv.SupplierName
	,iv.SupplierSku
	,iv.Pack
	,iv.PrimaryCaseCost
	,iv.QtyOnHand
	,iv.ProductStatus
FROM
	ProductBatchDetail pbd
INNER JOIN item_view iv ON
	iv.UPC = pbd.Upc
	AND iv.StoreId = @storeId
WHERE
	pbd.BatchId = @batchId";
                itemParameters = new SqlParameter[] { new SqlParameter("@batchId", Args.BatchId), new SqlParameter("@storeId", Settings.Shared.StoreNumber) };
            }
            else
            {
                itemsSql = @"
SELECT DISTINCT
	iv.UPC
	,iv.BrandName
	,iv.BrandItemDescription
	,iv.ProductSize
	,iv.ProductUOM
	,iv.RegPrice
	,ad.AdRetail
	,iv.SupplierId
	,iv.SupplierName
	,iv.SupplierSku
	,iv.Pack
	,iv.PrimaryCaseCost
	,iv.QtyOnHand
	,iv.ProductStatus
FROM
	C3AdDetail ad
INNER JOIN item_view iv ON
	iv.UPC = right('0000000000000' + ad.upc,13)
	AND iv.StoreId = @storeId
WHERE
	ad.AdId = @adId
	AND (
		ad.deleteflag = 0
		OR ad.deleteflag IS NULL
	)";
                itemParameters = new SqlParameter[] { new SqlParameter("@adId", Args.AdId), new SqlParameter("@storeId", Settings.Shared.StoreNumber) };
            }

            string quantitiesSql = @"
SELECT
	UPC
	,DeliveryDate
	,OrderQty
	,MstoreOrderId
FROM
	AbsOrderDetail
WHERE
	AdName=@adName
	AND StartDate=@startDate
	AND EndDate=@endDate";

            using (new CursorChanger())
            {
                DataTable items = ExecuteDataTable(CommandType.Text, itemsSql, itemParameters);
                DataTable quantities = ExecuteDataTable(CommandType.Text, quantitiesSql, OrderParameters());

                for (int day = 1; day <= 9; day++)
                {
                    items.Columns.Add("qty" + day, typeof(int));
                    items.Columns.Add("qty" + day + "orderid", typeof(int));
                }
                Dictionary<string, DataRow> byUpc = new Dictionary<string, DataRow>();
                foreach (DataRow item in items.Rows)
                    byUpc[((string)item["UPC"]).Trim()] = item;
                foreach (DataRow quantity in quantities.Rows)
                {
                    DataRow item;
                    if (!byUpc.TryGetValue(((string)quantity["UPC"]).Trim(), out item))
                        continue;
                    int day = ((DateTime)quantity["DeliveryDate"]).Date.Subtract(Args.StartDate.Date).Days + 1;
                    if (day < 1 || day > 9)
                        continue;
                    item["qty" + day] = quantity["OrderQty"];
                    item["qty" + day + "orderid"] = quantity["MstoreOrderId"];
                }
                // What was read is the saved state; edits after this are what Save writes.
                items.AcceptChanges();
                itemGrid.DataSource = items;
                IsDirty = false;
            }
        }

        #endregion

        #region Toolbar

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void saveButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            itemGridView.CloseEditor();
            itemGridView.UpdateCurrentRow();
            Save();
        }

        /// <summary>
        /// Writes each changed day of each changed item: the day's row not yet ordered or exported
        /// is replaced by the new quantity, or removed when the quantity is cleared.
        /// </summary>
        private void Save()
        {
            DataTable items = itemGrid.DataSource as DataTable;
            if (items == null) return;

            string sql = @"
DELETE FROM 
	AbsOrderDetail 
WHERE 
	AdName=@adName 
	AND StartDate=@startDate
	AND EndDate=@endDate
	AND UPC=@upc
	AND DeliveryDate=@deliveryDate
	AND MstoreOrderId IS NULL
	AND MstoreExportDate IS NULL

IF @orderQty > 0
	INSERT INTO AbsOrderDetail (AdName, StartDate, EndDate, UPC, DeliveryDate, OrderQty)
	VALUES (@adName, @startDate, @endDate, @upc, @deliveryDate, @orderQty)";

            using (new CursorChanger())
            {
                foreach (DataRow row in items.Rows)
                {
                    if (row.RowState != DataRowState.Modified) continue;
                    for (int day = 1; day <= 9; day++)
                    {
                        string column = "qty" + day;
                        if (object.Equals(row[column, DataRowVersion.Original], row[column, DataRowVersion.Current])) continue;
                        // An ordered day keeps its quantity; its editor does not open.
                        if (row[column + "orderid"] != DBNull.Value) continue;
                        int orderQty = row[column] == DBNull.Value ? 0 : Convert.ToInt32(row[column]);
                        ExecuteNonQuery(CommandType.Text, sql, OrderParameters(
                            new SqlParameter("@upc", row["UPC"]),
                            new SqlParameter("@deliveryDate", Args.StartDate.Date.AddDays(day - 1)),
                            new SqlParameter("@orderQty", orderQty)));
                    }
                }
                items.AcceptChanges();
                IsDirty = false;
            }
        }

        /// <summary>
        /// Makes one ABS store order per supplier and delivery day from the quantities not yet
        /// ordered, and marks those quantities with their order id.
        /// </summary>
        private void createOrdersButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            itemGridView.CloseEditor();
            itemGridView.UpdateCurrentRow();
            if (IsDirty) Save();

            string sql = @"
SELECT
	a.UPC
	,a.DeliveryDate
	,a.OrderQty
	,iv.SupplierId
	,iv.SupplierSku
	,iv.PrimaryCaseCost
FROM
	AbsOrderDetail a
INNER JOIN item_view iv ON
	iv.UPC = a.UPC
	AND iv.StoreId = @storeId
WHERE
	a.AdName=@adName
	AND a.StartDate=@startDate
	AND a.EndDate=@endDate
	AND a.MstoreOrderId IS NULL
	AND a.OrderQty > 0
	AND iv.SupplierId IS NOT NULL
ORDER BY
	iv.SupplierId, a.DeliveryDate, a.UPC";

            string markOrdered = @"
UPDATE AbsOrderDetail SET 
	MstoreOrderId=@ordId
WHERE 
	AdName=@adName 
	AND StartDate=@startDate
	AND EndDate=@endDate
	AND UPC=@upc
	AND DeliveryDate=@deliveryDate
	AND MstoreOrderId IS NULL";

            List<int> created = new List<int>();
            using (new CursorChanger())
            {
                DataTable lines = ExecuteDataTable(CommandType.Text, sql, OrderParameters(new SqlParameter("@storeId", Settings.Shared.StoreNumber)));
                if (lines.Rows.Count == 0)
                {
                    Messenger.Show("There are no quantities to order.", this.ParentForm);
                    return;
                }

                using (var db = new AppDb(this.NewConnection(), this.Name, string.Format("ABS orders for {0}", Args.AdName), false, true))
                {
                    foreach (var order in lines.Rows.Cast<DataRow>().GroupBy(r => new { SupplierId = (string)r["SupplierId"], DeliveryDate = ((DateTime)r["DeliveryDate"]).Date }))
                    {
                        int ordId = db.OrdHeader.Insert(new OrdHeader { SupplierId = order.Key.SupplierId, DelivDt = order.Key.DeliveryDate, AbsFlg = "Y" });
                        OrdHeader oh = db.OrdHeader.Get(ordId);
                        foreach (DataRow line in order)
                        {
                            OrdDetail det = new OrdDetail();
                            det.OrdId = ordId;
                            det.OrderCd = line["SupplierSku"] as string;
                            det.SupplierId = order.Key.SupplierId;
                            det.Upc = (string)line["UPC"];
                            det.OrderQty = Convert.ToInt32(line["OrderQty"]);
                            det.CaseCost = line["PrimaryCaseCost"] == DBNull.Value ? 0m : Convert.ToDecimal(line["PrimaryCaseCost"]);
                            det.ExtCost = det.OrderQty * det.CaseCost;
                            det.LineType = "OnFile";
                            det.LineNmbr = db.OrdDetail.NextLineNmbr(ordId);
                            oh.LineCount++;
                            oh.CaseCount += det.OrderQty;
                            oh.TotalCost += det.ExtCost;
                            db.OrdDetail.Insert(det);

                            ExecuteNonQuery(CommandType.Text, markOrdered, OrderParameters(
                                new SqlParameter("@ordId", ordId),
                                new SqlParameter("@upc", line["UPC"]),
                                new SqlParameter("@deliveryDate", order.Key.DeliveryDate)));
                        }
                        db.OrdHeader.Update(oh);
                        created.Add(ordId);
                    }
                }
            }
            RefreshData();
            Messenger.Show(string.Format("Created {0} order(s): {1}", created.Count, string.Join(", ", created)), this.ParentForm);
        }

        /// <summary>The items come from the ad or the price batch: those screens edit them.</summary>
        private void editItemsButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Args.BatchId != 0)
                UIController.CreatePlugin(new PriceBatchStartArgs(Args.BatchId), false);
            else if (Args.AdId != 0)
                UIController.CreatePlugin(new C3AdStartArgs(Args.AdId), false);
        }

        private void deleteAllQtysButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dr = Messenger.AskOkCancel("Delete all order qty's that have not been ordered?", this.ParentForm);
            if (dr == DialogResult.Cancel) return;

            string sql = @"
DELETE FROM 
	AbsOrderDetail 
WHERE 
	AdName=@adName 
	AND StartDate=@startDate
	AND EndDate=@endDate
	AND MstoreOrderId IS NULL
	AND MstoreExportDate IS NULL";

            using (new CursorChanger())
            {
                ExecuteNonQuery(CommandType.Text, sql, OrderParameters());
                RefreshData();
            }
        }

        private void printButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            PageHeaderFooter phf = (PageHeaderFooter)printableComponentLink1.PageHeaderFooter;
            phf.Header.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            phf.Header.Content.Clear();
            phf.Header.Content.Add(String.Format("{0}\r\nAd Dates: {1:MM/dd/yyyy}-{2:MM/dd/yyyy}", Args.AdName, Args.StartDate, Args.EndDate));
            phf.Header.Content.Add("");
            phf.Header.Content.Add("ABS Order");
            phf.Footer.Content.Clear();
            phf.Footer.Content.Add("[Page # of Pages #]");
            phf.Footer.Content.Add("");
            phf.Footer.Content.Add(DateTime.Now.ToString());
            printableComponentLink1.CreateDocument();
            printingSystem1.Document.AutoFitToPagesWidth = 1;
            printableComponentLink1.ShowRibbonPreview(null);
        }

        #endregion

        #region Item grid

        private ArrayList GetSelectedUpcCodesAsArrayList()
        {
            ArrayList upcCodes = new ArrayList();
            foreach (int rowHandle in itemGridView.GetSelectedRows())
            {
                if (rowHandle < 0) continue;
                object upc = itemGridView.GetRowCellValue(rowHandle, colUpc);
                if (upc != null && upc != DBNull.Value)
                    upcCodes.Add((string)upc);
            }
            return upcCodes;
        }

        /// <summary>The sales grids follow the focused item once it stays focused for the timer's interval.</summary>
        private void itemGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (refreshTimer.Enabled)
                refreshTimer.Enabled = false;
            refreshTimer.Enabled = true;
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            refreshTimer.Enabled = false;

            if (itemGridView.FocusedRowHandle < 0)
                return;

            string upc = (string)itemGridView.GetFocusedRowCellValue(colUpc);
            RefreshAdHistory(upc);
            RefreshRegularSales(upc);
            RefreshAllowances(upc);
        }

        /// <summary>Moving onto a day opens its editor, so a quantity can be typed straight in.</summary>
        private void itemGridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (QtyColumnDay(e.FocusedColumn) > 0)
                itemGridView.ShowEditor();
        }

        /// <summary>A day already ordered is not edited until its ordered flag is cleared.</summary>
        private void itemGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            int day = QtyColumnDay(itemGridView.FocusedColumn);
            if (day == 0 || itemGridView.FocusedRowHandle < 0)
                return;
            DataRow row = itemGridView.GetDataRow(itemGridView.FocusedRowHandle);
            if (row != null && row["qty" + day + "orderid"] != DBNull.Value)
                e.Cancel = true;
        }

        /// <summary>An entered quantity is a whole number, zero or more; an empty or zero entry clears the day.</summary>
        private void itemGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (QtyColumnDay(itemGridView.FocusedColumn) == 0)
                return;

            string text = e.Value == null || e.Value == DBNull.Value ? string.Empty : Convert.ToString(e.Value).Trim();
            if (text.Length == 0)
            {
                e.Value = DBNull.Value;
                return;
            }

            int qty;
            if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out qty) || qty < 0)
            {
                e.Valid = false;
                e.ErrorText = "Order qty must be a whole number of zero or more.";
                return;
            }
            e.Value = qty == 0 ? (object)DBNull.Value : qty;
            IsDirty = true;
        }

        /// <summary>Delete clears the focused day's quantity, as an empty entry does.</summary>
        private void itemGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            int day = QtyColumnDay(itemGridView.FocusedColumn);
            if (day == 0 || itemGridView.FocusedRowHandle < 0) return;
            DataRow row = itemGridView.GetDataRow(itemGridView.FocusedRowHandle);
            if (row == null || row["qty" + day + "orderid"] != DBNull.Value) return;
            itemGridView.SetRowCellValue(itemGridView.FocusedRowHandle, itemGridView.FocusedColumn, DBNull.Value);
            IsDirty = true;
            e.Handled = true;
        }

        /// <summary>The total is the sum of the nine days.</summary>
        private void itemGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column != colQtyTotal || !e.IsGetData)
                return;
            DataTable items = itemGrid.DataSource as DataTable;
            if (items == null || e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= items.Rows.Count)
                return;
            DataRow row = items.Rows[e.ListSourceRowIndex];
            int total = 0;
            for (int day = 1; day <= 9; day++)
                if (row["qty" + day] != DBNull.Value)
                    total += Convert.ToInt32(row["qty" + day]);
            e.Value = total;
        }

        private void itemGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colUpc && e.Value != null && e.Value != DBNull.Value)
                e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
            // An item with nothing to order shows an empty total.
            else if (e.Column == colQtyTotal && (e.Value == null || e.Value == DBNull.Value || Convert.ToInt32(e.Value) == 0))
                e.DisplayText = string.Empty;
        }

        /// <summary>Ordered days are shaded, so what can still be edited stands out.</summary>
        private void itemGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            int day = QtyColumnDay(e.Column);
            if (day == 0 || e.RowHandle < 0)
                return;
            DataRow row = itemGridView.GetDataRow(e.RowHandle);
            if (row != null && row["qty" + day + "orderid"] != DBNull.Value)
            {
                e.Appearance.BackColor = Color.LightGray;
                e.Appearance.ForeColor = Color.DimGray;
            }
        }

        #endregion

        #region Ad Promotion History Query

        private void RefreshAdHistory(string upc)
        {
            // The promoted days of the last two years, grouped into one row per promotion (see
            // AdLossPlanning, whose history grid this is).
            string adHistory = AdLossPlanning.AdHistoryQuery;

            SqlCommand cmd = new SqlCommand(adHistory);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@maxDaysBackToLook", 365 * 2);
            cmd.Parameters.AddWithValue("@maxRangeToReturn", 20);
            cmd.Parameters.AddWithValue("@upc", upc);

            bqAdHistory.Execute(cmd, this, "Dw");
        }

        private void bqAdHistory_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            if (e.DataSet.Tables.Count == 0 || e.DataSet.Tables[0].Rows.Count == 0)
            {
                adHistoryGrid.DataSource = null;
                adSalesGrid.DataSource = null;
            }
            else
            {
                adHistoryGridView.FocusedRowChanged -= new FocusedRowChangedEventHandler(adHistoryGridView_FocusedRowChanged);
                adHistoryGrid.DataSource = e.DataSet.Tables[0];
                adHistoryGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(adHistoryGridView_FocusedRowChanged);

                base.Update();
                RefreshAdSales();
            }
        }

        private void bqAdHistory_QueryFailed(object sender, QueryFailedEventArgs e)
        {
            HandleQueryFailed(e);
        }

        /// <summary>A cancelled query (the form closing or the item changing) shows nothing; other failures go to the exception handler.</summary>
        private void HandleQueryFailed(QueryFailedEventArgs e)
        {
            if (e.Exception is SqlException)
            {
                SqlException ex = e.Exception as SqlException;
                if (ex.Message == "Operation cancelled by user." && ex.Class == 11)
                    return;
            }

            WinFormExceptionHandler.HandleException(
                AsyncQueryException.Create(e.Exception, e.CommandText,
                MethodBase.GetCurrentMethod()));
        }

        private void adHistoryGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (itemGridView.FocusedRowHandle < 0)
                return;
            if (adHistoryGridView.FocusedRowHandle < 0)
                return;

            RefreshAdSales();
        }

        #endregion

        #region Regular Sales Query

        private void RefreshRegularSales(string upc)
        {
            // Weekly sales of the last 52 weeks (the query of AdLossPlanning's weekly sales grid).
            string regularSalesHistory = AdLossPlanning.RegularSalesHistoryQuery;

            SqlCommand cmd = new SqlCommand(regularSalesHistory);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@upc", upc);
            cmd.Parameters.AddWithValue("@weeks", 52);

            this.bqRegularSales.Execute(cmd, this, "Dw");
        }

        private void bqRegularSales_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            if (e.DataSet.Tables.Count == 0)
                regularSalesGrid.DataSource = null;
            else
                regularSalesGrid.DataSource = e.DataSet.Tables[0];
        }

        private void bqRegularSales_QueryFailed(object sender, QueryFailedEventArgs e)
        {
            HandleQueryFailed(e);
        }

        #endregion

        #region Ad Sales Query

        private void RefreshAdSales()
        {
            if (itemGridView.FocusedRowHandle < 0)
                return;

            string upc = (string)itemGridView.GetFocusedRowCellValue(colUpc);
            DateTime startDate = (DateTime)adHistoryGridView.GetFocusedRowCellValue(colAdHistStartDate);
            DateTime endDate = (DateTime)adHistoryGridView.GetFocusedRowCellValue(colAdHistEndDate);

            // The daily sales of the focused promotion (the query of AdLossPlanning's ad sales grid).
            string adSales = AdLossPlanning.AdSalesQuery;
            SqlCommand cmd = new SqlCommand(adSales);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@startDateKey", startDate.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@endDateKey", endDate.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@upc", upc);
            bqAdSales.Execute(cmd, this, "Dw");
        }

        private void bqAdSales_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            if (e.DataSet.Tables.Count > 0)
                adSalesGrid.DataSource = e.DataSet.Tables[0];
        }

        private void bqAdSales_QueryFailed(object sender, QueryFailedEventArgs e)
        {
            HandleQueryFailed(e);
        }

        /// <summary>Cases sold: units over the focused item's pack.</summary>
        private void adSalesGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column != colAdSalesSalesQuantityCases)
                return;

            DataRow row = ((DataTable)adSalesGrid.DataSource).Rows[e.ListSourceRowIndex];
            DataRow itemRow = itemGridView.GetFocusedDataRow();
            if (row == null || itemRow == null || row["sales_quantity"] == DBNull.Value || itemRow["Pack"] == DBNull.Value)
                return;

            decimal pack = Convert.ToDecimal(itemRow["Pack"]);
            if (pack == 0)
                return;
            e.Value = (decimal)row["sales_quantity"] / pack;
        }

        /// <summary>The footer's average price is the promotion's sales over its units, not an average of the days.</summary>
        private void adSalesGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (!e.IsTotalSummary || e.SummaryProcess != DevExpress.Data.CustomSummaryProcess.Finalize)
                return;

            decimal units = 0m;
            decimal sales = 0m;
            for (int r = 0; r < adSalesGridView.DataRowCount; r++)
            {
                object qty = adSalesGridView.GetRowCellValue(r, colAdSalesSalesQuantity);
                object amount = adSalesGridView.GetRowCellValue(r, colAdSalesSalesDollarAmount);
                units += qty == null || qty == DBNull.Value ? 0m : Convert.ToDecimal(qty);
                sales += amount == null || amount == DBNull.Value ? 0m : Convert.ToDecimal(amount);
            }
            e.TotalValue = units == 0m ? 0m : sales / units;
        }

        #endregion

        #region Allowances Query

        /// <summary>The focused item's allowances at this store that overlap the ad's dates.</summary>
        private void RefreshAllowances(string upc)
        {
            string allowances = @"
SELECT
	abh.AllowanceStartDate
	,abh.AllowanceEndDate
	,abd.AllowanceAmount
	,abh.BatchId
	,abh.Description
FROM AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abd.BatchId = abh.BatchId
	AND abd.StoreId = abh.StoreId
WHERE
	abd.Upc = @upc
	AND abh.StoreId = @storeId
	AND abh.AllowanceStartDate <= @endDate
	AND abh.AllowanceEndDate >= @startDate
ORDER BY
	abh.AllowanceStartDate";

            SqlCommand cmd = new SqlCommand(allowances);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@upc", upc);
            cmd.Parameters.AddWithValue("@storeId", Settings.Shared.StoreNumber);
            cmd.Parameters.AddWithValue("@startDate", Args.StartDate);
            cmd.Parameters.AddWithValue("@endDate", Args.EndDate);
            bqAllow.Execute(cmd, this);
        }

        private void bqAllow_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            allowanceGrid.DataSource = e.DataSet.Tables.Count == 0 ? null : e.DataSet.Tables[0];
        }

        #endregion
    }
}
