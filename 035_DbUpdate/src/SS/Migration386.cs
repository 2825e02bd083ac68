/*
 * Recreates two stored procedures that return data for one store: ShopHero_Item returns products
 * with their normal price, taxes, bottle deposit and register flags, and ShopHero_Price returns
 * the price batches running today. Each procedure is dropped if it already exists and is then
 * created.
 */
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport( ModuleName = "SS", Tag = "ShopHero_Item and ShopHero_Price" )]
	internal class Migration386 : IMigration
	{
		public void Up( IDatabase db )
		{
			db.Execute( @"if object_id('ShopHero_Item') is not null begin drop procedure ShopHero_Item end" );

            // Cross-joining StoreConfig and then filtering on @storeId pairs ProductType '0'
            // products with that store. Missing price, tax or register rows leave NULLs.
            // BottleDeposit is found by numerically matching the register's UserData2 to a product
            // UPC, and it defaults to 0.00.
            db.Execute( @"CREATE PROCEDURE[dbo].[ShopHero_Item]
	@storeId INT
AS BEGIN

SELECT
	sc.StoreId
	, p.Upc
	, b.BrandName
	, p.BrandItemDescription
	, p.ProductSize
	, p.ProductUom
	, p.DepartmentId
	, d.DepartmentName
	, r.POSDescription
	, ppn.DealQty
	, CAST(ppn.Price AS DECIMAL(18,2)) AS Price
	 , ps.TaxA
	,ps.TaxB
	,ps.TaxC
	,ps.TaxD
	,ps.TaxE
	,ps.TaxF
	,CAST(ISNULL(dep.Price, 0.00) AS DECIMAL(18, 2)) AS BottleDeposit
	 , r.RestrictSaleHours-- Liquor Flag
  , r.User1-- Age 18 Check
	,ps.POSValid
FROM
	Product p
CROSS JOIN StoreConfig sc
INNER JOIN Brand b ON
	b.BrandId = p.BrandId
INNER JOIN Department d ON
	d.DepartmentId = p.DepartmentId
LEFT OUTER JOIN Register4680 r ON
	r.UPC = p.Upc
	AND r.StoreID = sc.StoreId
LEFT OUTER JOIN ProductPrice ppn ON
	ppn.Upc = p.Upc
	AND ppn.StoreId = sc.StoreId
	AND ppn.PriceType = 'N'
LEFT OUTER JOIN ProductStore ps ON
	ps.Upc = p.Upc
	AND ps.StoreId = sc.StoreId
LEFT OUTER JOIN ProductPrice dep ON
	CAST(dep.Upc AS BIGINT) = CAST(r.UserData2 AS BIGINT)
	AND dep.StoreId = r.StoreID
	AND dep.PriceType = 'N'
WHERE
	sc.StoreId = @storeId
	AND p.ProductType = '0'
END" );

			db.Execute( @"if object_id('ShopHero_Price') is not null begin drop procedure ShopHero_Price end" );

            // A batch runs while StartDate <= today < EndDate. With a coupon, PriceAmt is the
            // special price minus the coupon price, so 3.99 - 0.50 = 3.49. Lines are dropped
            // entirely when their coupon is not PriceMethod 'A' or its DealQty does not end in 1.
            db.Execute( @"CREATE PROCEDURE[dbo].[ShopHero_Price]
@StoreId INT
AS
BEGIN

SELECT
	pbs.StoreId
	, pbh.BatchId
	, REPLACE(pbh.Description, '|', '~') AS Description
	, LEFT(CONVERT(VARCHAR(100), pbh.StartDate, 120), 10) AS StartDate
	, LEFT(CONVERT(VARCHAR(100), pbh.EndDate, 120), 10) AS EndDate
	, pbd.UPC
	, pbd.BatchDealQty AS PriceMult
	, CASE
		WHEN ppcoup.Price IS NOT NULL THEN pbd.BatchSpecialPrice - ppcoup.Price
		ELSE pbd.BatchSpecialPrice
	END AS PriceAmt
	, CASE
		WHEN pbd.BatchMultiPriceGroup = 0 THEN NULL
		ELSE pbd.BatchMultiPriceGroup
	END AS MixMatchCode
FROM
	ProductBatchDetail pbd
INNER JOIN ProductBatchHeader pbh ON
	pbh.BatchId = pbd.BatchId
	AND pbh.EndDate IS NOT NULL
INNER JOIN ProductBatchStore pbs ON
	pbs.BatchId = pbh.BatchId
	AND pbs.StoreId = @storeId
LEFT OUTER JOIN ProductPrice ppcoup ON
	ppcoup.UPC = pbd.CouponUPC
	AND ppcoup.StoreId = @storeId
	AND ppcoup.PriceType = 'N'
WHERE
	pbh.StartDate <= CAST(GETDATE() AS DATE)
	AND pbh.EndDate > CAST(GETDATE() AS DATE)
	AND pbd.BatchPriceMethod IN ('A', 'B')
	AND (ppcoup.PriceMethod IS NULL OR ppcoup.PriceMethod IN ('A'))
	AND (ppcoup.DealQty IS NULL OR RIGHT(CAST(ppcoup.DealQty AS VARCHAR(2)),1) = '1')
END" );
		}
	}
}
