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
            string adHistory = @"
DECLARE @output TABLE (
	rangeNum INT
	,startDate DATETIME
	,endDate DATETIME
	,numOfDays INT
	,salesQty DECIMAL(9,2)
	,salesDollarAmount DECIMAL(9,2)
	,costDollarAmount DECIMAL(9,2)
	,markdownDollarAmount DECIMAL(9,2)
	,bucketName VARCHAR(25)
	,avgPrice DECIMAL(9,2)
	,avgDailyUnitsSold DECIMAL(9,2)
)	

SET NOCOUNT ON
DECLARE @minDateKey INT
DECLARE @todayAbsDateKey INT
SELECT @todayAbsDateKey = absolute_day FROM date_dim WHERE date_key = dbo.fn_DateToDateKey(GETDATE())
SELECT @minDateKey = dd.date_key FROM date_dim AS dd WHERE absolute_day = @todayAbsDateKey - @maxDaysBackToLook

DECLARE curSales CURSOR FOR SELECT
		da.absolute_day
		,da.day_of_week
		,da.calendar_date
		,dsf.trans_date_key
		,SUM(dsf.sales_quantity) AS sales_quantity
		,SUM(dsf.sales_dollar_amount) AS sales_dollar_amount
		,SUM(dsf.cost_dollar_amount) AS cost_dollar_amount
		,SUM(dsf.markdown_dollar_amount) AS markdown_dollar_amount
		,pbd.bucket_name
	FROM 
		daily_sales_fact dsf
	INNER JOIN product_dim AS p ON
		p.product_key = dsf.product_key
		AND p.upc = @upc
	INNER JOIN pricing_bucket_dim AS pbd ON
		pbd.pricing_bucket_key = dsf.pricing_bucket_key
		AND pbd.is_promoted = 1
	INNER JOIN date_dim da ON
		da.date_key = dsf.trans_date_key
		AND	dsf.trans_date_key >= @minDateKey
	GROUP BY da.absolute_day, da.day_of_week, da.calendar_date, dsf.trans_date_key, pbd.bucket_name
	ORDER BY 
		dsf.trans_date_key DESC

DECLARE @absDay INT
DECLARE @dayofWeek CHAR(15)
DECLARE @calDate DATETIME
DECLARE @transDateKey INT
DECLARE @salesQty DECIMAL(9,2)
DECLARE @salesDollarAmt DECIMAL(9,2)
DECLARE @costDollarAmt DECIMAL(9,2)
DECLARE @markdownDollarAmt DECIMAL(9,2)
DECLARE @bucketName VARCHAR(25)

DECLARE @totSalesQty DECIMAL(9,2)
DECLARE @totSalesDollarAmt DECIMAL(9,2)
DECLARE @totCostDollarAmt DECIMAL(9,2)
DECLARE @totMarkdownDollarAmt DECIMAL(9,2)

DECLARE @rangeNum INT
DECLARE @rangeStartAbsDateKey INT
DECLARE @rangeEndAbsDateKey INT
DECLARE @rangeStartDate DATETIME
DECLARE @rangeEndDate DATETIME
DECLARE @numOfDays INT

DECLARE @priorAbsDay INT
DECLARE @priorBucketName VARCHAR(25)
OPEN curSales

FETCH NEXT FROM curSales INTO @absDay, @dayofWeek, @calDate, @transDateKey, @salesQty, @salesDollarAmt, @costDollarAmt, @markdownDollarAmt, @bucketName
SET @rangeNum = 1
SET @priorAbsDay = @absDay + 1
SET @priorBucketName = @bucketName
SET @rangeEndAbsDateKey = @absDay
SET @rangeEndDate = @calDate
SET @numOfDays = 0
SET @totSalesQty = 0
SET @totSalesDollarAmt = 0
SET @totCostDollarAmt = 0
SET @totMarkdownDollarAmt = 0
WHILE @@FETCH_STATUS = 0 BEGIN
	IF @absDay <> @priorAbsDay - 1 BEGIN
		-- there was a gap in the sequence insert into @output now
		INSERT INTO @output
        (
			rangeNum
			,startDate
	        ,endDate
	        ,numOfDays
	        ,salesQty
	        ,salesDollarAmount
	        ,costDollarAmount
	        ,markdownDollarAmount
			,bucketName
			,avgPrice
			,avgDailyUnitsSold
        ) VALUES (
			@rangeNum
			,@rangeStartDate
			,@rangeEndDate
			,@numOfDays
			,@totSalesQty
			,@totSalesDollarAmt
			,@totCostDollarAmt
			,@totMarkdownDollarAmt
			,@priorBucketName
			,CASE 
				WHEN @totSalesQty = 0 THEN 0
				ELSE @totSalesDollarAmt / @totSalesQty
			END
			,@totSalesQty / @numOfDays
		)
		
		SET @rangeEndAbsDateKey = @absDay
		SET @rangeEndDate = @calDate
		SET @numOfDays = 0
		SET @totSalesQty = 0
		SET @totSalesDollarAmt = 0
		SET @totCostDollarAmt = 0
		SET @totMarkdownDollarAmt = 0
		
		SET @rangeNum = @rangeNum + 1
		IF @rangeNum > @maxRangeToReturn 
			GOTO ALLDONE
	END

	SET @numOfDays = @numOfDays + 1
	SET @rangeStartAbsDateKey = @absDay
	SET @rangeStartDate = @calDate
	SET @totSalesQty = @totSalesQty + @salesQty
	SET @totSalesDollarAmt = @totSalesDollarAmt + @salesDollarAmt
	SET @totCostDollarAmt = @totCostDollarAmt + @costDollarAmt
	SET @totMarkdownDollarAmt = @totMarkdownDollarAmt + @markdownDollarAmt

	SET @priorAbsDay = @absDay
	SET @priorBucketName = @bucketName
	FETCH NEXT FROM curSales INTO @absDay, @dayofWeek, @calDate, @transDateKey, @salesQty, @salesDollarAmt, @costDollarAmt, @markdownDollarAmt, @bucketName
