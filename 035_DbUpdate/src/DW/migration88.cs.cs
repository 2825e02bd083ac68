/*
 * Redefines the procedure that returns an item's sales amount for one store and date, so that it
 * yields a row with amount 0 when the item sold nothing that day.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="s3_adjustment_get_item_sales:  Return a 0.00 record if no data found for dept key plu item")]
    class Migration88 : IMigration {

        public void Up(IDatabase db) 
        {
			// date_dim drives the query and sales are left joined to it, so a date with no
			// matching sale gives sales_dollar_amount 0. If the UPC has no product_dim row,
			// @productKey stays NULL. If no tlog_history row exists for the store and date,
			// @tlogFileKey becomes 0. In either case the WHERE returns no rows at all.
			string sql = @"
ALTER    PROCEDURE [dbo].[s3_adjustment_get_item_sales]
	@upc CHAR(13),
	@date INT,
	@store SMALLINT
AS

SET NOCOUNT ON

DECLARE @tlogFileKey INT
SELECT @tlogFileKey = tlog_File_key FROM tlog_history WHERE tlog_date_key = @date and store_key = @store
IF @tlogFileKey IS NULL BEGIN
	SELECT @tlogFileKey = 0
END

DECLARE @productKey INT
SELECT @productKey = product_key FROM product_dim WHERE upc = @upc

SET NOCOUNT OFF
--SELECT 
--	sales.sales_dollar_amount,
--	sales.trans_date_key,
--	dd.calendar_date
--FROM 
--	daily_sales_fact sales
--INNER JOIN date_dim AS dd ON
--	dd.date_key = sales.trans_date_key
--WHERE
--	sales.product_key = @productKey
--	and sales.tlog_file_key = @tlogFileKey
--	and sales.store_key = @store

--Return 0.00 record if nothing found
SELECT 
	ISNULL(sales.sales_dollar_amount,0) AS sales_dollar_amount,
	dd.date_key AS trans_date_key,
	dd.calendar_date
FROM date_dim AS dd 
LEFT JOIN daily_sales_fact AS sales ON
	dd.date_key = sales.trans_date_key
	AND sales.product_key = @productKey
	AND sales.tlog_file_key = @tlogFileKey
	AND sales.store_key = @store
WHERE 
    dd.date_key = @date
    AND @productKey IS NOT NULL
    AND @tlogFileKey <> 0
";
            db.Execute(sql);
        } 
    }
}
