/*
 * Redefines ItemMaint_SelectStoreSpecificProductData, which returns one row per store for a UPC
 * with its regular and current prices, store settings, register flags, and primary-supplier cost
 * and margin. The store list comes from ProductBatchStore for @batchId, or from StoreConfig rows
 * whose SoftwareVersion is not 'HQ' when @batchId is NULL. The ALTER is sent as a plain SQL string
 * through db.Execute, without the context-info step used in Migration230.
 */
using MigSharp;

namespace DbUpdate.HQ {
	[MigrationExport(ModuleName = "HQ", Tag = "ItemMaint_SelectStoreSpecificProductData sort by StoreId")]
	class Migration250 : IMigration {
		public void Up(IDatabase db) {
			// The @stores table now has StoreId as its clustered primary key, so a batch listing
			// the same store twice makes the insert fail instead of yielding duplicate rows. Every
			// store in @stores gets a row even when no price or supplier data exists, with those
			// columns NULL. DealQty 0 and PackageSize 0 are both treated as 1, so Price 2.00 and
			// ProductCost 6.00 give UnitPrice 2.00, UnitCost 6.00, and Margin (2.00 - 6.00) / 2.00
			// times 100, or -200.
			db.Execute(@"ALTER   PROCEDURE [dbo].[ItemMaint_SelectStoreSpecificProductData]
	@upc CHAR(13)
	,@batchId INT = NULL
AS

DECLARE @stores TABLE (
	StoreId SMALLINT NOT NULL
	PRIMARY KEY CLUSTERED (StoreId )
)

IF @batchId IS NOT NULL BEGIN
	INSERT INTO @stores SELECT StoreId FROM ProductBatchStore WHERE BatchId = @batchId order by StoreId
END

IF @batchId IS NULL BEGIN
	INSERT INTO @stores SELECT StoreId FROM StoreConfig AS sc WHERE sc.SoftwareVersion <> 'HQ' order by StoreId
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
	,ISNULL(ps.QtyOnOrder, 0) AS QtyOnOrder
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
");
		}
	}
}