END

ALLDONE:

CLOSE curSales
DEALLOCATE curSales

SET NOCOUNT OFF
SELECT * FROM @output";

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
            string regularSalesHistory = @"
SET NOCOUNT ON
DECLARE @startDateKey INT
DECLARE @firstWeek INT
SELECT @firstWeek = absolute_week FROM date_dim WHERE date_key = dbo.fn_DateToDateKey(GETDATE())
SELECT @firstWeek = @firstWeek - @weeks

SELECT TOP 1
	@startDateKey = date_key 
FROM 
	date_dim
WHERE
	absolute_week = @firstWeek
ORDER BY
	date_key

-- if the calculated start week is prior to the earliest data
-- in date_dim, start at the first week available in date_dim
IF @startDateKey IS NULL BEGIN
	SELECT TOP 1
		@startDateKey = date_key 
	FROM 
		date_dim
	WHERE
		absolute_week = 1
	ORDER BY
		date_key
END

-- find the product key
DECLARE @temp TABLE (
	absolute_week INT NOT NULL,
	sales_quantity DECIMAL(18,4),
	sales_quantity_in_cases DECIMAL(18,4),
	sales_dollar_amount DECIMAL(18,4),
	cost_dollar_amount DECIMAL(18,4),
	gross DECIMAL(18,4),
	week_start_date DATETIME
)

INSERT @temp SELECT
	da.absolute_week,
	SUM(s.sales_quantity) AS sales_quantity,
	NULL AS sales_quantity_in_cases,
	SUM(s.sales_dollar_amount) AS sales_dollar_amount,
	SUM(s.cost_dollar_amount) AS cost_dollar_amount,
	NULL AS gross,
	NULL AS week_start_date
FROM
	daily_sales_fact s WITH (NOLOCK)
INNER JOIN date_dim da WITH (NOLOCK) ON
	da.date_key = s.trans_date_key
INNER JOIN product_dim pd ON
	pd.product_key = s.product_key
	AND pd.upc = @upc
WHERE
	s.trans_date_key > @startDateKey
GROUP BY
	da.absolute_week
ORDER BY 
	absolute_week desc

UPDATE t SET
	t.gross	= CAST((sales_dollar_amount - cost_dollar_amount) / sales_dollar_amount * 100 AS DECIMAL(18,4))
FROM
	@temp t
WHERE 
	sales_dollar_amount <> 0

UPDATE t SET
	t.gross = 0 
FROM 
	@temp t
WHERE
	t.gross IS NULL

UPDATE t SET 
	t.week_start_date = da.calendar_date
FROM 
	@temp t
INNER JOIN date_dim da ON
	da.absolute_week = t.absolute_week
WHERE
	da.day_of_week = 'Mon'

-- final output
SET NOCOUNT OFF
SELECT 
	week_start_date as [Date],
	CONVERT(VARCHAR, week_start_date, 101) as [DateText],
	sales_quantity as [Quantity],
	sales_quantity_in_cases AS [Cases],
	sales_dollar_amount as [Sales],
	cost_dollar_amount as [Cost],
	gross as [Gross] 
FROM 
	@temp
ORDER BY
	week_start_date";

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
            string adSales = @"
SELECT 
	ds.trans_date_key
	,SUM(ds.sales_quantity) AS sales_quantity
	,SUM(ds.sales_dollar_amount) AS sales_dollar_amount
	,SUM(ds.cost_dollar_amount) AS cost_dollar_amount
	,SUM(ds.sales_dollar_amount - ds.cost_dollar_amount) AS gm_dollars
INTO 
	#foo
FROM
	product_dim p WITH (NOLOCK)
INNER JOIN 	daily_sales_fact ds WITH (NOLOCK) ON
	p.product_key = ds.product_key
	AND ds.trans_date_key between @startDateKey and @endDateKey
WHERE
	p.upc = @upc
GROUP BY
	ds.trans_date_key 

SELECT
	da.date_key
	,da.sales_year
	,da.sales_week
	,da.calendar_date
	,RTRIM(LTRIM(da.day_of_week)) AS day_of_week
INTO 
	#keys
FROM
	[date_dim] da WITH (NOLOCK)
WHERE
	da.date_key between @startDateKey and @endDateKey

SELECT
	k.sales_year
	,k.sales_week
	,k.day_of_week
	,k.calendar_date
	,f.sales_quantity
	,f.sales_dollar_amount
	,f.cost_dollar_amount
	,f.gm_dollars
	,CASE 
		WHEN f.sales_dollar_amount = 0 THEN 0
		ELSE (f.sales_dollar_amount - f.cost_dollar_amount) / f.sales_dollar_amount * 100
	END AS gm_percent
	,CASE
		WHEN f.sales_quantity = 0 THEN 0 
		ELSE CONVERT(DECIMAL(9,2), f.sales_dollar_amount / f.sales_quantity) 
	END AS avg_price
FROM 
	#keys k
LEFT OUTER JOIN #foo f ON
	f.trans_date_key = k.date_key";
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

            DataRow row = adSalesGridView.GetDataRow(e.ListSourceRowIndex);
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
