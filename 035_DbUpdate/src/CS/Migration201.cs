/*
 * Redefines the InventoryBatch_GetDetailForReport procedure so that each batch item row for the
 * given batch and store also carries its primary supplier's id, name and sku. Up only builds the
 * ALTER text and executes it once.
 */
using MigSharp;

namespace DbUpdate.CS {

	[MigSharp.MigrationExport(
		ModuleName = "CS",
		Tag = "[InventoryBatch_GetDetailForReport]: return primary supplier id/name/sku"
	)]
	class Migration201 : IMigration {
		public void Up(IDatabase db) {  

			// The supplier columns come through left joins. MultiStoreSupplier is matched on the
			// product's upc and the batch item's store with IsPrimarySupplier = 1, then
			// SupplierProduct and Supplier are matched on that supplier, so an item with no
			// primary supplier still appears, with NULLs in those three columns. Extended columns
			// multiply the unit value by Qty and round to three decimals: Qty 2.5 at
			// RegularUnitPrice 1.20 gives RegularUnitPriceExt 3.000.
			var sql =
@"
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
			db.Execute(sql);

		}
	}
}
