/*
 * Replaces two ordering procedures so both find the pack size the same way: from SupplierProduct,
 * then ProductXRef, then a default of 1. One procedure turns an order line's units into cases. The
 * other adds one pack to a line and passes the result on.
 */
using MigSharp;

namespace DbUpdate.SS
{
	/// <summary>
	/// Exported to MigSharp under the SS module; the tag holds a free-text description.
	/// </summary>
	[MigrationExport(ModuleName = "SS", Tag = @"Fix scan/increment hh ordering XREF items")]
	class Migration320 : IMigration
	{
		public void Up( IDatabase db )
		{
			// These are ALTER statements, so both procedures must already exist. With a UPC, units
			// are divided by the pack using integer division, so 30 units at pack 12 gives 2
			// cases, and NULL units give 0. Without a UPC the units come back undivided. The pack
			// lookups match UPC with =, so under default ANSI_NULLS a NULL UPC finds no pack row.
			db.Execute( @"ALTER PROCEDURE [dbo].[OrderDetail_GetOrderQtyByOrderIdUpcSku]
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
" );
			// If no supplier is passed, it comes from an existing line for the SKU, and otherwise
			// from the order header. Current units are matched on order and SKU only. At pack 12,
			// 24 units become 36, giving 3 cases. A new item gets 12 units, which is 1 case.
			// OrderDetail_InsertUpdate does the write and fills the outputs.
			db.Execute( @"ALTER PROCEDURE [dbo].[OrderDetail_IncrementOrderQty]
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
" );
		}
	}
}
