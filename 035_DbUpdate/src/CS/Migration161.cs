/*
 * Redefines OrderDetail_GetOrderQtyByOrderIdUpcSku, which returns a line's case count as the
 * procedure's return value.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS",
     Tag = "OrderDetail_GetOrderQtyByOrderIdUpcSku: Join supplier information on new column OrderDetail.SupplierId")]
    class Migration161 : IMigration
    {
        public void Up(IDatabase db)
        {
            // With a UPC, the line's units are divided by its own supplier's pack, where a missing
            // pack counts as 1. Without a UPC, the raw units of the line whose UPC is NULL are
            // returned.
            var sql = @"
ALTER PROCEDURE [dbo].[OrderDetail_GetOrderQtyByOrderIdUpcSku]
	@orderId INT
	,@upc CHAR(13)
	,@sku CHAR(13)
AS

DECLARE @cases SMALLINT

IF @upc IS NOT NULL BEGIN
	SELECT
		@cases = ISNULL(od.units / ISNULL(sp.packagesize,1),0)
	FROM
		orderdetail od
	LEFT OUTER JOIN supplierproduct sp ON
		sp.upc = od.upc
		AND sp.supplierid = od.supplierid
	LEFT OUTER JOIN supplier s ON
		s.supplierid = od.supplierid
	WHERE
		od.orderid = @orderId
		AND od.upc = @upc
		AND od.suppliersku = @sku
END ELSE BEGIN
	SELECT 
		@cases = od.units
	FROM 
		orderdetail od
	WHERE
		od.orderid = @orderId
		AND suppliersku = @sku
		AND upc IS NULL
END

RETURN @cases
";
            db.Execute(sql);
        }
    }
}
