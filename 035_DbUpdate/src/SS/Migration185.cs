/*
 * Redefines InventoryBatch_GetDetailForReport so that each item of one batch and store comes back
 * with its unit prices, costs and deposit. Each of these values is also multiplied by Qty to give
 * an extended value, and every figure is converted to NUMERIC(18,3).
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "CS", Tag = "InventoryBatch_GetDetailForReport: Deposit, DepositExt")]
    class Migration185 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Product, brand and department are outer joins, so an item whose UPC has no product
            // row still appears, with NULL names. The Batch join drops items whose batch and store
            // have no header row. Example: Deposit 0.05 and Qty 12 give DepositExt 0.600.
            db.Execute(@"
ALTER   PROCEDURE [dbo].[InventoryBatch_GetDetailForReport] (
		@batchId int,
		@storeId int
)

AS

SELECT
	bi.BatchId,
	bi.StoreId,
	bi.RowId,
	p.DepartmentId,
	d.DepartmentName,
	bi.Upc,
	br.BrandName,
	p.BrandItemDescription,
	p.ProductSize,
	p.ProductUom,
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
	CONVERT(NUMERIC(18,3), ISNULL(bi.Deposit, 0)) AS Deposit,
	CONVERT(NUMERIC(18,3), ISNULL(bi.Deposit, 0) * Qty) AS DepositExt
FROM
	BatchItem bi
INNER JOIN Batch b ON
	b.batchid = bi.batchid
	AND b.storeid = bi.storeid
LEFT OUTER JOIN product p ON
	p.upc = bi.upc
LEFT OUTER JOIN Brand br ON
	br.BrandId = p.BrandId
LEFT OUTER JOIN Department d ON
	d.DepartmentId = p.DepartmentId
WHERE
	bi.BatchId = @batchId
	AND bi.StoreId = @storeId	
");
        }
    }
}
