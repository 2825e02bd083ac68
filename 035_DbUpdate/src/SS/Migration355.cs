/*
 * Installs two stored procedures, Rosie_Item and Rosie_Price, which return item data and active
 * batch prices for one store. Each step first creates a placeholder procedure if the name is
 * missing, then alters it to the real body. This lets the migration work whether or not the
 * procedure already exists.
 */
using MigSharp;
using CydeRex.Core;
using System.Linq;
using System.Linq.Expressions;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Rosie_Item,RosiePrice sprocs")]
    internal class Migration355 : IMigration
    {
        public void Up(IDatabase db)
        {
            Step1_RosieItem(db);
            Step2_RosiePrice(db);
        }

        private void Step1_RosieItem(IDatabase db)
        {
            // CREATE PROCEDURE must start its own batch, so the placeholder is created through
            // sp_executesql inside the IF.
            db.Execute(@"if not exists (select * from sys.procedures where name = N'Rosie_Item') begin
	exec sp_executesql N'create procedure Rosie_Item as begin select 1 end'
end");
            // Returns products of ProductType '0' for the requested store, and the ROSIE DISCOUNT
            // item is priced at -0.01. The bottle deposit is the normal price of the UPC held in
            // Register4680.UserData2, compared as BIGINT so leading zeros are ignored, or 0.00
            // when none is found.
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
	,ps.TaxF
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

        private void Step2_RosiePrice(IDatabase db)
        {
            db.Execute(@"if not exists (select * from sys.procedures where name = N'Rosie_Price') begin
	exec sp_executesql N'create procedure Rosie_Price as begin select 1 end'
end");
            // Returns only batches running today: the start is on or before today and the end is
            // after it. A coupon's price is subtracted when its DealQty is null or ends in 1, so a
            // 3.00 special with a 0.50 coupon gives 2.50. Group 0 becomes a null MixMatchCode, and
            // style 120 cut to 10 characters gives yyyy-mm-dd dates.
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
	,pbd.UPC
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
