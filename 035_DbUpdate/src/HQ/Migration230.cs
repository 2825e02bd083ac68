/*
 * Replaces the stored procedure that returns one row of store-specific product data per store for
 * a given UPC. Up builds a delegate and hands it to db.Execute, so the work runs on the runtime
 * context's connection and transaction. Inside the delegate, context info is set first and the
 * ALTER PROCEDURE runs second, both on that same connection and transaction. The procedure takes
 * its stores from a batch when @batchId is given, and otherwise from every StoreConfig row whose
 * SoftwareVersion is not 'HQ'. It then left-joins price, store, register and primary-supplier data
 * onto each store.
 */
using System;
using MigSharp;
using System.Data.SqlClient;
using Dapper;

namespace DbUpdate.HQ {
	[MigrationExport(ModuleName = "HQ", Tag = "Fix HqItemMaint not always showing AAV3 flag red when unchecked")]
	public class Migration230 : IMigration {
		public void Up(IDatabase db) {
			// A delegate is used instead of a SQL string because both steps need the ADO.NET
			// connection and transaction objects directly.
			Action<IRuntimeContext> rc = delegate(IRuntimeContext context) {
				// Context info is set on this same connection and transaction before the ALTER,
				// with the database-changes audit mode, so that code which reads context info sees
				// the change as made by the update.
				WELVANIX.Data.SqlHelper.SetContextInfo(context.Connection as SqlConnection, (byte)CydeRex.Data.AppDb.AuditMode.DatabaseChanges, CydeRex.App.Instance.EntryAssemblyNameWithoutVersion, null, context.Transaction as SqlTransaction);
				// The context transaction is passed because ADO.NET rejects a command on a
				// connection with a pending local transaction unless that transaction is set. The
				// timeout of 0 lets the ALTER wait without limit. In the procedure, UnitPrice
				// divides by DealQty and UnitCost by PackageSize, with 0 treated as 1. For Price
				// 3.00, DealQty 2, ProductCost 12.00 and PackageSize 12, Margin is (1.50 - 1.00) /
				// 1.50 = 0.3333, times 100, giving 33.33. A zero cost or price gives 0, while a
				// missing price or supplier row gives NULL.
				context.Connection.Execute(@"ALTER   PROCEDURE [dbo].[ItemMaint_SelectStoreSpecificProductData]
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
", null, context.Transaction, 0);
			};
			db.Execute(rc);
		}
	}
}
