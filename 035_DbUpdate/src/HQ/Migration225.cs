/*
 * Replaces the procedure that returns one price batch's rows for one store, so that a SKU that is
 * empty or only spaces comes back as NULL, just like a SKU that is already NULL. The migration
 * sets the session's audit context and then issues the ALTER through Dapper, both on the
 * connection and transaction that MigSharp supplies.
 */
using System.Data.SqlClient;
using Dapper;
using MigSharp;
using CydeRex;
using CydeRex.Data;

namespace DbUpdate.HQ
{
    /// <summary>
    /// Coalesce '' and NULL sku values for price batch grid
    /// </summary>
    [MigrationExport(ModuleName = "HQ", Tag = "Coalesce '' and NULL sku values for price batch grid")]
    internal class Migration225 : IMigration
    {
        #region IMigration Members
        public void Up(MigSharp.IDatabase db)
        {
            // Doing both steps in one delegate keeps the context info and the ALTER on the same
            // connection and transaction.
            db.Execute(context =>
            {
                // Tags the session with the database-changes audit mode, named after the entry assembly, before
                // the ALTER runs on the same connection and transaction.
                WELVANIX.Data.SqlHelper.SetContextInfo(context.Connection as SqlConnection, (byte)CydeRex.Data.AppDb.AuditMode.DatabaseChanges, App.Instance.EntryAssemblyNameWithoutVersion, null, context.Transaction as SqlTransaction);
                // The procedure first counts and sums, per UPC, the cost adjustments whose
                // StartDate equals the batch header's StartDate, storing them in #tempAdjustment.
                // Items with no adjustments get 0 through ISNULL. price_diff compares the regular
                // unit price with the batch unit price: RegPrice 4.00 over RegMultiple 2 gives 2,
                // and BatchSpecialPrice 1.00 over BatchDealQty 1 gives 1, so the difference is
                // positive and the result is 'D'. A zero deal quantity or multiple yields NULL
                // rather than dividing by zero. The statement runs with a command timeout of 0,
                // which ADO.NET treats as no limit.
                context.Connection.Execute(
                    #region ProductBatchDetail_SelectByBatchId
                    @"ALTER     PROCEDURE [dbo].[ProductBatchDetail_SelectByBatchId]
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
	,case 
		when rtrim(ltrim(iv.SKU)) = '' then NULL
		else iv.SKU
	end as SKU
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
		WHEN pbd.BatchDealQty = 0 THEN NULL
		WHEN iv.RegMultiple = 0 THEN NULL
		WHEN (iv.RegPrice/iv.RegMultiple) - (pbd.BatchSpecialPrice/pbd.BatchDealQty) > 0 THEN 'D'
		WHEN (iv.RegPrice/iv.RegMultiple) - (pbd.BatchSpecialPrice/pbd.BatchDealQty) < 0 THEN 'U'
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
	,iv.PrimaryUnitCost
	,ISNULL(r4coup.User3,cast(0 as bit)) as CouponUser3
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
LEFT OUTER JOIN Register4680 r4Coup on
	r4Coup.UPC = ppcoup.UPC
	and r4Coup.StoreID = ppcoup.StoreId
LEFT JOIN #tempAdjustment ta ON
	ta.upc = pbd.upc
WHERE
	pbd.batchid=@batchId
", null, context.Transaction, 0);
                #endregion
            });
        }
        #endregion
    }
}
