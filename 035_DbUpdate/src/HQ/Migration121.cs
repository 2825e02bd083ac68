/*
 * Alters OrderDetail_GetOrderQtyByOrderIdUpcSku so the case count for a line with a UPC uses the
 * pack size of that line's own supplier.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "OrderDetail_GetOrderQtyByOrderIdUpcSku: Join supplier information on new column OrderDetail.SupplierId")]
    internal class Migration121 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The count comes back as the procedure's return value, not as a result set. A pack of
            // 0, or a missing SupplierProduct row, divides by 1. Lines with no UPC return their
            // stored units unchanged.
            var script = @"
ALTER PROCEDURE [dbo].[OrderDetail_GetOrderQtyByOrderIdUpcSku]
	@orderId INT
	,@upc CHAR(13)
	,@sku CHAR(13)
AS

DECLARE @cases SMALLINT

IF @upc IS NOT NULL BEGIN
	SELECT
		@cases = ISNULL(od.units / ISNULL(NULLIF(sp.packagesize,0),1),0)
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
            db.Execute(script);
        }
    }
}
