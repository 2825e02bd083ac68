/*
 * Alters OrderDetail_IncrementOrderQty to accept a supplier id and hand it on to
 * OrderDetail_InsertUpdate. The call passes seven arguments, which matches the parameter list that
 * Migration118 gives that procedure.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "OrderDetail_IncrementOrderQty: Add parameter @supplierId for inserting value into new column OrderDetail.SupplierId")]
    internal class Migration120 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The supplier is resolved the same way as in OrderDetail_InsertUpdate, and the pack
            // defaults to 1. One pack's worth of units is added to an existing line, or a new line
            // starts at one pack. So a line holding 24 units of a 12-pack becomes 36 units, and
            // @newItemCaseCount becomes 3. InsertUpdate receives that case count, not the unit
            // count, and multiplies it back by the pack.
            var script = @"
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
            db.Execute(script);
        }
    }
}
