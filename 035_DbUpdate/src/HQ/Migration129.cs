/*
 * Alters ItemMaint_SelectStoreSpecificProductData to return, for one UPC and each store in scope,
 * the normal (N) and current (C) price rows alongside store, register and primary-supplier data.
 * It also returns derived unit price, unit cost and margin.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "ItemMaint_SelectStoreSpecificProductData: add return data for current pricing")]
    internal class Migration129 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Stores come from the batch's ProductBatchStore rows when @batchId is given, or else
            // from StoreConfig stores whose SoftwareVersion is not HQ. Outer joins keep a row for
            // each store, even one with no data. The C row joins through the N row, so a store
            // with no N price shows no C price either. Unit price is price / DealQty and unit cost
            // is cost / pack, each treating 0 as 1. Margin is 0 when price or cost is 0. For
            // example, 3.00 for 2 and 12.00 for 12 give 1.50 and 1.00, and a margin of 33.33.
            var script = @"
ALTER   PROCEDURE [dbo].[ItemMaint_SelectStoreSpecificProductData]
	@upc CHAR(13)
	,@batchId INT = NULL
AS

DECLARE @stores TABLE (
	StoreId SMALLINT NOT NULL
)

IF @batchId IS NOT NULL BEGIN
	INSERT INTO @stores SELECT StoreId FROM ProductBatchStore WHERE BatchId = @batchId
END

IF @batchId IS NULL BEGIN
	INSERT INTO @stores SELECT StoreId FROM StoreConfig AS sc WHERE sc.SoftwareVersion <> 'HQ'
END

SELECT 
	sc.StoreId

	,ppn.UPC
	-- ProductPrice
	,ppn.PriceType AS RegPriceType	
	,ppn.Price AS RegPrice
	,ppn.PriceMethod AS RegPriceMethod
	,ppn.MultiPriceGroup AS RegMultiPriceGroup
	,ppn.DealType AS RegDealType
	,ppn.DealQty AS RegDealQty
	,ppn.DealPrice AS RegDealPrice
	,ppn.PriceMult AS RegPriceMult
	
	,ppc.PriceType AS CurPriceType
	,ppc.Price AS CurPrice
	,ppc.PriceMethod AS CurPriceMethod
	,ppc.MultiPriceGroup AS CurMultiPriceGroup
	,ppc.DealType AS CurDealType
	,ppc.DealQty AS CurDealQty
	,ppc.DealPrice AS CurDealPrice
	,ppc.PriceMult AS CurPriceMult

	-- ProductStore
	,ps.MarkUpId
	,ps.DepositUPC
	,ps.CouponUPC
	,CONVERT(BIGINT, ps.CouponUPC) AS CurrentCoupon
	,ISNULL(ps.QtyOnHand, 0) AS QtyOnHand
	,ps.QtyOnOrder
	,ps.ReportingCode
	,ps.InventoryCost
	,ps.FoodStamp
	,ps.TradingStamp
	,ps.WIC
	,ps.TaxA
	,ps.TaxB
	,ps.TaxC
	,ps.TaxD
	,ps.TaxE
	,ps.TaxF
	,ps.LabelRequestDate
	,ps.LabelSize
	,ps.POSValid
	,ps.QhpQualifiedHealthcareItem
	,ps.RxPrescriptionItem
	,ps.WicCvv

	-- Register4680
	,POSDescription
	,Advertized
	,KeepItemMovement
	,PriceRequired
	,WeightPriceRequired
	,CouponFamilyCurrent
	,CouponFamilyPrevious
	,Discountable
	,CouponMultiple
	,ExceptLogItemSale
	,QtyAllowed
	,QtyRequired
	,AuthSale
	,RestrictSaleHours
	,TerminalItemRecord
	,AllowPrint
	,User1
	,User2
	,User3
	,User4
	,UserData1
	,UserData2
	,ApplyPoints
	,LinkCode
	,CONVERT(BIT,ItemLinkToDeposit) AS ItemLinkToDeposit
	,reg.CouponFamilyCurrent
	,reg.CouponFamilyPrevious
	,reg.AllowPrint
	
	,sp.SupplierId
	,RIGHT(sp.SupplierSKU, 6) AS SupplierSku
	,sp.ProductCost
	,sp.PackageSize
	,ppn.Price / CASE WHEN ppn.DealQty = 0 THEN 1 ELSE ppn.DealQty END AS UnitPrice
	,sp.ProductCost / CASE WHEN sp.PackageSize = 0 THEN 1 ELSE sp.PackageSize END AS UnitCost
	,CASE 
		WHEN sp.ProductCost = 0 THEN 0
		WHEN ppn.Price = 0 THEN 0
 		ELSE 
 			CAST( ((ppn.Price/CASE WHEN ppn.DealQty = 0 THEN 1 ELSE ppn.DealQty END) - (sp.ProductCost/CASE WHEN sp.PackageSize = 0 THEN 1 ELSE sp.PackageSize END)) 
 			/
 			(ppn.Price/CASE WHEN ppn.DealQty = 0 THEN 1 ELSE ppn.DealQty END) AS NUMERIC(18,4))
 			* 
 			100 
		END AS Margin
	,sp.SMI
FROM
	@stores sc
LEFT OUTER JOIN productprice ppn WITH (NOLOCK) ON
	ppn.upc = @upc
	AND ppn.storeid = sc.storeid
	AND ppn.pricetype = 'N'
LEFT OUTER JOIN ProductPrice ppc WITH (NOLOCK) ON
	ppc.Upc = ppn.UPC
	AND ppc.StoreId = ppn.StoreId
	AND ppc.PriceType = 'C'
LEFT OUTER JOIN productstore ps WITH (NOLOCK) ON
	ps.upc = @upc
	AND ps.storeid = sc.storeid
LEFT OUTER JOIN register4680 reg WITH (NOLOCK) ON
	reg.upc = @upc 
	AND reg.storeid = sc.storeid
LEFT OUTER JOIN multistoresupplier mss WITH (NOLOCK) ON
	mss.upc = @upc
	AND mss.isprimarysupplier = 1
	AND mss.storeid = sc.storeid
LEFT OUTER JOIN supplierproduct sp WITH (NOLOCK) ON
	sp.supplierid = mss.supplierid
	AND sp.upc = @upc
";
            db.Execute(script);
        }
    }
}
