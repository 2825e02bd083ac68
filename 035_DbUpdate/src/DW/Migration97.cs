/*
 * Redefines the InventoryBatch_GetDetailForReport stored procedure so each batch line also returns
 * its unit Deposit and that deposit multiplied by quantity. The query reads BatchItem.Deposit, so
 * it must run after the migration that adds that column.
 */
using MigSharp;

namespace DbUpdate.DW
{
    [MigrationExport(ModuleName = "DW",
    Tag = "InventoryBatch_GetDetailForReport: add Deposit, DepositExt")]
    class Migration97 : IMigration
    {
        public void Up(IDatabase db)
        {
            // ALTER requires the procedure to exist already. A NULL Deposit reads as 0, and both
            // deposit values are rounded to three places; for example, a Deposit of 0.05 with a
            // Qty of 12 gives DepositExt 0.600. Items with no product_dim match are kept with NULL
            // product fields, while the inner join on date_dim keeps only batches whose closed
            // date matches a calendar_date.
            db.Execute(@"
ALTER  PROCEDURE [dbo].[InventoryBatch_GetDetailForReport] (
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
	CONVERT(NUMERIC(18,3), ISNULL(bi.Deposit, 0) * Qty) AS DepositExt
FROM
	BatchItem bi
INNER JOIN Batch b ON
	b.batchid = bi.batchid
	AND b.storeid = bi.storeid
LEFT OUTER JOIN product_dim p ON
	bi.upc = p.upc
INNER JOIN date_dim da ON
	da.calendar_date = CONVERT(varchar, b.ClosedDateTime, 101)
WHERE
	bi.BatchId = @batchId
	AND bi.StoreId = @storeId	
");
        }
    }
}
