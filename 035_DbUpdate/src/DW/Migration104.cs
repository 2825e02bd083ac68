/*
 * Redefines s3_dw_sales_recap_by_session so the movement report covers whatever products a session
 * put in product_list. The procedure builds an item-by-store set in #temp_item_store and then
 * calls s3_dw_item_set_sales2, which reads that temp table.
 */
using MigSharp;

namespace DbUpdate.DW
{
	[MigSharp.MigrationExport(ModuleName = "DW", Tag = "Item Movement report on any product type")]
	internal class Migration104 : IMigration
	{
		public void Up(IDatabase db)
		{
			// A null @storeKey crosses every listed item with every store_dim row. When
			// @activeItemsOnly is 1, items whose delete_date_key is not 19000101 are dropped. The
			// session's product_list rows are deleted before the report runs, so a second call
			// with the same key finds no items.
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

IF @activeItemsOnly = 1 BEGIN
	-- don't report on deleted items 
	DELETE FROM @items WHERE delete_date_key <> 19000101
END

-- cleanup items for this session key
DELETE FROM product_list WHERE session_key = @sessionKey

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
