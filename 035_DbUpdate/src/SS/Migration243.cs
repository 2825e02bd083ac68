/*
 * Replaces OrderDetail_GetOrderQtyByOrderIdUpcSku, which hands back one order line's quantity in
 * cases as the procedure's return value, now taking the pack size from the line's own SupplierId.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "OrderDetail_GetOrderQtyByOrderIdUpcSku: Join supplier information on new column OrderDetail.SupplierId")]
    internal class Migration243 : IMigration
    {
        public void Up(IDatabase db)
        {
            #region OrderDetail_GetOrderQtyByOrderIdUpcSku
            // With a UPC, units are divided by the pack (1 when unknown) and a missing result
            // becomes 0; 36 units at pack 12 return 3. Without a UPC, the not-on-file line's raw
            // units are returned.
            var createFunction = @"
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
            db.Execute(createFunction);
            #endregion // OrderDetail_GetOrderQtyByOrderIdUpcSku
        }
    }
}
