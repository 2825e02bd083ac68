/*
 * Adds two stored procedures that build an item-by-store list and pass the date range, quantity
 * limits and rank limit on to s3_dw_item_set_sales2. Each builds a table of stores, which is
 * either the one given store or all of store_dim. It builds a table of products with type codes 0,
 * 4, 5 or 7, and removes deleted ones when @activeItemsOnly is 1. The two tables are cross joined
 * into #temp_item_store before the EXEC. A temp table made in a procedure is visible to the
 * procedures it calls, so it has to be filled before that call.
 */
using MigSharp;
using System.ComponentModel.Composition;

namespace DbUpdate.DW
{
    [MigrationExport(ModuleName = "DW", Tag = "create procedures to run Item Movement by Major Dept Groupings and Major Departments [s3_dw_sales_recap_by_majorgrouping, s3_dw_sales_recap_by_department]")]
    class Migration90 : IMigration
    {
        public void Up(IDatabase db)
        {
            // A product is included when its department_dim row has the given major_grouping, and
            // DISTINCT drops repeats from the join. With 3 stores and 40 items left,
            // #temp_item_store gets 120 rows, each with a NULL sku. Only items whose
            // delete_date_key equals 19000101 are kept when @activeItemsOnly is 1.
            string sqlCode = @"
CREATE     PROCEDURE [dbo].[s3_dw_sales_recap_by_majorgrouping]
	@majorGrouping VARCHAR(255),
	@startDateKey INT,
	@endDateKey INT,
	@storeKey INT = NULL,
	@minSalesQuantity INT = 1,
	@maxSalesQuantity INT = NULL,
	@activeItemsOnly BIT = 1,
	@excludePosValidNoItems BIT = 0,
	@rankLimit INT = 0

AS

SET NOCOUNT ON

-- get stores to report on
DECLARE @stores TABLE (
	store_key INT
)
IF @storeKey IS NOT NULL BEGIN
	INSERT INTO @stores values (@storeKey)
END ELSE BEGIN
	INSERT INTO @stores SELECT store_key FROM store_dim
END

-- get items to report on
DECLARE @items TABLE (
	product_key INT,
	upc CHAR(13),
	delete_date_key INT
)
INSERT INTO @items SELECT DISTINCT
	p.product_key,
	p.upc,
	p.delete_date_key
FROM  
	product_dim p
INNER JOIN department_dim d ON
	d.department_key = p.department_key
	AND d.major_grouping = @majorGrouping
WHERE
	p.product_type_code in ('0', '4', '5', '7')

IF @activeItemsOnly = 1 BEGIN
	-- don't report on deleted items 
	DELETE FROM @items WHERE delete_date_key <> 19000101
END

SELECT
	i.product_key
	,s.store_key
	,NULL AS sku
	,i.delete_date_key
INTO
	#temp_item_store
FROM
	@items i
CROSS JOIN 
	@stores s
SET NOCOUNT OFF
EXEC s3_dw_item_set_sales2 @startDateKey, @endDateKey, @minSalesQuantity, @maxSalesQuantity, @excludePosValidNoItems, @rankLimit
";
            db.Execute(sqlCode);

            // Same steps as above, but products are chosen by a single department_key on
            // product_dim, with no join to department_dim.
            sqlCode = @"
CREATE     PROCEDURE [dbo].[s3_dw_sales_recap_by_department]
	@departmentKey INT,
	@startDateKey INT,
	@endDateKey INT,
	@storeKey INT = NULL,
	@minSalesQuantity INT = 1,
	@maxSalesQuantity INT = NULL,
	@activeItemsOnly BIT = 1,
	@excludePosValidNoItems BIT = 0,
	@rankLimit INT = 0

AS

SET NOCOUNT ON

-- get stores to report on
DECLARE @stores TABLE (
	store_key INT
)
IF @storeKey IS NOT NULL BEGIN
	INSERT INTO @stores values (@storeKey)
END ELSE BEGIN
	INSERT INTO @stores SELECT store_key FROM store_dim
END

-- get items to report on
DECLARE @items TABLE (
	product_key INT,
	upc CHAR(13),
	delete_date_key INT
)
INSERT INTO @items SELECT DISTINCT
	p.product_key,
	p.upc,
	p.delete_date_key
FROM  
	product_dim p

WHERE
	department_key = @departmentKey
	AND p.product_type_code in ('0', '4', '5', '7')

IF @activeItemsOnly = 1 BEGIN
	-- don't report on deleted items 
	DELETE FROM @items WHERE delete_date_key <> 19000101
END

SELECT
	i.product_key
	,s.store_key
	,NULL AS sku
	,i.delete_date_key
INTO
	#temp_item_store
FROM
	@items i
CROSS JOIN 
	@stores s
SET NOCOUNT OFF
EXEC s3_dw_item_set_sales2 @startDateKey, @endDateKey, @minSalesQuantity, @maxSalesQuantity, @excludePosValidNoItems, @rankLimit
";
            db.Execute(sqlCode);
        }
    }
}
