/*
 * Replaces the OrderDetail_InsertUpdate stored procedure with a version that takes a supplier id
 * and stores it on each new order line. MigSharp calls Up for the HQ module, and the whole
 * procedure text goes to the database in one Execute call.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "OrderDetail_InsertUpdate: Add parameter @supplierId for joining supplier information on new column OrderDetail.SupplierId")]
    internal class Migration118 : IMigration
    {
        public void Up(IDatabase db)
        {
            // When @supplierId is null, the procedure reuses the supplier already on this order
            // line, or else the order header's supplier. The pack size comes from the matching
            // SupplierProduct row and falls back to 1, so units = cases × pack; for example, 3
            // cases of a 12-pack store 36 units. An existing line has its units overwritten. A new
            // line gets a LineItemSeq one past the order's current maximum, which is 1 for the
            // first line. Then an OrderAudit row is written and OrderHeader_UpdateCounts
            // recomputes the order's case total.
            var script = @"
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
            // The script is sent as a single batch, which T-SQL requires because ALTER PROCEDURE
            // must be the first statement in its batch.
            db.Execute(script);
        }
    }
}
