/*
 * Changes the order quantity columns to INT and redefines the stored procedures that read and
 * write them, using INT for their case and unit parameters. Up runs the column alters first, then
 * ALTER PROCEDURE statements, each of which needs its procedure to exist already. The procedures
 * form a chain: OrderDetail_IncrementOrderQty works out a new case count and calls
 * OrderDetail_InsertUpdate, which turns cases into units, writes the OrderDetail and OrderAudit
 * rows, then calls OrderHeader_UpdateCounts to recompute and store the order's TotalCase. Two
 * procedures are altered twice, and the later definition is the one that remains.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "OrderDetail.Units change to INT")]
	internal class Migration221 : IMigration
	{
		/// <summary>
		/// The order matters: Step07 and Step08 replace the bodies set by Step03 and Step06, so
		/// running them earlier would leave the older definitions in place.
		/// </summary>
		public void Up( IDatabase db ) {
			Step01( db );
			Step02( db );
			Step03( db );
			Step04( db );
			Step05( db );
			Step06( db );
			Step07( db );
			Step08( db );
		}

		private void Step01( IDatabase db ) {
			// The columns stay nullable; the procedures read a NULL Units as zero in totals, and
			// IncrementOrderQty treats it the same as a missing row.
			db.Execute( @"alter table OrderDetail alter column Units INT NULL");
			db.Execute( @"alter table OrderHeader alter column TotalUnit INT NULL");
			db.Execute( @"alter table OrderHeader alter column TotalCase INT NULL");
		}

		private void Step02( IDatabase db ) {
			// With a UPC, returns the row's units divided by the SupplierProduct pack size (1 when
			// there is no match), truncated, so 30 units with a pack of 12 return 2. Without a
			// UPC, it returns the raw units of the row whose upc is NULL. The result comes back as
			// the procedure's return value, not as an output parameter.
			string sql = @"ALTER PROCEDURE [dbo].[OrderDetail_GetOrderQtyByOrderIdUpcSku]
	@orderId INT
	,@upc CHAR(13)
	,@sku CHAR(13)
AS

DECLARE @cases INT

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
			db.Execute( sql );
		}

		private void Step03( IDatabase db ) {
			// Adds one case: the supplier comes from the existing row, or else from the order
			// header's default, and the pack comes from SupplierProduct or is 1. One pack is added
			// to the current units, and the case count passed to InsertUpdate is the truncated
			// quotient. For example, 30 current units with a pack of 12 give 42 units and 3 cases,
			// and InsertUpdate then stores 3 × 12 = 36.
			string sql = @"ALTER PROCEDURE [dbo].[OrderDetail_IncrementOrderQty]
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
			db.Execute( sql );
		}

		private void Step04( IDatabase db ) {
			// The pack size is looked up in SupplierProduct, then in ProductXRef, and otherwise
			// assumed to be 1. @packLog records which source was used and is added to the audit
			// text. Units are cases × pack, so 3 cases with an XREF pack of 6 store 18 units and
			// audit "Cases: 3 (used XREF pack=6)". An existing row is found by order and SKU
			// alone. A new row gets LineItemSeq = highest sequence in the order + 1, which is 1
			// for the first line. The order total comes from OrderHeader_UpdateCounts.
			string sql = @"ALTER      PROCEDURE [dbo].[OrderDetail_InsertUpdate]
	@orderId INT
	,@upc CHAR(13)
	,@sku ChAR(13)
	,@orderItemCaseQuantity INT OUTPUT
	,@orderTotalCaseQuantity INT OUTPUT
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

DECLARE @units INT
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


DECLARE @newTotalCases INT
EXEC OrderHeader_UpdateCounts @orderId, @newTotalCases OUTPUT
SET @orderTotalCaseQuantity = @newTotalCases
";
			db.Execute( sql );
		}

		/// <summary>
		/// Items not on file, meaning rows with a NULL or blank UPC, count their units directly as
		/// cases. Rows with a UPC only count when they match a SupplierProduct row, or else a
		/// ProductXRef row, and a pack size below 1 is treated as 1. Integer division drops
		/// partial cases, so 30 units with a pack of 12 count as 2.
		/// </summary>
		private void Step05( IDatabase db ) {
			// Produces the same total as OrderHeader_UpdateCounts but only returns it and writes
			// nothing to OrderHeader. When a row matches both SupplierProduct and ProductXRef, the
			// SupplierProduct pack size is used.
			string sql = @"ALTER PROCEDURE [dbo].[OrderHeader_GetTotalCaseCount]
	@orderId INT
AS

DECLARE @units int
DECLARE @nof_cases int
DECLARE @cases int

SET NOCOUNT ON

-- get case count for not on file items
SELECT 
	@nof_cases = ISNULL(SUM(ISNULL(units,0)),0)
FROM 
	orderdetail 
WHERE 
	orderid = @orderId
	AND ISNULL(upc,'') = ''
	
SELECT 
	od.orderid,
	od.suppliersku,
	od.upc,
	cases = ISNULL(od.units / CASE 
				WHEN ISNULL(sp.packagesize, xr.PackageSize) < 1 THEN 1
				ELSE ISNULL(sp.packagesize, xr.PackageSize)
		              END, 0)
INTO #temp
FROM 
	orderdetail od 
LEFT OUTER JOIN supplierproduct sp ON
	sp.suppliersku = od.suppliersku
	AND sp.upc = od.upc
	AND sp.supplierid = od.SupplierId
LEFT OUTER JOIN ProductXRef xr ON
	xr.SupplierId = od.SupplierId
	AND xr.SupplierSKU = od.SupplierSKU
	AND xr.UPC = od.UPC
WHERE
	od.orderid = @orderId
	AND od.upc IS NOT NULL
	AND (sp.upc IS NOT NULL OR xr.UPC IS NOT NULL)

SELECT @cases = ISNULL(SUM(cases),0) FROM #temp
SET @cases = @cases + @nof_cases

RETURN @cases
";
			db.Execute( sql );
		}

		private void Step06( IDatabase db ) {
			// Computes the same case total as OrderHeader_GetTotalCaseCount, stores it in
			// OrderHeader.TotalCase and hands it back through a SMALLINT output. For example,
			// not-on-file rows with 5 and 3 units plus an on-file row with 30 units and a pack of
			// 12 give 8 + 2 = 10. SET NOCOUNT OFF comes before the UPDATE so that its row count is
			// reported.
			string sql = @"ALTER PROCEDURE [dbo].[OrderHeader_UpdateCounts]
	@orderId INT
	,@casesOUT SMALLINT OUTPUT
AS

DECLARE @units int
DECLARE @nof_cases int
DECLARE @cases int

SET NOCOUNT ON

-- get case count for not on file items
SELECT 
	@nof_cases = ISNULL(SUM(ISNULL(units,0)),0)
FROM 
	orderdetail 
WHERE 
	orderid = @orderId
	AND ISNULL(upc,'') = ''

SELECT 
	od.orderid,
	od.suppliersku,
	od.upc,
	cases = ISNULL(od.units / CASE 
				WHEN ISNULL(sp.packagesize, xr.PackageSize) < 1 THEN 1
				ELSE ISNULL(sp.packagesize, xr.PackageSize)
		              END, 0)
INTO #temp
FROM 
	orderdetail od 
LEFT OUTER JOIN supplierproduct sp ON
	sp.suppliersku = od.suppliersku
	AND sp.upc = od.upc
	AND sp.supplierid = od.SupplierId
LEFT OUTER JOIN ProductXRef xr ON
	xr.SupplierId = od.SupplierId
	AND xr.SupplierSKU = od.SupplierSKU
	AND xr.UPC = od.UPC
WHERE
	od.orderid = @orderId
	AND od.upc IS NOT NULL
	AND (sp.upc IS NOT NULL OR xr.UPC IS NOT NULL)

SELECT @cases = ISNULL(SUM(cases),0) FROM #temp
SET @cases = @cases + @nof_cases

SET NOCOUNT OFF
UPDATE orderheader SET 
	TotalCase = @cases 
WHERE
	orderid = @orderId

SET @casesOUT = @cases
";
			db.Execute( sql );
		}

		/// <summary>
		/// This redefines OrderDetail_IncrementOrderQty with the same parameters and the logic of
		/// Step03, except that the pack size falls back to ProductXRef as in OrderDetail_InsertUpdate.
		/// </summary>
		private void Step07( IDatabase db ) {
			// For example, with no SupplierProduct match and a ProductXRef pack of 6, an item
			// already holding 12 units goes to 18, and 3 cases are passed on.
			string sql = @"ALTER PROCEDURE [dbo].[OrderDetail_IncrementOrderQty]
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
SELECT 
	@pack = packagesize
FROM 
	SupplierProduct sp 
WHERE 
	supplierid = @supplierId 
	AND upc = @upc
	AND suppliersku = @sku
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
			db.Execute( sql );
		}

		private void Step08( IDatabase db ) {
			// The body is the same as in Step06 except that @casesOUT is INT, which matches the
			// INT @newTotalCases that OrderDetail_InsertUpdate passes in.
			string sql = @"ALTER PROCEDURE [dbo].[OrderHeader_UpdateCounts]
	@orderId INT
	,@casesOUT INT OUTPUT
AS

DECLARE @units int
DECLARE @nof_cases int
DECLARE @cases int

SET NOCOUNT ON

-- get case count for not on file items
SELECT 
	@nof_cases = ISNULL(SUM(ISNULL(units,0)),0)
FROM 
	orderdetail 
WHERE 
	orderid = @orderId
	AND ISNULL(upc,'') = ''

SELECT 
	od.orderid,
	od.suppliersku,
	od.upc,
	cases = ISNULL(od.units / CASE 
				WHEN ISNULL(sp.packagesize, xr.PackageSize) < 1 THEN 1
				ELSE ISNULL(sp.packagesize, xr.PackageSize)
		              END, 0)
INTO #temp
FROM 
	orderdetail od 
LEFT OUTER JOIN supplierproduct sp ON
	sp.suppliersku = od.suppliersku
	AND sp.upc = od.upc
	AND sp.supplierid = od.SupplierId
LEFT OUTER JOIN ProductXRef xr ON
	xr.SupplierId = od.SupplierId
	AND xr.SupplierSKU = od.SupplierSKU
	AND xr.UPC = od.UPC
WHERE
	od.orderid = @orderId
	AND od.upc IS NOT NULL
	AND (sp.upc IS NOT NULL OR xr.UPC IS NOT NULL)

SELECT @cases = ISNULL(SUM(cases),0) FROM #temp
SET @cases = @cases + @nof_cases

SET NOCOUNT OFF
UPDATE orderheader SET 
	TotalCase = @cases 
WHERE
	orderid = @orderId

SET @casesOUT = @cases
";
			db.Execute( sql );
		}
	}
}
