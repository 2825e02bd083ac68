/*
 * Redefines two handheld ordering procedures so that the package size used for case math is looked
 * up by supplier, UPC and SKU. The lookup tries SupplierProduct first, then ProductXRef, and falls
 * back to a pack of 1.
 */
using MigSharp;
namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Fix scan/increment hh ordering XREF items")]
    internal class Migration230 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Returns the ordered case count as the procedure's return value. With a UPC, units
            // are divided by the pack in integer math, so 25 units at pack 12 give 2 cases. With a
            // NULL UPC the pack lookups match nothing, so the pack stays 1, and the raw units of
            // the SKU line that has no UPC are returned.
            db.Execute(@"ALTER PROCEDURE [dbo].[OrderDetail_GetOrderQtyByOrderIdUpcSku]
	@orderId INT
	,@upc CHAR(13)
	,@sku CHAR(13)
AS

DECLARE @cases INT
DECLARE @pack INT
DECLARE @supplierId VARCHAR(20)

select @supplierId = SupplierId from OrderHeader where OrderId = @orderId

-- try get pack from SupplierProduct
SELECT 
	@pack = packagesize
FROM 
	SupplierProduct sp 
WHERE 
	supplierid = @supplierId 
	AND upc = @upc
	AND suppliersku = @sku

-- try get pack from ProductXref
IF @pack IS NULL BEGIN

	SELECT
		@pack = xr.PackageSize
	FROM
		ProductXRef xr
	WHERE
		SupplierId = @supplierId 
		AND SupplierSKU = @sku
		AND UPC = @upc
END

-- no pack found, assume 1
IF @pack IS NULL BEGIN
	SET @pack = 1
END


IF @upc IS NOT NULL BEGIN
	SELECT
		@cases = ISNULL(od.units / @pack,0)
	FROM
		orderdetail od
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
");
            // The supplier comes from the argument if given, otherwise from an existing line for
            // the SKU, otherwise from the order header. One pack of units is added. For example,
            // 24 current units at pack 12 become 36 units and a case count of 3, while a new line
            // starts at 12 units and 1 case. OrderDetail_InsertUpdate then writes the line and
            // fills the remaining outputs.
            db.Execute(@"ALTER PROCEDURE [dbo].[OrderDetail_IncrementOrderQty]
	@orderId INT
	,@upc CHAR(13)
	,@sku CHAR(13)
	,@newItemCaseCount INT OUTPUT
	,@newOrderCaseCount INT OUTPUT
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
-- try get pack from SupplierProduct
SELECT 
	@pack = packagesize
FROM 
	SupplierProduct sp 
WHERE 
	supplierid = @supplierId 
	AND upc = @upc
	AND suppliersku = @sku

-- try get pack from ProductXref
IF @pack IS NULL BEGIN

	SELECT
		@pack = xr.PackageSize
	FROM
		ProductXRef xr
	WHERE
		SupplierId = @supplierId 
		AND SupplierSKU = @sku
		AND UPC = @upc
END

-- no pack found, assume 1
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
");
        }
    }
}
