/*
 * Replaces two stored procedures through ALTER PROCEDURE, so both must already exist in the
 * database. InventoryBatch_GetDetailForReport reports the items of one inventory batch, with their
 * prices, costs and deposits and each of those multiplied by quantity.
 * Inventory_SelectBasicItemInfo returns basic item, price, supplier and deposit data for one UPC
 * at one store.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Display ReclaimFlg in inventory batch detail")]
    internal class Migration327 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Returns one row per BatchItem of the given batch and store. The inner join to Batch
            // drops items whose batch row is missing. The left joins keep items that lack product,
            // brand, department or primary supplier data, with those columns null. Money values
            // are converted to NUMERIC(18,3), with a null price or cost read as 0. Each Ext column
            // is the unit value times Qty: a RegularUnitPrice of 1.25 and a Qty of 4 give 5.000.
            // The primary supplier is the MultiStoreSupplier row flagged IsPrimarySupplier for the
            // item's store.
            db.Execute (@"ALTER   PROCEDURE [dbo].[InventoryBatch_GetDetailForReport] (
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
	sp.SupplierSku AS PrimSupplierSku,
	sp.SMI AS PrimSupplierSMI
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
");
            // A row comes back only when every inner join matches. The UPC needs a brand, a normal
            // ('N') price at the store, a primary supplier with its SupplierProduct and Supplier
            // rows, a department and a Register4680 row for the store. Otherwise the result is
            // empty. The current price comes from the 'C' price and is null when absent. IsDsd
            // defaults to false. Deposit is the store's normal price of the product of ProductType
            // '1' whose UPC numerically equals Register4680.UserData2, or 0 when there is none. A
            // package size of 0 is returned as 1.
            db.Execute (@"ALTER  PROCEDURE [dbo].[Inventory_SelectBasicItemInfo] 
	@upc CHAR(13),
	@storeId SMALLINT
AS

select
    b.brandname,
    p.branditemdescription,
    p.productsize,
    p.productuom,
    pp.price,
    pp.dealqty,
    ISNULL(sp.suppliersku, '') AS suppliersku,
    ISNULL(sp.productcost, 0.00) AS productcost,
    case sp.packagesize
        WHEN 0 THEN 1
        WHEN null THEN 1
        ELSE sp.packagesize
    END AS packagesize,
    p.departmentid,
    d.departmentname,
    ppc.price as currentprice,
	ISNULL(sp.supplierid,'') AS supplierid
	,ISNULL(s.IsDsd,CAST(0 AS BIT)) AS IsDsd
	,ISNULL(ppn2.Price, 0) AS Deposit
	,ISNULL(sp.SMI, '') AS SMI
FROM 
    product p
INNER JOIN brand b ON
    b.brandid = p.brandid
INNER JOIN productprice pp ON
    pp.upc = p.upc 
    and pp.storeid = @storeid
    and pp.pricetype = 'N'
LEFT OUTER JOIN productprice ppc ON
    ppc.upc = p.upc
    and ppc.storeid = @storeid
    and ppc.pricetype = 'C'
INNER JOIN multistoresupplier mss ON
    mss.upc = p.upc
    and mss.isprimarysupplier=1
    and mss.storeid = @storeid
INNER JOIN supplierproduct sp ON
    sp.supplierid = mss.supplierid
    and sp.upc = p.upc
INNER JOIN supplier s ON
	s.SupplierId = sp.SupplierId
INNER JOIN department d ON
    d.departmentid = p.departmentid
INNER JOIN Register4680 reg4680 ON
	reg4680.UPC = p.Upc
	AND reg4680.StoreID = @storeId
LEFT OUTER JOIN Product p2 ON
	CAST(p2.Upc AS FLOAT) = CAST(reg4680.UserData2 AS FLOAT)
	AND p2.ProductType = '1'
LEFT OUTER JOIN ProductPrice ppn2 ON
	ppn2.UPC = p2.Upc
	AND ppn2.StoreId = @storeId
	AND ppn2.PriceType = 'N'
WHERE
    p.upc = @upc
");
        }
    }
}
