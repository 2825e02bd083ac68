/*
 * Redefines Inventory_SelectBasicItemInfo to return basic item facts for one UPC in one store. The
 * result includes the primary supplier's SKU, cost and pack, the normal and current prices, and
 * the DSD flag. It also includes a deposit amount read from a linked product's normal price.
 */
using System.Data.SqlClient;
using System.Dynamic;


namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "Inventory_SelectBasicItemInfo: add Deposit")]
    class Migration271 : MigSharp.IMigration
    {
        public void Up(MigSharp.IDatabase db)
        {
            // Brand, normal price, primary supplier, supplier product, supplier, department and
            // Register4680 are inner joins, so a UPC lacking any of them returns no row. The
            // deposit product is found by comparing Register4680.UserData2 with product UPCs as
            // FLOAT, so '12345' matches '0000000012345'; with no match, Deposit is 0. A pack size
            // of 0 is reported as 1.
            db.Execute(@"
ALTER  PROCEDURE [dbo].[Inventory_SelectBasicItemInfo] 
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
	AND ppn2.PriceType = 'N'
	AND ppn2.StoreID = @storeId
   
WHERE
    p.upc = @upc
");
        }
    }
}
