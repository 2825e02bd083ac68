/*
 * Redefines BatchItem_InsertUpdate as an upsert of one batch line. It settles the department, asks
 * Product_FindLowestPriceByUpc for the lowest price and looks up a deposit. It then inserts the
 * row if the batch has none for that UPC, and updates it otherwise.
 */
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;


namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "BatchItem_InsertUpdate: add Deposit")]
    class Migration272 : MigSharp.IMigration
    {
        public void Up(MigSharp.IDatabase db)
        {
            // An unknown department id is replaced by the department of the product named in the
            // default_item system option; if that lookup finds no row, the SELECT assignment
            // leaves the passed id in place. The deposit is the normal price of the ProductType
            // '1' product whose UPC numerically equals Register4680.UserData2. Because those are
            // inner joins, any missing link leaves the deposit NULL, which then becomes 0.0. The
            // lowest price is stored as PromotedUnitPrice and @cost as RegularUnitCost.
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
