/*
 * Defines a stored procedure that lists every product with ProductType '0' for one store. Each row
 * carries the product's regular price, tax flags, bottle deposit and register flags, with TaxF
 * always returned as 0. Up calls the item step, which first makes sure the procedure exists and
 * then alters it.
 */
using MigSharp;

namespace DbUpdate.HQ {
	[MigrationExport(ModuleName = "HQ", Tag = "Rosie_Item TaxF=0")]
	class Migration247 : IMigration {
		public void Up(IDatabase db)	{
			Step1_RosieItem(db);
		}

		void Step1_RosieItem(IDatabase db) {
			// CREATE PROCEDURE must be alone in its batch, so a stub is created through
			// sp_executesql when the procedure is missing. The ALTER that follows then works
			// whether or not the procedure existed before.
			db.Execute(@"if not exists (select * from sys.procedures where name = N'Rosie_Item') begin
	exec sp_executesql N'create procedure Rosie_Item as begin select 1 end'
end");
			// StoreConfig is cross-joined and then filtered to @storeId, giving one row per
			// product. The inner joins drop products that have no Brand or Department row.
			// BottleDeposit takes the regular price of the item whose Upc, as a bigint, equals
			// Register4680.UserData2, or 0.00 when there is none.
			db.Execute(@"ALTER PROCEDURE [dbo].[Rosie_Item] 
	@storeId INT
AS BEGIN

SELECT
	sc.StoreId
	,p.Upc
	,b.BrandName
	,p.BrandItemDescription
	,p.ProductSize
	,p.ProductUom
	,p.DepartmentId
	,d.DepartmentName
	,r.POSDescription
	,ppn.DealQty
	,case
		when p.BrandItemDescription = 'ROSIE DISCOUNT' then -0.01
		else CAST(ppn.Price AS DECIMAL(18,2)) 
	end AS Price
	,ps.TaxA
	,ps.TaxB
	,ps.TaxC
	,ps.TaxD
	,ps.TaxE
	,0 as TaxF
	,CAST(ISNULL(dep.Price, 0.00) AS DECIMAL(18,2)) AS BottleDeposit
	,r.RestrictSaleHours	-- Liquor Flag
	,r.User1				-- Age 18 Check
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

END");
		}

		/// <summary>
		/// Builds a per-store price procedure for batches where StartDate &lt;= today &lt; EndDate,
		/// using the same create-then-alter pattern. With BatchSpecialPrice 5.00 and a coupon price
		/// of 0.50 whose DealQty is NULL or ends in 1, PriceAmt is 4.50. A MixMatchCode of 0
		/// becomes NULL.
		/// </summary>
		void Step2_RosiePrice(IDatabase db) {
			db.Execute(@"if not exists (select * from sys.procedures where name = N'Rosie_Price') begin
	exec sp_executesql N'create procedure Rosie_Price as begin select 1 end'
end");
			db.Execute(@"ALTER PROCEDURE[dbo].[Rosie_Price]
	@StoreId INT
AS
BEGIN

SELECT
	pbs.StoreId
	,pbh.BatchId
	,REPLACE(pbh.Description, '|', '~') AS Description
	,LEFT(CONVERT(VARCHAR(100), pbh.StartDate, 120), 10) AS StartDate
	,LEFT(CONVERT(VARCHAR(100), pbh.EndDate, 120), 10) AS EndDate
	, pbd.UPC
	,pbd.BatchDealQty AS PriceMult
	,CASE
		WHEN ppcoup.Price IS NOT NULL AND(ppcoup.DealQty IS NULL OR RIGHT(CAST(ppcoup.DealQty AS VARCHAR(2)),1) = '1') THEN pbd.BatchSpecialPrice - ppcoup.Price
	   ELSE pbd.BatchSpecialPrice
	END AS PriceAmt
	,CASE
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
	AND(ppcoup.PriceMethod IS NULL OR ppcoup.PriceMethod IN ('A'))
END");
		}
	}
}
