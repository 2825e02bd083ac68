/*
 * Redefines a sales recap procedure that builds the product and store set for a session and hands
 * the work to s3_dw_item_set_sales2. The product type filter now admits code '6' alongside 0, 4, 5
 * and 7.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="s3_dw_sales_recap_by_session: include store coupons (product_type_code=6)")]
    class Migration78 : IMigration {

        public void Up(IDatabase db) 
        {
			// Products come from the product_list rows for @sessionKey, and those rows are then
			// deleted, so a second call with the same key finds no items. With @activeItemsOnly =
			// 1, items whose delete_date_key is not 19000101 are removed. Each remaining item is
			// paired with each chosen store in #temp_item_store. A temp table created here is
			// visible to the procedure called at the end.
			string sql = @"ALTER        PROCEDURE [dbo].[s3_dw_sales_recap_by_session]
	@sessionKey CHAR(50),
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

-- get items to report on
DECLARE @items TABLE (
	product_key INT,
	upc CHAR(13),
	delete_date_key INT
)

-- get stores to report on
DECLARE @stores TABLE (
	store_key INT
)
IF @storeKey IS NOT NULL BEGIN
	INSERT INTO @stores values (@storeKey)
END ELSE BEGIN
	INSERT INTO @stores SELECT store_key FROM store_dim
END
	
INSERT INTO @items SELECT
	p.product_key,
	p.upc,
	p.delete_date_key
FROM  
	product_list pl
INNER JOIN product_dim p WITH (INDEX=0) ON
	p.upc = pl.upc
WHERE
	pl.session_key = @sessionKey
	AND p.product_type_code in ('0', '4', '5', '6', '7')

IF @activeItemsOnly = 1 BEGIN
	-- don't report on deleted items 
	DELETE FROM @items WHERE delete_date_key <> 19000101
END

-- cleanup items for this session key
DELETE FROM product_list WHERE session_key = @sessionKey


-- SELECT * into #temp_items FROM @items
-- SELECT * into #temp_stores FROM @stores
-- SET NOCOUNT OFF
-- EXEC s3_dw_item_set_sales @startDateKey, @endDateKey, @minSalesQuantity, @maxSalesQuantity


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
            db.Execute(sql);
        } 
    }
}
