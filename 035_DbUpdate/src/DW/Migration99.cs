/*
 * Replaces the InventoryBatch_GetDetailForReport stored procedure. For one batch and store, it
 * returns each batch item with product, date key, price, cost and deposit columns plus the item's
 * primary supplier id, name and sku.
 */
using System.Diagnostics.CodeAnalysis;
using MigSharp;
using System.ComponentModel.Composition;

namespace DbUpdate.DW
{
    [MigrationExport(ModuleName = "DW", Tag = "[InventoryBatch_GetDetailForReport]: return primary supplier id/name/sku")]
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "DW")]
    internal class Migration99 : IMigration
    {
        public void Up (IDatabase db)
        {
            // Missing prices, costs and deposits read as 0. Each Ext column is that unit value
            // times Qty at three decimals, e.g. Qty 2.5 at 3.99 gives 9.975. The product and
            // supplier joins are outer, so an item with an unknown UPC still appears with NULL
            // product and supplier columns. The inner join on date_dim, however, keeps only items
            // whose batch ClosedDateTime, formatted as mm/dd/yyyy by style 101, matches a
            // calendar_date.
            var sqlEscaped = @"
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
	CONVERT(NUMERIC(18,3), ISNULL(bi.Deposit, 0) * Qty) AS DepositExt,
	
	psd.primary_vendor_key AS PrimSupplierId,
	sd.supplier_Name AS PrimSupplierName,
	spd.sku AS PrimSupplierSku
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

            db.Execute(sqlEscaped);
        }
    }
}
