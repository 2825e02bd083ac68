/*
 * Adds three stored procedures that report one major grouping's sales for a sales week from
 * daily_group_sales joined to daily_group_counts and date_dim. The first returns one row per day
 * with summed sales, customers and items plus averages. The second calls the first three times to
 * return three result sets for one week's history. The third returns rows per day and per store.
 * Each limits stores to the given store, or all stores, or stores whose opening_date_key is on or
 * before @sameStoresDateKey.
 */
using MigSharp;
using System.ComponentModel.Composition;

namespace DbUpdate.DW
{
    [MigrationExport(ModuleName = "DW", Tag = "create procedures to run SalesByStore by Major Dept Groupings [Get_department_sales_store_deptgroup, Get_department_sales_store_deptgroup_multi, SelectStoreBreakdownByGroup]")]
    class Migration91 : IMigration
    {
        public void Up(IDatabase db)
        {
            // A given @storeKey overrides @sameStoresDateKey. A date key of NULL or 0 means all
            // stores. Days with no matching sales and counts rows are missing from the result
            // because every join is an inner join. The averages start at 0 and are divided only
            // where the count is non-zero, so an empty day stays 0; for example, 1000 in sales
            // over 250 items gives 4. The distro column is set to 100 on every row, and
            // group_sales_dollar_amount repeats the same sum.
            string sqlCode = @"
CREATE PROCEDURE [dbo].[Get_department_sales_store_deptgroup]
    @salesWeek INT,
    @salesYear INT,
    @storeKey INT = NULL,
    @majorGrouping VARCHAR(255),
	@sameStoresDateKey INT = NULL
AS

SET NOCOUNT ON

DECLARE @stores TABLE (store_key INT)
IF @storeKey IS NULL BEGIN
	IF @sameStoresDateKey IS NULL OR @sameStoresDateKey = 0 BEGIN
	    INSERT @stores SELECT store_key FROM store_dim
	END ELSE BEGIN
	    INSERT @stores SELECT store_key FROM store_dim WHERE opening_date_key <= @sameStoresDateKey
	END
END ELSE BEGIN
    INSERT @stores SELECT @storeKey
END

SET NOCOUNT ON
SELECT
	da.date_key
	,RTRIM(da.day_of_week) + ' ' + RTRIM(da.date_month_text) as date_text
	,RTRIM(da.day_of_week) AS day_of_week
	,da.day_in_sales_week
    ,ISNULL(SUM(sales_dollar_amount),0) AS sales_dollar_amount
    ,ISNULL(SUM(c.customer_count),0) AS customer_count
    ,ISNULL(SUM(c.item_count),0) AS item_count
	,CONVERT(DECIMAL(18,2), 0) AS avg_item_price
	,CONVERT(DECIMAL(18,2), 0) AS avg_customer_sale
	,CONVERT(DECIMAL(18,2), 100) AS distro
	,ISNULL(SUM(sales_dollar_amount),0) AS group_sales_dollar_amount
INTO
	#temp
FROM
    daily_group_sales s
INNER JOIN date_dim da ON
    da.date_key = s.tlog_date_key
INNER JOIN daily_group_counts c ON
	c.store_key = s.store_key
	AND c.tlog_file_key = s.tlog_file_key
	AND c.major_grouping = @majorGrouping
INNER JOIN @stores stores ON
	stores.store_key = s.store_key
WHERE
    da.sales_year = @salesYear
    AND da.sales_week = @salesWeek
    AND s.major_grouping = @majorGrouping
GROUP BY
	da.date_key
	,RTRIM(da.day_of_week) + ' ' + RTRIM(da.date_month_text)
	,RTRIM(da.day_of_week) 
	,da.day_in_sales_week
ORDER BY 
    da.date_key

UPDATE #temp SET avg_item_price = sales_dollar_amount / item_count WHERE item_count <> 0
UPDATE #temp SET avg_customer_sale = sales_dollar_amount / customer_count WHERE customer_count <> 0

SET NOCOUNT OFF
SELECT * FROM #temp
";
            db.Execute(sqlCode);

            // The week number comes from absolute_week, so subtracting 52 stays correct across
            // year ends; an @absWeek of 300 looks up weeks 196 and 248. The result sets come back
            // oldest first and the given week last. If no date_dim row matches a lookup, the
            // SELECT leaves @year and @week as they were. On the first lookup they are then still
            // NULL.
            sqlCode = @"
CREATE PROCEDURE [dbo].[Get_department_sales_store_deptgroup_multi]
    @salesWeek INT,
    @salesYear INT,
    @majorGrouping VARCHAR(255),
    @storeKey INT = NULL,
	@sameStoresDateKey INT = NULL
AS

-- find the absolute_week for the passed @salesWeek and @salesYear
DECLARE @year INT
DECLARE @week INT
DECLARE @absWeek INT
SELECT @absWeek = absolute_week FROM date_dim WHERE sales_week = @salesWeek AND sales_year = @salesyear

-- 104 weeks ago
SELECT @year = sales_year, @week = sales_week FROM date_dim WHERE absolute_week = @absWeek-52-52
EXEC Get_department_sales_store_deptgroup @week, @year, @storeKey, @majorGrouping, @sameStoresDateKey

-- 52 weeks ago
SELECT @year = sales_year, @week = sales_week FROM date_dim WHERE absolute_week = @absWeek-52
EXEC Get_department_sales_store_deptgroup @week, @year, @storeKey, @majorGrouping, @sameStoresDateKey

-- specified week
EXEC Get_department_sales_store_deptgroup @salesWeek, @salesYear, @storeKey, @majorGrouping, @sameStoresDateKey
";
            // This procedure calls Get_department_sales_store_deptgroup, which is created just
            // above, so the two statements must stay in this order.
            db.Execute(sqlCode);

            // This procedure returns two result sets with the same filter and order, date then
            // store. The second adds date_key. The CASE expressions return 0 when a day's item or
            // customer count is 0 instead of dividing by zero. Store selection checks @storeKey
            // first, then treats a @sameStoresDateKey of NULL or 0 as all stores.
            sqlCode = @"
CREATE PROCEDURE [dbo].[SelectStoreBreakdownByGroup]
    @majorGrouping VARCHAR(255),
    @salesYear INT,
    @salesWeek INT,
	@storeKey INT = NULL,
	@sameStoresDateKey INT = NULL

AS

SET NOCOUNT ON

DECLARE @stores TABLE (store_key INT)
IF @storeKey IS NOT NULL BEGIN
	INSERT INTO @stores SELECT @storeKey
END ELSE BEGIN
	IF @sameStoresDateKey IS NULL OR @sameStoresDateKey = 0 BEGIN
	    INSERT @stores SELECT store_key FROM store_dim
	END ELSE BEGIN
	    INSERT @stores SELECT store_key FROM store_dim WHERE opening_date_key <= @sameStoresDateKey
	END
END


SET NOCOUNT OFF

SELECT
    RTRIM(LTRIM(da.date_month_text)) as column_name
	,RTRIM(LTRIM(da.day_of_week)) as day_of_week
	,da.day_in_sales_week
    ,s.store_key
    ,sales_dollar_amount
    ,c.item_count
    ,c.customer_count
    ,CASE 
        WHEN c.item_count = 0 THEN 0
        ELSE sales_dollar_amount / item_count
    END AS avg_item_price
    ,CASE
        WHEN c.customer_count=0 THEN 0
        ELSE sales_dollar_amount / customer_count
    END AS avg_customer_sale
FROM
    daily_group_sales s
INNER JOIN date_dim da ON
    da.date_key = s.tlog_date_key
INNER JOIN daily_group_counts c ON
	c.store_key = s.store_key
	AND c.tlog_file_key = s.tlog_file_key
	AND c.major_grouping = @majorGrouping
INNER JOIN @stores stores ON
	stores.store_key = s.store_key
WHERE
    da.sales_year = @salesYear
    AND da.sales_week = @salesWeek
    AND s.major_grouping = @majorGrouping
ORDER BY 
    da.date_key,
    s.store_key

SELECT
    RTRIM(LTRIM(da.date_month_text)) as column_name
	,RTRIM(LTRIM(da.day_of_week)) as day_of_week
	,da.day_in_sales_week
    ,s.store_key
    ,da.date_key
    ,sales_dollar_amount
    ,c.item_count
    ,c.customer_count
    ,CASE 
        WHEN c.item_count = 0 THEN 0
        ELSE sales_dollar_amount / item_count
    END AS avg_item_price
    ,CASE
        WHEN c.customer_count=0 THEN 0
        ELSE sales_dollar_amount / customer_count
    END AS avg_customer_sale
FROM
    daily_group_sales s
INNER JOIN date_dim da ON
    da.date_key = s.tlog_date_key
INNER JOIN daily_group_counts c ON
	c.store_key = s.store_key
	AND c.tlog_file_key = s.tlog_file_key
	AND c.major_grouping = @majorGrouping
INNER JOIN @stores stores ON
	stores.store_key = s.store_key
WHERE
    da.sales_year = @salesYear
    AND da.sales_week = @salesWeek
    AND s.major_grouping = @majorGrouping
ORDER BY 
    da.date_key,
    s.store_key

SET NOCOUNT ON
";
            db.Execute(sqlCode);
        }
    }
}
