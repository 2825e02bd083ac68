/*
 * Redefines ProductBatchDetail_SelectByBatchId, which returns the lines of one price batch for one
 * store. Each line is joined with its item_view data, header fields, coupon price and cost
 * adjustment summary. Up passes the whole definition to db.Execute as one string built from
 * literal pieces, each ending in CRLF, so the stored procedure text keeps its line breaks. The
 * procedure fills #tempAdjustment first and then reads it in the main SELECT, which produces its
 * only result set.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    #region Migration187

    /// <summary>
    /// Registers the migration with MigSharp under the HQ module; the tag labels the migration and
    /// does not change the SQL.
    /// </summary>
    [MigrationExport(ModuleName = "HQ", Tag = "Add gross margin to price batch item grid")]
    class Migration187 : IMigration
    {
        /// <summary>
        /// #tempAdjustment counts and sums ProductCostAdjustment rows per UPC in the batch, but
        /// only where the adjustment StartDate equals the header StartDate. The INNER JOIN leaves
        /// out UPCs without such adjustments, and the main LEFT JOIN with ISNULL reports them as 0
        /// and 0.00. For example, a UPC with adjustments of 0.10 and 0.15 on that date shows 2 and
        /// 0.25, while one with none shows 0 and 0.00. SET NOCOUNT ON around the fill keeps its
        /// row-count message out of the output.
        /// </summary>
        public void Up(IDatabase db)
        {
            // price_diff compares the regular unit price RegPrice/RegMultiple with the batch unit
            // price BatchSpecialPrice/BatchDealQty. It gives 'D' when the batch price is lower,
            // 'U' when higher, 'S' when equal, and NULL when either divisor is 0, which is checked
            // first to avoid division by zero. For example, RegPrice 3.00 at multiple 1 against
            // 5.00 for 2 gives 3.00 - 2.50 = 0.50, so 'D'. The INNER JOIN drops lines whose UPC
            // has no item_view row for @storeId. Coupon fields come from the coupon UPC's 'N'
            // price for that store, default to 0 or '' when there is none, and CouponUPC is cut to
            // its last 5 characters.
            db.Execute("ALTER     PROCEDURE [dbo].[ProductBatchDetail_SelectByBatchId]\r\n" +
                "	@batchId INT\r\n" +
                "	,@storeId SMALLINT\r\n" +
                "AS\r\n" +
                "\r\n" +
                "-- create temporary table with ProductCostAdjustment details: upc, # of adjustments, sum of adjustment amount\r\n" +
                "SET NOCOUNT ON\r\n" +
                "SELECT\r\n" +
                "	pbd.upc\r\n" +
                "	,COUNT(pca.upc) AS number_of_adjustments\r\n" +
                "	,SUM(pca.Amount) AS total_adjustment_amount\r\n" +
                "INTO \r\n" +
                "	#tempAdjustment\r\n" +
                "FROM\r\n" +
                "	ProductBatchDetail pbd\r\n" +
                "INNER JOIN ProductBatchHeader pbh ON\r\n" +
                "	pbh.BatchId = pbd.BatchId\r\n" +
                "INNER JOIN ProductCostAdjustment pca ON\r\n" +
                "	pca.upc = pbd.upc\r\n" +
                "	AND pca.StartDate = pbh.StartDate\r\n" +
                "WHERE\r\n" +
                "	pbd.BatchId = @batchId\r\n" +
                "GROUP BY\r\n" +
                "	pbd.upc\r\n" +
                "SET NOCOUNT OFF\r\n" +
                "\r\n" +
                "SELECT\r\n" +
                "	pbd.BatchPriceMethod\r\n" +
                "	,pbd.BatchSpecialPrice\r\n" +
                "	,pbd.BatchDealQty\r\n" +
                "	,RIGHT(pbd.CouponUPC,5) AS CouponUPC\r\n" +
                "	,pbd.PromoCode\r\n" +
                "	,pbd.ForcePosValid\r\n" +
                "	,pbd.Advertised\r\n" +
                "	,pbd.HasStarted\r\n" +
                "	,pbd.HasEnded\r\n" +
                "	,pbd.BatchMultiPriceGroup\r\n" +
                "	,pbd.BatchDealPrice\r\n" +
                "	,ISNULL(ppcoup.Price, 0.00) AS CouponPrice\r\n" +
                "	,ISNULL(ppcoup.PriceMethod, '') AS CouponPriceMethod\r\n" +
                "	,ISNULL(ppcoup.DealQty, 0) AS CouponDealQty\r\n" +
                "	,ISNULL(ppcoup.PriceMult, 0) AS CouponPriceMult\r\n" +
                "	,pbd.LabelBatchId\r\n" +
                "	\r\n" +
                "	,iv.UPC\r\n" +
                "	,iv.BrandName\r\n" +
                "	,iv.BrandItemDescription\r\n" +
                "	,iv.ProductSize\r\n" +
                "	,iv.ProductUOM\r\n" +
                "	,iv.DepartmentId\r\n" +
                "	,iv.DepartmentName\r\n" +
                "	,iv.PrimSupplier\r\n" +
                "	,iv.SupplierName\r\n" +
                "	,iv.suppliersku\r\n" +
                "	,iv.ProductType\r\n" +
                "	,iv.ProductTypeDescription\r\n" +
                "	,iv.PosValid\r\n" +
                "	,iv.SKU\r\n" +
                "	,iv.Pack\r\n" +
                "	,iv.RegMultiple\r\n" +
                "	,iv.RegPrice\r\n" +
                "	,iv.RegPM\r\n" +
                "	,iv.RegCPI\r\n" +
                "	,iv.CurrMultiple\r\n" +
                "	,iv.CurrPrice\r\n" +
                "	,iv.CurrPM\r\n" +
                "	,iv.ProductStatus\r\n" +
                "	,iv.ProductStatusDescription\r\n" +
                "	,iv.SupplierId\r\n" +
                "	,iv.SMI\r\n" +
                "	,iv.TaxA\r\n" +
                "	,iv.WIC AS IsWicItem\r\n" +
                "	,iv.FoodStamp\r\n" +
                "	,iv.CurrentCoupon\r\n" +
                "	,iv.ReportingCode\r\n" +
                "	,iv.QtyOnHand\r\n" +
                "	,iv.DepositUPC\r\n" +
                "	,iv.PriceRequired\r\n" +
                "	,iv.WeightPriceRequired\r\n" +
                "	,iv.QtyAllowed\r\n" +
                "	,iv.QtyRequired\r\n" +
                "	,iv.User1\r\n" +
                "	,iv.User2\r\n" +
                "	,iv.User3\r\n" +
                "	,iv.User4\r\n" +
                "	,iv.UserData1\r\n" +
                "	,iv.UserData2\r\n" +
                "	,iv.ProductAvailableDate\r\n" +
                "	,iv.POSDescription\r\n" +
                "	,iv.ItemLinkToDeposit\r\n" +
                "	,iv.LabelSize\r\n" +
                "	,iv.SectionId\r\n" +
                "	,iv.CategoryClassDesc\r\n" +
                "	,iv.LabelSizeDescription\r\n" +
                "	,iv.RestrictSaleHours\r\n" +
                "	,iv.ApplyPoints\r\n" +
                "	,iv.CouponMultiple\r\n" +
                "	,iv.CouponFamilyCurrent\r\n" +
                "	,iv.CouponFamilyPrevious\r\n" +
                "	,iv.TaxB\r\n" +
                "	,iv.TaxC\r\n" +
                "	,iv.TaxD\r\n" +
                "\r\n" +
                "	,pbh.BatchId AS HeaderBatchId\r\n" +
                "	,pbh.Description AS HeaderBatchDescription\r\n" +
                "	,pbh.StartDate AS HeaderStartDate\r\n" +
                "	,pbh.EndDate AS HeaderEndDate\r\n" +
                "\r\n" +
                "	,CASE\r\n" +
                "		WHEN pbd.BatchDealQty = 0 THEN NULL\r\n" +
                "		WHEN iv.RegMultiple = 0 THEN NULL\r\n" +
                "		WHEN (iv.RegPrice/iv.RegMultiple) - (pbd.BatchSpecialPrice/pbd.BatchDealQty) > 0 THEN 'D'\r\n" +
                "		WHEN (iv.RegPrice/iv.RegMultiple) - (pbd.BatchSpecialPrice/pbd.BatchDealQty) < 0 THEN 'U'\r\n" +
                "		ELSE 'S'\r\n" +
                "	END AS price_diff\r\n" +
                "	\r\n" +
                "	,iv.AisleName\r\n" +
                "	,iv.AisleSort\r\n" +
                "	,iv.PositionName\r\n" +
                "	,iv.PositionSort\r\n" +
                "	,iv.PositionSeq\r\n" +
                "	,iv.Wic\r\n" +
                "	,iv.LabelRequestDate\r\n" +
                "	,iv.SignRequestDate\r\n" +
                "	,ISNULL(ta.number_of_adjustments, 0) AS number_of_adjustments\r\n" +
                "	,ISNULL(ta.total_adjustment_amount, 0.00) AS total_adjustment_amount\r\n" +
                "	,iv.PrimaryUnitCost\r\n" +
                "FROM\r\n" +
                "	productbatchdetail pbd\r\n" +
                "INNER JOIN item_view iv ON\r\n" +
                "	iv.upc = pbd.upc\r\n" +
                "	AND iv.StoreId = @storeId\r\n" +
                "INNER JOIN productbatchheader pbh ON\r\n" +
                "	pbh.batchid = pbd.batchid\r\n" +
                "LEFT OUTER JOIN productprice ppcoup ON\r\n" +
                "	ppcoup.upc = pbd.couponupc\r\n" +
                "	AND ppcoup.pricetype='N'\r\n" +
                "	AND ppcoup.StoreId = @storeId\r\n" +
                "LEFT JOIN #tempAdjustment ta ON\r\n" +
                "	ta.upc = pbd.upc\r\n" +
                "WHERE\r\n" +
                "	pbd.batchid=@batchId");
        }
    }

    #endregion
}
