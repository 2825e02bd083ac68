/*
 * Redefines OrderDetail_InsertUpdate, which records a case quantity for one SKU on an order. It
 * resolves the supplier and converts cases to units through a pack size. It then updates or
 * inserts the OrderDetail row keyed by order and SKU and writes an OrderAudit entry. Last, it
 * calls OrderHeader_UpdateCounts to refresh the order's total case count and return it.
 */
using MigSharp;

namespace DbUpdate.SS
{
  [MigrationExport(ModuleName= "SS", Tag="Use Xref Pack when necessary while ordering")]
  class Migration300 : IMigration
  {
    public void Up(IDatabase db)
    {
      // A NULL @supplierId is taken from an existing OrderDetail row for the same SKU, else from
      // OrderHeader. The pack comes from SupplierProduct, then from ProductXRef, then defaults to
      // 1, and @packLog records which one went into the audit text. 3 cases with a pack of 12
      // store 36 units; @units is SMALLINT, so results above 32767 overflow. A new row gets
      // LineItemSeq one past the order's highest, so 5 after 1 through 4.
      var sprocAlterScript = @"ALTER      PROCEDURE [dbo].[OrderDetail_InsertUpdate]
	@orderId INT
	,@upc CHAR(13)
	,@sku ChAR(13)
	,@orderItemCaseQuantity INT OUTPUT
	,@orderTotalCaseQuantity SMALLINT OUTPUT
	,@lineItemSeq INT OUTPUT
	,@supplierId VARCHAR(20)
AS

DECLARE @packLog VARCHAR(255)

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

IF @pack IS NOT NULL BEGIN
	SET @packLog = 'used pack=' + CAST(@pack AS VARCHAR(10))
END

IF @pack IS NULL BEGIN

	SELECT
		@pack = xr.PackageSize
	FROM
		ProductXRef xr
	WHERE
		SupplierId = @supplierId 
		AND SupplierSKU = @sku
		AND UPC = @upc
	
	IF @pack IS NOT NULL BEGIN
		SET @packLog = 'used XREF pack=' + CAST(@pack AS VARCHAR(10))
	END
END

IF @pack IS NULL BEGIN
	SET @pack = 1
	SET @packLog = 'no pack found, assumed 1'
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
	,@auditInfo + ' (' + @packLog + ')'
	,ISNULL(SYSTEM_USER, 'n/a')
)


DECLARE @newTotalCases SMALLINT
EXEC OrderHeader_UpdateCounts @orderId, @newTotalCases OUTPUT
SET @orderTotalCaseQuantity = @newTotalCases
";

      db.Execute(sprocAlterScript);
    }
  }
}
