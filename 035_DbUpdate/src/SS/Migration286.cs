/*
 * Redefines InventoryBatch_GetDetailForReport so that it returns the lines of one inventory batch
 * for one store. Each line carries product, brand and department details, plus the store's primary
 * supplier id, name and sku. Quantity, prices, costs and deposit come back as NUMERIC(18,3) with
 * NULLs turned into 0, and each is paired with an extended value multiplied by Qty.
 */
using Dapper;
using MigSharp;
using System.Data.Common;
using System.Data.SqlClient;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "[InventoryBatch_GetDetailForReport]: return primary supplier id/name/sku")]
    class Migration286 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Lines come back only when a matching Batch row exists for the same batch and store.
            // Every later join is a LEFT OUTER JOIN, so a line without a product, brand,
            // department or primary supplier still comes back, with NULLs in those columns. If
            // MultiStoreSupplier flags more than one primary supplier for a UPC and store, that
            // line repeats once per match.
            string query = @"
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
	CONVERT(NUMERIC(18,3), ISNULL(bi.Deposit, 0) * Qty) AS DepositExt,
	
	sp.SupplierId AS PrimSupplierId,
	s.SupplierName AS PrimSupplierName,
	sp.SupplierSku AS PrimSupplierSku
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
LEFT OUTER JOIN MultiStoreSupplier mss ON
	mss.UPC = p.Upc
	AND mss.StoreId = bi.StoreId
	AND mss.IsPrimarySupplier = 1
LEFT OUTER JOIN SupplierProduct sp ON
	sp.SupplierId = mss.SupplierId
	AND sp.Upc = mss.UPC
LEFT OUTER JOIN Supplier s ON
	s.SupplierId = sp.SupplierId
WHERE
	bi.BatchId = @batchId
	AND bi.StoreId = @storeId	
";
            db.Execute(query);
        }
    }
}
