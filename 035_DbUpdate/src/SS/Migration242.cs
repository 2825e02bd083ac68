/*
 * Redefines a procedure that adds one pack of an item to an order, now taking @supplierId so the
 * line's supplier can be stored. A NULL supplier is taken from the order's existing line for the
 * same SKU, or else from the order header. The pack size then comes from SupplierProduct, and the
 * resulting item case count is passed on to OrderDetail_InsertUpdate along with the output
 * parameters.
 */
using System.Linq;
using MigSharp;

namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "OrderDetail_IncrementOrderQty: Add parameter @supplierId for inserting value into new column OrderDetail.SupplierId")]
    class Migration242 : IMigration
    {
        public void Up(IDatabase db)
        {
            var sql = @"
ALTER  PROCEDURE [dbo].[OrderDetail_IncrementOrderQty]
	@orderId INT
	,@upc CHAR(13)
	,@sku CHAR(13)
	,@newItemCaseCount SMALLINT OUTPUT
	,@newOrderCaseCount SMALLINT OUTPUT
	,@lineItemSeq INT OUTPUT
	,@supplierId VARCHAR(20)
AS

IF @supplierId IS NULL BEGIN
	--find it from OrderDetail if exists otherwise grab default from OrderHeader
	IF EXISTS (SELECT orderItemId FROM OrderDetail WHERE OrderId = @orderId AND suppliersku = @sku) BEGIN
		SELECT @supplierId = od.SupplierId FROM OrderDetail od WHERE od.OrderId = @orderId AND od.SupplierSKU = @sku
	END ELSE BEGIN
		SELECT @supplierId = oh.supplierid FROM OrderHeader oh WHERE oh.orderId = @orderId
	END
END

DECLARE @pack INT
SELECT 
	@pack = packagesize
FROM 
	SupplierProduct sp 
WHERE 
	supplierid = @supplierId 
	AND upc = @upc
	AND suppliersku = @sku
IF @pack IS NULL BEGIN
	SET @pack = 1
END

-- find current order qty
DECLARE @currUnits INT
SELECT @currUnits = units FROM OrderDetail WHERE OrderId = @orderId AND suppliersku = @sku

-- increment the existing case count, or order 1 case if the item isn't in the order yet.
DECLARE @newUnits INT
IF @currUnits IS NULL BEGIN
	SET @newUnits = @pack
END ELSE BEGIN
	SET @newUnits = @currUnits + @pack
END

SET @newItemCaseCount = @newUnits / @pack

-- call this proc to actually do the update so it's logic isn't duplicated
DECLARE @newTotalCases SMALLINT
EXEC OrderDetail_InsertUpdate @orderId, @upc, @sku, @newItemCaseCount OUTPUT, @newOrderCaseCount OUTPUT, @lineItemSeq OUTPUT, @supplierId
";
            // When no SupplierProduct row matches, the pack size defaults to 1. The item case
            // count is the new units divided by the pack size; for example, a pack of 12 with 24
            // units already ordered gives 36 units and 3 cases. @supplierId has no default, so
            // callers must pass it, even if only as NULL.
            db.Execute(sql);
        }
    }
}
