/*
 * Redefines BatchItem_InsertUpdate so that, besides writing one batch item, it looks up the item's
 * deposit through the same Register4680 link and stores it in the Deposit column.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "CS", Tag = "BatchItem_InsertUpdate: add Deposit")]
    class Migration187 : IMigration
    {
        public void Up(IDatabase db)
        {
            // If @departmentId is not a Department, the department of the product named by the
            // default_item system option is used. When that option or product is missing, the
            // SELECT assigns nothing and the unknown id is kept. The price found by
            // Product_FindLowestPriceByUpc is saved as PromotedUnitPrice, and @cost is saved as
            // RegularUnitCost. With no linked deposit product, @deposit stays NULL and is set to
            // 0.0 before the write. An existing row is updated; otherwise a new row is inserted.
            db.Execute(@"
ALTER   PROCEDURE [dbo].[BatchItem_InsertUpdate]
	@batchId INT
	,@storeId SMALLINT
	,@rowId uniqueidentifier = NULL
	,@upc CHAR(13)
	,@departmentId SMALLINT
	,@regularUnitPrice SMALLMONEY
	,@qty DECIMAL(9,4)
	,@cost SMALLMONEY
	,@reasonCode CHAR
	,@comments TEXT
AS


DECLARE @innerDepartmentId SMALLINT
SET @innerDepartmentId = @departmentId
IF NOT EXISTS (SELECT 1 FROM Department AS d WHERE DepartmentId = @departmentId) BEGIN
	DECLARE @defaultItemUpc CHAR(13) 
	SELECT @defaultItemUpc = option_value from s3_system_option WHERE option_name = 'default_item'
	SELECT @innerDepartmentId = p.DepartmentId FROM product p WHERE upc = @defaultItemUpc
END

DECLARE @lowPrice SMALLMONEY
EXEC Product_FindLowestPriceByUpc @upc, @storeId, 1, @lowPrice OUTPUT

DECLARE @deposit SMALLMONEY
SELECT 
	@deposit = ppn.Price
FROM
	Product p
INNER JOIN Register4680 reg4680 ON
	reg4680.UPC = p.Upc
	AND reg4680.StoreID = @storeId
INNER JOIN Product p2 ON
	CAST(p2.Upc AS FLOAT) = CAST(reg4680.UserData2 AS FLOAT)
	AND p2.ProductType = '1'
INNER JOIN ProductPrice ppn ON
	ppn.UPC = p2.Upc
	AND ppn.PriceType = 'N'
	AND ppn.StoreId = @storeId
WHERE
	p.Upc = @upc
IF @deposit IS NULL BEGIN
	SET @deposit = 0.0
END


IF NOT EXISTS (SELECT * FROM BatchItem WHERE BatchId=@batchId AND Upc=@upc) BEGIN
	INSERT INTO BatchItem (
		BatchId
		,StoreId
		,RowId
		,Upc
		,DepartmentId
		,Qty
		,RegularUnitPrice
		,RegularUnitCost
		,PromotedUnitPrice
		,ReasonCode
		,Comments
		,Deposit
	)
	VALUES
	(
		@batchId
		,@storeId
		,@rowId
		,@upc
		,@innerDepartmentId
		,@qty
		,@regularUnitPrice
		,@cost
		,@lowPrice
		,@reasonCode
		,@comments
		,@deposit
	)
END ELSE BEGIN
	UPDATE BatchItem SET
		DepartmentId = @innerDepartmentId
		,Qty = @qty
		,RegularUnitPrice = @regularUnitPrice
		,RegularUnitCost = @cost
		,PromotedUnitPrice = @lowPrice
		,ReasonCode = @reasonCode
		,Comments = @comments
		,Deposit = @deposit
	WHERE
		BatchId = @batchId
		AND StoreId = @storeId
		AND Upc = @upc
END

");
        }
    }
}
