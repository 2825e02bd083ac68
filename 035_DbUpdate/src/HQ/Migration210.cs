/*
 * Installs two HQ stored procedures, Rosie_Item and Rosie_Price, each taking a store id and
 * returning that store's item rows or active batch price rows. Each step first ensures the
 * procedure exists as a stub, then replaces its body with ALTER, so the migration works whether or
 * not the procedure already exists.
 */
using System.Linq;
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "Rosie_Item,RosiePrice sprocs")]
	internal class Migration210 : IMigration
	{
		public void Up(IDatabase db)
		{
			Step1_RosieItem(db);
			Step2_RosiePrice(db);
		}

		private void Step1_RosieItem(IDatabase db)
		{
			// CREATE PROCEDURE must be the only statement in its batch, so the placeholder is
			// created through sp_executesql inside the existence check.
			db.Execute("if not exists (select * from sys.procedures where name = N'Rosie_Item') begin\r\n	exec sp_executesql N'create procedure Rosie_Item as begin select 1 end'\r\nend");
			// Returns every product of type '0' for the given store, pairing products with the
			// StoreConfig row for @storeId. Price is the normal ('N') price, except that items
			// described as ROSIE DISCOUNT get -0.01. The bottle deposit is the normal price of the
			// UPC held in the register row's UserData2, or 0.00 when none matches.
			db.Execute("ALTER PROCEDURE [dbo].[Rosie_Item] \r\n	@storeId INT\r\nAS BEGIN\r\n\r\nSELECT\r\n	sc.StoreId\r\n	,p.Upc\r\n	,b.BrandName\r\n	,p.BrandItemDescription\r\n	,p.ProductSize\r\n	,p.ProductUom\r\n	,p.DepartmentId\r\n	,d.DepartmentName\r\n	,r.POSDescription\r\n	,ppn.DealQty\r\n	,case\r\n		when p.BrandItemDescription = 'ROSIE DISCOUNT' then -0.01\r\n		else CAST(ppn.Price AS DECIMAL(18,2)) \r\n	end AS Price\r\n	,ps.TaxA\r\n	,ps.TaxB\r\n	,ps.TaxC\r\n	,ps.TaxD\r\n	,ps.TaxE\r\n	,ps.TaxF\r\n	,CAST(ISNULL(dep.Price, 0.00) AS DECIMAL(18,2)) AS BottleDeposit\r\n	,r.RestrictSaleHours	-- Liquor Flag\r\n	,r.User1				-- Age 18 Check\r\n	,ps.POSValid\r\nFROM\r\n	Product p\r\nCROSS JOIN StoreConfig sc \r\nINNER JOIN Brand b ON\r\n	b.BrandId = p.BrandId\r\nINNER JOIN Department d ON\r\n	d.DepartmentId = p.DepartmentId\r\nLEFT OUTER JOIN Register4680 r ON\r\n	r.UPC = p.Upc\r\n	AND r.StoreID = sc.StoreId\r\nLEFT OUTER JOIN ProductPrice ppn ON\r\n	ppn.Upc = p.Upc\r\n	AND ppn.StoreId = sc.StoreId\r\n	AND ppn.PriceType = 'N'\r\nLEFT OUTER JOIN ProductStore ps ON\r\n	ps.Upc = p.Upc\r\n	AND ps.StoreId = sc.StoreId  \r\nLEFT OUTER JOIN ProductPrice dep ON\r\n	CAST(dep.Upc AS BIGINT) = CAST(r.UserData2 AS BIGINT)\r\n	AND dep.StoreId = r.StoreID\r\n	AND dep.PriceType = 'N'\r\nWHERE\r\n	sc.StoreId = @storeId\r\n	AND p.ProductType = '0'\r\n\r\nEND");
		}

		private void Step2_RosiePrice(IDatabase db)
		{
			db.Execute("if not exists (select * from sys.procedures where name = N'Rosie_Price') begin\r\n	exec sp_executesql N'create procedure Rosie_Price as begin select 1 end'\r\nend");
			// Rows come from batches running today, meaning a start on or before today and an end
			// after it. When a coupon has a normal price and a DealQty that is null or ends in 1,
			// the coupon is subtracted, so a 3.00 special with a 0.50 coupon gives 2.50. A
			// mix-match group of 0 becomes NULL, and '|' in descriptions becomes '~'.
			db.Execute("ALTER PROCEDURE[dbo].[Rosie_Price]\r\n	@StoreId INT\r\nAS\r\nBEGIN\r\n\r\nSELECT\r\n	pbs.StoreId\r\n	,pbh.BatchId\r\n	,REPLACE(pbh.Description, '|', '~') AS Description\r\n	,LEFT(CONVERT(VARCHAR(100), pbh.StartDate, 120), 10) AS StartDate\r\n	,LEFT(CONVERT(VARCHAR(100), pbh.EndDate, 120), 10) AS EndDate\r\n	, pbd.UPC\r\n	,pbd.BatchDealQty AS PriceMult\r\n	,CASE\r\n		WHEN ppcoup.Price IS NOT NULL AND(ppcoup.DealQty IS NULL OR RIGHT(CAST(ppcoup.DealQty AS VARCHAR(2)),1) = '1') THEN pbd.BatchSpecialPrice - ppcoup.Price\r\n	   ELSE pbd.BatchSpecialPrice\r\n	END AS PriceAmt\r\n	,CASE\r\n	   WHEN pbd.BatchMultiPriceGroup = 0 THEN NULL\r\n	   ELSE pbd.BatchMultiPriceGroup\r\n   END AS MixMatchCode\r\nFROM\r\n   ProductBatchDetail pbd\r\nINNER JOIN ProductBatchHeader pbh ON\r\n   pbh.BatchId = pbd.BatchId\r\n   AND pbh.EndDate IS NOT NULL\r\nINNER JOIN ProductBatchStore pbs ON\r\n   pbs.BatchId = pbh.BatchId\r\n   AND pbs.StoreId = @storeId\r\nLEFT OUTER JOIN ProductPrice ppcoup ON\r\n   ppcoup.UPC = pbd.CouponUPC\r\n   AND ppcoup.StoreId = @storeId\r\n   AND ppcoup.PriceType = 'N'\r\nWHERE\r\n	pbh.StartDate <= CAST(GETDATE() AS DATE)\r\n	AND pbh.EndDate > CAST(GETDATE() AS DATE)\r\n	AND pbd.BatchPriceMethod IN ('A', 'B')\r\n	AND(ppcoup.PriceMethod IS NULL OR ppcoup.PriceMethod IN ('A'))\r\nEND");
		}
	}
}
