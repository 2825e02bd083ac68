/*
 * Changes the order quantity columns to INT and redefines the stored procedures that read and
 * write those quantities so their variables and parameters are INT too. Up runs eight steps in a
 * fixed order, each sending its statements through db.Execute: Step01 changes the columns and the
 * later steps replace procedure bodies. The procedures form one chain.
 * OrderDetail_IncrementOrderQty calls OrderDetail_InsertUpdate, which writes the line and an audit
 * row and then calls OrderHeader_UpdateCounts to recompute the order's TotalCase. Step08 alters
 * OrderHeader_UpdateCounts after Step06, so the definition left in place after Up is the one with
 * an INT output parameter.
 */
using System.ComponentModel.Composition;
using System.Linq;
using MigSharp;

namespace DbUpdate.SS {
	[MigrationExport(ModuleName = "SS", Tag = "OrderDetail.Units change to INT")]
	class Migration310 : IMigration {
		/// <summary>
		/// Two pairs of steps alter the same procedure: Step07 repeats Step03's text and Step08
		/// follows Step06. In each pair the later ALTER decides the final definition.
		/// </summary>
		public void Up(IDatabase db) {
			Step01(db);
			Step02(db);
			Step03(db);
			Step04(db);
			Step05(db);
			Step06(db);
			Step07(db);
			Step08(db);
		}

		/// <summary>
		/// All three columns stay nullable, so rows that hold no quantity keep NULL.
		/// </summary>
		void Step01(IDatabase db) {
			db.Execute("alter table OrderDetail alter column Units INT NULL");
			db.Execute("alter table OrderHeader alter column TotalUnit INT NULL");
			db.Execute("alter table OrderHeader alter column TotalCase INT NULL");
		}
		void Step02(IDatabase db) {
			// When a UPC is given, the result is whole cases: units divided by the SupplierProduct
			// pack size matched on UPC and supplier, or by 1 when no product row matches. For
			// example, 25 units with a pack of 12 gives 2, because INT division truncates. When no
			// UPC is given, the raw units are returned as the count. The value comes back through
			// RETURN, not as a result set.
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
			db.Execute(sql);
		}
		void Step03(IDatabase db) {
			// The pack size comes from SupplierProduct, then from ProductXRef, and falls back to
			// 1. One pack is added to the current units: 24 units with a pack of 12 becomes 36,
			// which is 3 cases, and a line not yet in the order starts at one case.
			// OrderDetail_InsertUpdate then multiplies the case count by the pack again to store
			// units, so 25 units becomes 37, then 3 cases, and is saved as 36.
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
	SELECT @pack = xr.PackageSize FROM ProductXRef xr WHERE SupplierId = @supplierId AND SupplierSKU = @sku AND UPC = @upc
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
			db.Execute(sql);
		}
		void Step04(IDatabase db) {
			// Stores a line's quantity given in cases. It computes units as cases times pack,
			// using the same fallback order of SupplierProduct, then ProductXRef, then 1, and
			// records in @packLog which source was used. A line is identified only by order and
			// SKU. If that line exists, its units are overwritten. Otherwise a row is inserted and
			// given a LineItemSeq one above the order's highest, so existing values 1, 2, 3 give 4
			// and an order with none gives 1. Every call writes an OrderAudit row and then
			// refreshes the header total through OrderHeader_UpdateCounts.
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
			db.Execute(sql);
		}
		/// <summary>
		/// Total cases for an order. Items with no UPC count their units directly as cases. Items
		/// with a UPC only count when a SupplierProduct row, or else a ProductXRef row, matches all
		/// three keys. A pack size below 1 is treated as 1, so the division never divides by zero
		/// or a negative.
		/// </summary>
		void Step05(IDatabase db) {
			// For example, an order with one no-UPC row of 5 units and one UPC row of 30 units
			// with a pack of 12 returns 5 + 30 / 12 = 5 + 2 = 7. The total is handed back through
			// RETURN and is not stored anywhere.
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
			db.Execute(sql);
		}
		void Step06(IDatabase db) {
			// Computes the same total as OrderHeader_GetTotalCaseCount, writes it to
			// OrderHeader.TotalCase and also returns it through @casesOUT. NOCOUNT is switched off
			// before the UPDATE so that its row count is reported. In this definition @casesOUT is
			// SMALLINT; Step08 alters the procedure again.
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
			db.Execute(sql);
		}
		void Step07(IDatabase db) {
			// The text is identical to Step03's and is applied again after
			// OrderDetail_InsertUpdate and OrderHeader_UpdateCounts have been altered.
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
	SELECT @pack = xr.PackageSize FROM ProductXRef xr WHERE SupplierId = @supplierId AND SupplierSKU = @sku AND UPC = @upc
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
			db.Execute(sql);
		}
		void Step08(IDatabase db) {
			// Identical to Step06 except that @casesOUT is INT. That matches the INT TotalCase
			// column and the INT variable OrderDetail_InsertUpdate passes for this output. Because
			// it is the later ALTER, this is the definition that remains once Up finishes.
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
			db.Execute(sql);
		}
	}
}
