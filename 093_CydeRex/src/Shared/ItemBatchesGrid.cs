/*
 * Lists every price batch detail row for the UPC set on the control, skipping the batch whose id
 * equals IgnoreBatchId, and binds the rows to the banded grid. The rows are read with Dapper into
 * private row objects. Setting Upc reloads the grid at once, so IgnoreBatchId must be set before
 * Upc, or RefreshData called again, for it to count. Clicking a batch id opens a price batch
 * plugin for that batch and UPC. Rows for batches not yet started or already ended are drawn in
 * gray.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using WELVANIX.UI;
using Dapper;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using CydeRex.Shared.Args;
using DevExpress.XtraGrid.Views.Grid;

namespace CydeRex.Shared
{
    public partial class ItemBatchesGrid : UserControl
    {
        private string _upc;

        public string Upc
        {
            get { return _upc; }
            set
            {
                _upc = value;
                // Every assignment re-queries, even when the value is unchanged.
                RefreshData();
            }
        }

        /// <summary>
        /// Read only when the query runs. Left at 0, only a batch with id 0 is excluded.
        /// </summary>
        public int IgnoreBatchId { get; set; }

        public ItemBatchesGrid()
        {
            InitializeComponent();
        }

        public void Clear()
        {
            batchGrid.DataSource = null;
        }

        /// <summary>
        /// A null or empty UPC unbinds the grid instead of querying.
        /// </summary>
        public void RefreshData()
        {
            if (string.IsNullOrEmpty(_upc))
            {
                batchGrid.DataSource = null;
            }
            else
            {
                // A new connection is made for each refresh and disposed once Query returns.
                using (var conn = App.Instance.Connection.NewConnection(null, null))
                {
                    // Style 101 turns the dates into mm/dd/yyyy text, and Coupon keeps the last
                    // five characters of the coupon UPC. Because of the left join, CoupType,
                    // CoupPrice and Limit come back NULL when the coupon has no price row of type
                    // 'N'.
                    batchGrid.DataSource =
                    conn.Query<GridRow>(@"SELECT
	pbh.batchid as [BatchId],
	CONVERT(VARCHAR, pbh.startdate, 101) as [StartDt],
	CONVERT(VARCHAR, pbh.enddate, 101) as [EndDt],
	pbh.description as [Descr],
	pbd.batchpricemethod as [PM],
	pbd.batchspecialprice as [Price],
	pbd.batchdealqty as [DealQty],
	pbd.batchdealprice as [DealPrice],
	RIGHT(couponupc,5) as [Coupon],
	PromoCode AS [Promo],
	ppc.pricemethod as [CoupType],
	ppc.price as [CoupPrice],
	ppc.dealqty as [Limit],
	HasStarted as [Started],
	HasEnded as [Ended]
FROM	
	productbatchdetail pbd 
INNER JOIN productbatchheader pbh  ON
	pbh.batchid = pbd.batchid
LEFT OUTER JOIN productprice ppc ON
	ppc.upc = pbd.couponupc
	AND ppc.pricetype='N'
WHERE
	pbd.upc=@p1
	and pbd.Batchid <> @p2
", new
   {
       p1 = Upc,
       p2 = IgnoreBatchId
   });
                }
            }
        }

        /// <summary>
        /// Property names must match the SQL aliases for Dapper to map them. The nullable types
        /// take the NULLs that come from the left join.
        /// </summary>
        private class GridRow
        {
            public int BatchId { get; set; }
            public string StartDt { get; set; }
            public string EndDt { get; set; }
            public string Descr { get; set; }
            public string PM { get; set; }
            public decimal? Price { get; set; }
            public short? DealQty { get; set; }
            public decimal? DealPrice { get; set; }
            public string Coupon { get; set; }
            public int? Promo { get; set; }
            public string CoupType { get; set; }
            public decimal? CoupPrice { get; set; }
            public short? Limit { get; set; }
            public bool Started { get; set; }
            public bool Ended { get; set; }
        }

        private void batchIdHyperLinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            using (new CursorChanger())
            {
                // EditValue is the cell's BatchId, which is stored as int in GridRow.
                var batchId = (int) e.EditValue;
                var args = new PriceBatchStartArgs(batchId);
                args.Upc = Upc;
                UIController.CreatePlugin(args, false);
            }
        }

        /// <summary>
        /// Cancelling the editor on every other column keeps the grid read-only, while the Id
        /// hyperlink still opens.
        /// </summary>
        private void batchGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var view = sender as GridView;
            if (view.FocusedColumn != colBatchId) 
                e.Cancel = true;
        }

        private void batchGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle == GridControl.InvalidRowHandle)
                return;
            // Only data rows, which have a handle of 0 or more, get styled.
            if (e.RowHandle < 0)
                return;

            using (var style = new DevExpress.Utils.AppearanceObject())
            {
                style.ForeColor = System.Drawing.Color.Gray;
                var view = sender as GridView;
                var startDateValue = view.GetRowCellValue(e.RowHandle, colStartDt);
                if (startDateValue != null && startDateValue != DBNull.Value)
                {
                    // StartDt arrives as text in SQL Server style 101 (mm/dd/yyyy), so it is
                    // parsed with that exact format rather than read as a DateTime.
                    var startDate = DateTime.ParseExact(startDateValue.ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture); 
                    // The comparison is strict, so a batch starting today keeps the normal color,
                    // while one starting tomorrow turns gray.
                    if (startDate > DateTime.Today)
                    {
                        e.CombineAppearance(style);
                        return;
                    }
                }
                // Checked only when the start date is missing or not in the future.
                var endDateValue = view.GetRowCellValue(e.RowHandle, colEndDt);
                if (endDateValue != null && endDateValue != DBNull.Value)
                {
                    var endDate = DateTime.ParseExact(endDateValue.ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture);
                    // A batch ending today stays in the normal color.
                    if (endDate < DateTime.Today)
                    {
                        e.CombineAppearance(style);
                        return;
                    }
                }
            }
        }
    }
}
