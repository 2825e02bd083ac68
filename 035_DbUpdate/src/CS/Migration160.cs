/*
 * Redefines OrderDetail_IncrementOrderQty, which adds one case to a line, or orders one case if
 * the SKU is not yet on the order. It resolves the supplier the same way OrderDetail_InsertUpdate
 * does and hands the result to that procedure. That procedure does the write, the audit and the
 * header count.
 */
using System.Linq;
using MigSharp;


namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS",
     Tag = "OrderDetail_IncrementOrderQty: Add parameter @supplierId for inserting value into new column OrderDetail.SupplierId")]
    class Migration160 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The new case count is (current units + pack) / pack, with the pack defaulting to 1.
            // For example, 24 units at a pack of 12 become 36 units, which is 3 cases. The EXEC
            // arguments are positional, so they must follow OrderDetail_InsertUpdate's parameter
            // order, with @supplierId last.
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
            db.Execute(sql);
        }
    }
}
