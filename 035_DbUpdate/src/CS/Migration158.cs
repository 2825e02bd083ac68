/*
 * Redefines OrderDetail_InsertUpdate, which sets a line's case quantity for one order and supplier
 * SKU. If no supplier is passed, it is taken from the existing line, or else from the order
 * header. Cases are turned into units, and the line is updated or inserted. An audit row is
 * written, and the header's total case count is recalculated through OrderHeader_UpdateCounts and
 * returned.
 */
using System.Linq;
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS",
     Tag = "OrderDetail_InsertUpdate: Add parameter @supplierId for joining supplier information on new column OrderDetail.SupplierId")]
    class Migration158 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The pack size comes from SupplierProduct for the resolved supplier, SKU and UPC, and
            // is 1 when no row matches. For example, 3 cases at a pack of 12 store 36 units. Lines
            // are found by order and SKU only, and an update leaves the line's SupplierId
            // unchanged. A new line gets LineItemSeq set to the order's highest sequence plus 1,
            // so the first line gets 1. @lineItemSeq is read back after either path. The audit
            // text starts with 'Changed' for an update and 'Ordered' for an insert.
            var sql = @"
ALTER      PROCEDURE [dbo].[OrderDetail_InsertUpdate]
	@orderId INT
	,@upc CHAR(13)
	,@sku ChAR(13)
	,@orderItemCaseQuantity INT OUTPUT
	,@orderTotalCaseQuantity SMALLINT OUTPUT
	,@lineItemSeq INT OUTPUT
	,@supplierId VARCHAR(20)
AS

IF @supplierId IS NULL BEGIN
	--find it from OrderDetail if exists otherwise grab default from OrderHeader
	IF EXISTS (SELECT orderItemId FROM OrderDetail WHERE OrderId = @orderId AND suppliersku = @sku) BEGIN
		SELECT @supplierId = SupplierId FROM OrderDetail WHERE OrderId = @orderId AND SupplierSKU = @sku
	END ELSE BEGIN
		SELECT @supplierId = oh.supplierid FROM OrderHeader oh WHERE orderId = @orderId
	END
END

DECLARE @pack INT

SELECT 
	@pack = packagesize
FROM 
	SupplierProduct sp 
WHERE 
	supplierid = @supplierId 
	AND suppliersku = @sku
	AND upc = @upc

IF @pack IS NULL BEGIN
	SET @pack = 1
END

DECLARE @units smallint
SET @units = @orderItemCaseQuantity * @pack

DECLARE @auditInfo VARCHAR(1024)

IF EXISTS (SELECT orderItemId FROM OrderDetail WHERE OrderId = @orderId AND suppliersku = @sku) BEGIN
	-- UPDATE
	UPDATE OrderDetail SET units = @units WHERE orderid = @orderId AND suppliersku = @sku
	SET @auditInfo = 'Changed Sku: ' + RTRIM(LTRIM(ISNULL(@sku,'n/a'))) + ', Upc: ' + RTRIM(LTRIM(ISNULL(@upc,'n/a'))) + ', Cases: ' + CAST(@orderItemCaseQuantity AS VARCHAR)
END ELSE BEGIN
	-- INSERT minimum # of fields...all other fields in orderdetail are meaningless
	INSERT INTO OrderDetail (
		orderid,
		upc,
		suppliersku,
		units,
		SupplierId
	) VALUES (
		@orderId,
		@upc,
		@sku,
		@units,
		@supplierId
	)
	DECLARE @newRowId INT
	SET @newRowId = SCOPE_IDENTITY()
	UPDATE OrderDetail SET LineItemSeq = 
		(SELECT ISNULL(MAX(LineItemSeq), 0) + 1  
			FROM OrderDetail od2 
			WHERE od2.OrderId = @orderId AND LineItemSeq IS NOT NULL)
		WHERE OrderId = @orderId AND OrderDetail.OrderItemId = @newRowId
	SET @auditInfo = 'Ordered Sku: ' + RTRIM(LTRIM(ISNULL(@sku,'n/a'))) + ', Upc: ' + RTRIM(LTRIM(ISNULL(@upc,'n/a'))) + ', Cases: ' + CAST(@orderItemCaseQuantity AS VARCHAR)
END
SELECT @lineItemSeq = LineItemSeq FROM OrderDetail AS od WHERE od.OrderId = @orderId AND od.SupplierSKU = @sku

INSERT INTO OrderAudit (OrderId, AuditTime, AuditInfo, LoginName) VALUES 
(
	@orderId
	,GETDATE()
	,@auditInfo
	,ISNULL(SYSTEM_USER, 'n/a')
)


DECLARE @newTotalCases SMALLINT
EXEC OrderHeader_UpdateCounts @orderId, @newTotalCases OUTPUT
SET @orderTotalCaseQuantity = @newTotalCases
";
            db.Execute(sql);
        }
    }
}
