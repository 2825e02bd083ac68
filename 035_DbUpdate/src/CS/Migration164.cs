/*
 * Redefines s3_procOrderDetailSelectByOrderId, which lists an order's lines with product, brand,
 * pack and cost details. Each line is joined to SupplierProduct through its own supplier. Stock on
 * hand is taken for the store number read from s3_system_option.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS",
     Tag = "s3_procOrderDetailSelectByOrderId: join supplier information on new column OrderDetail.SupplierId")]
    class Migration164 : IMigration
    {
        public void Up(IDatabase db)
        {
            // A pack of 0 or NULL counts as 1 when computing Cases, so 36 units with a pack of 0
            // show 36 cases. QtyOnHand is 0 when the store has no productstore row for the UPC.
            var sql = @"
ALTER  PROCEDURE [dbo].[s3_procOrderDetailSelectByOrderId]
	@orderId INT
AS

SET NOCOUNT ON
DECLARE @storeId SMALLINT
SELECT @storeId = CAST(option_value AS SMALLINT) FROM s3_system_option WHERE option_name = 'store_number'
SET NOCOUNT OFF

SELECT
	od.OrderItemId
	,od.Upc
	,od.suppliersku as Sku
	,b.brandname as Brand
	,p.branditemdescription as Description
	,sp.packagesize as Pack
	,od.units as Units
	,od.units / ISNULL(NULLIF(sp.packagesize,0),1) as  Cases
	,sp.productcost as CaseCost
	,ISNULL(ps.QtyOnHand,0) AS QtyOnHand
FROM
	orderdetail od
LEFT OUTER JOIN product p ON
	p.upc = od.upc
LEFT OUTER JOIN dbo.Department d ON 
	p.DepartmentId = d.DepartmentId 
LEFT OUTER JOIN dbo.Brand b ON 
	p.BrandId = b.BrandId
LEFT OUTER JOIN supplierproduct sp ON
	sp.upc = od.upc
	AND sp.supplierid = od.supplierid
LEFT OUTER JOIN productstore ps ON
	ps.storeid = @storeId
	AND ps.upc = p.upc
WHERE
	od.orderid = @orderId";
            db.Execute(sql);
        }
    }
}
