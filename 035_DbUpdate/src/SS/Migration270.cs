/*
 * Redefines InventoryBatch_GetDetailForReport to list every item of one batch in one store with
 * product, brand and department details, unit prices, costs and deposit. Each of these values is
 * paired with an extended value of unit amount times quantity.
 */
using System.Data.SqlClient;
using System.Dynamic;


namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "InventoryBatch_GetDetailForReport: Deposit, DepositExt")]
    class Migration270 : MigSharp.IMigration
    {
        public void Up(MigSharp.IDatabase db)
        {
            // Each unit value is coalesced from NULL to 0, multiplied by Qty and converted to
            // three decimals, so a Deposit of 0.10 on Qty 6 gives DepositExt 0.600. The inner join
            // to Batch drops items that have no matching batch header for that store. Product,
            // brand and department joins are outer, so those columns can come back NULL.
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
