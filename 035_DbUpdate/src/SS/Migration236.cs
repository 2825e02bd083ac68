/*
 * Redefines ProductBatchDetail_SelectByBatchId to add RegCPI, read from item_view, to its result.
 * The procedure first totals, per UPC, the batch's cost adjustments that start on the batch
 * header's start date and puts them in a temporary table. It then returns each batch detail row
 * joined to item_view for the requested store, its header, the coupon's normal price and those
 * totals.
 */
using MigSharp;

namespace DbUpdate.SS{
    [MigrationExport(ModuleName="SS", Tag="ProductBatchDetail_SelectByBatchId (return iv.RegCPI = ProductPrice.DealType to display CPI indicator")]
    class Migration236 : IMigration{
        public void Up(IDatabase  db){
            // Because item_view is inner-joined on UPC and StoreId, batch items absent from the
            // view for that store are left out, and items with no adjustments get a count of 0 and
            // an amount of 0.00. CouponUPC is returned as its last five characters. price_diff
            // compares units per dollar: a batch price of 2 for 1.00 gives 2, and a regular price
            // of 1 for 0.75 gives about 1.33. The difference is positive, so the result is 'D'. A
            // zero special or regular price returns NULL before either division runs.
            string sql = @"
ALTER     PROCEDURE [dbo].[ProductBatchDetail_SelectByBatchId]
	@batchId INT
	,@storeId SMALLINT
AS

-- create temporary table with ProductCostAdjustment details: upc, # of adjustments, sum of adjustment amount
SET NOCOUNT ON
SELECT
	pbd.upc
	,COUNT(pca.upc) AS number_of_adjustments
	,SUM(pca.Amount) AS total_adjustment_amount
INTO 
	#tempAdjustment
FROM
	ProductBatchDetail pbd
INNER JOIN ProductBatchHeader pbh ON
	pbh.BatchId = pbd.BatchId
INNER JOIN ProductCostAdjustment pca ON
	pca.upc = pbd.upc
	AND pca.StartDate = pbh.StartDate
WHERE
	pbd.BatchId = @batchId
GROUP BY
	pbd.upc
SET NOCOUNT OFF

SELECT
	pbd.BatchPriceMethod
	,pbd.BatchSpecialPrice
	,pbd.BatchDealQty
	,RIGHT(pbd.CouponUPC,5) AS CouponUPC
	,pbd.PromoCode
	,pbd.ForcePosValid
	,pbd.Advertised
	,pbd.HasStarted
	,pbd.HasEnded
	,pbd.BatchMultiPriceGroup
	,pbd.BatchDealPrice
	,ISNULL(ppcoup.Price, 0.00) AS CouponPrice
	,ISNULL(ppcoup.PriceMethod, '') AS CouponPriceMethod
	,ISNULL(ppcoup.DealQty, 0) AS CouponDealQty
	,ISNULL(ppcoup.PriceMult, 0) AS CouponPriceMult
	,pbd.LabelBatchId
	
	,iv.UPC
	,iv.BrandName
	,iv.BrandItemDescription
	,iv.ProductSize
	,iv.ProductUOM
	,iv.DepartmentId
	,iv.DepartmentName
	,iv.PrimSupplier
	,iv.SupplierName
	,iv.suppliersku
	,iv.ProductType
	,iv.ProductTypeDescription
	,iv.PosValid
	,iv.SKU
	,iv.Pack
	,iv.RegMultiple
	,iv.RegPrice
	,iv.RegPM
	,iv.RegCPI
	,iv.CurrMultiple
	,iv.CurrPrice
	,iv.CurrPM
	,iv.ProductStatus
	,iv.ProductStatusDescription
	,iv.SupplierId
	,iv.SMI
	,iv.TaxA
	,iv.WIC AS IsWicItem
	,iv.FoodStamp
	,iv.CurrentCoupon
	,iv.ReportingCode
	,iv.QtyOnHand
	,iv.DepositUPC
	,iv.PriceRequired
	,iv.WeightPriceRequired
	,iv.QtyAllowed
	,iv.QtyRequired
	,iv.User1
	,iv.User2
	,iv.User3
	,iv.User4
	,iv.UserData1
	,iv.UserData2
	,iv.ProductAvailableDate
	,iv.POSDescription
	,iv.ItemLinkToDeposit
	,iv.LabelSize
	,iv.SectionId
	,iv.CategoryClassDesc
	,iv.LabelSizeDescription
	,iv.RestrictSaleHours
	,iv.ApplyPoints
	,iv.CouponMultiple
	,iv.CouponFamilyCurrent
	,iv.CouponFamilyPrevious
	,iv.TaxB
	,iv.TaxC
	,iv.TaxD

	,pbh.BatchId AS HeaderBatchId
	,pbh.Description AS HeaderBatchDescription
	,pbh.StartDate AS HeaderStartDate
	,pbh.EndDate AS HeaderEndDate

	,CASE
		WHEN pbd.BatchSpecialPrice = 0 THEN NULL
		WHEN iv.RegPrice = 0 THEN NULL
		WHEN (pbd.BatchDealQty/pbd.BatchSpecialPrice) - (iv.RegMultiple/iv.RegPrice) > 0 THEN 'D'
		WHEN (pbd.BatchDealQty/pbd.BatchSpecialPrice) - (iv.RegMultiple/iv.RegPrice) < 0 THEN 'U'
		ELSE 'S'
	END AS price_diff
	
	,iv.AisleName
	,iv.AisleSort
	,iv.PositionName
	,iv.PositionSort
	,iv.PositionSeq
	,iv.Wic
	,iv.LabelRequestDate
	,iv.SignRequestDate

	,ISNULL(ta.number_of_adjustments, 0) AS number_of_adjustments
	,ISNULL(ta.total_adjustment_amount, 0.00) AS total_adjustment_amount

FROM
	productbatchdetail pbd
INNER JOIN item_view iv ON
	iv.upc = pbd.upc
	AND iv.StoreId = @storeId
INNER JOIN productbatchheader pbh ON
	pbh.batchid = pbd.batchid
LEFT OUTER JOIN productprice ppcoup ON
	ppcoup.upc = pbd.couponupc
	AND ppcoup.pricetype='N'
	AND ppcoup.StoreId = @storeId
LEFT JOIN #tempAdjustment ta ON
	ta.upc = pbd.upc
WHERE
	pbd.batchid=@batchId";
            db.Execute(sql);
        }
    }
}
