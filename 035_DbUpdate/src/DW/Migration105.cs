/*
 * Redefines InventoryBatch_GetDetailForReport, which returns one row per item of a given batch and
 * store. Each row carries prices, costs and deposit, each also extended by quantity, plus the
 * item's primary supplier; Up sends the whole ALTER text through one Execute.
 */
using MigSharp;

namespace DbUpdate.DW
{
	[MigSharp.MigrationExport(ModuleName = "DW", Tag = "Display ReclaimFlg in inventory batch detail")]
	internal class Migration105 : IMigration
	{
		public void Up(IDatabase db)
		{
			// Left joins keep a batch item even when its UPC has no product_dim row or the product
			// has no primary supplier; those columns then come back null. The inner join to
			// date_dim matches ClosedDateTime formatted with style 101 (mm/dd/yyyy), so a batch
			// whose close date finds no calendar_date row, or whose ClosedDateTime is null,
			// returns nothing. Null amounts become 0, held at three decimals.
			string sql = @"ALTER  PROCEDURE [dbo].[InventoryBatch_GetDetailForReport] (
		@batchId int,
		@storeId int
)

AS

SELECT
	bi.BatchId,
	bi.StoreId,
	bi.RowId,
	p.subdepartment_key AS DepartmentId,
	RTRIM(LTRIM(p.subdepartment_name)) AS DepartmentName,
	bi.Upc,
	RTRIM(LTRIM(p.brand_name)) AS BrandName,
	RTRIM(LTRIM(p.item_description)) AS BrandItemDescription,
	CONVERT(NUMERIC(18,3), ISNULL(bi.Qty, 0)) as Qty,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitPrice, 0)) AS RegularUnitPrice,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitPrice, 0) * Qty) AS RegularUnitPriceExt,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitPrice, 0)) AS PromotedUnitPrice,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitPrice, 0) * Qty) AS PromotedUnitPriceExt,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitCost, 0)) AS RegularUnitCost,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitCost, 0) * Qty) AS RegularUnitCostExt,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitCost, 0)) AS PromotedUnitCost,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitCost, 0) * Qty) AS PromotedUnitCostExt,
	bi.ReasonCode,
	bi.Comments,
	p.product_key,
	da.date_key,
	CONVERT(NUMERIC(18,3), ISNULL(bi.Deposit, 0)) AS Deposit,
	CONVERT(NUMERIC(18,3), ISNULL(bi.Deposit, 0) * Qty) AS DepositExt,
	
	psd.primary_vendor_key AS PrimSupplierId,
	sd.supplier_Name AS PrimSupplierName,
	spd.sku AS PrimSupplierSku,
	spd.slow_moving_indicator AS PrimSupplierSMI
FROM
	BatchItem bi
INNER JOIN Batch b ON
	b.batchid = bi.batchid
	AND b.storeid = bi.storeid
LEFT OUTER JOIN product_dim p ON
	bi.upc = p.upc
INNER JOIN date_dim da ON
	da.calendar_date = CONVERT(varchar, b.ClosedDateTime, 101)
LEFT OUTER JOIN product_store_dim psd ON
	psd.product_key = p.product_key
	AND psd.store_key = bi.StoreId
LEFT OUTER JOIN supplier_product_dim spd ON
	spd.supplier_key = psd.primary_vendor_key
	AND spd.product_key = psd.product_key
LEFT OUTER JOIN supplier_dim sd ON
	sd.supplier_key = spd.supplier_key
WHERE
	bi.BatchId = @batchId
	AND bi.StoreId = @storeId
";
			db.Execute(sql);
		}
	}
}
