/*
 * Redefines a procedure that returns weekly sales totals for one UPC and store over the last
 * @howManyWeeks sales weeks. It returns one row per week, including weeks with no sales.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="ItemSales_SelectByUpcStoreNumberOfWeeksRollupByWeek: where clause tweak")]
    class Migration86 : IMigration {

        public void Up(IDatabase db) 
        {
			// The window starts at absolute week @absWeek - @howManyWeeks + 1. With current week
			// 500 and 4 weeks, it covers weeks 497 to 500, and sales are read from the first
			// date_key of week 497 through today. Totals are grouped into #temp and then right
			// joined to the first day of each sales week in date_dim. As a result, a week without
			// sales still appears, with NULL amounts and NULL store_key.
			string sql = @"
ALTER PROCEDURE [dbo].[ItemSales_SelectByUpcStoreNumberOfWeeksRollupByWeek]
	@upc CHAR(13)
	,@storeKey SMALLINT
	,@howManyWeeks INT
AS

DECLARE @currYear INT
DECLARE @currWeek INT
DECLARE @absWeek INT
SELECT @currYear = sales_year, @currWeek = sales_week, @absWeek = absolute_week FROM date_dim WHERE date_key = dbo.fn_DateToDateKey(GETDATE())

DECLARE @minAbsWeek INT
SET @minAbsWeek = @absWeek - @howManyWeeks + 1

DECLARE @minDate INT
DECLARE @maxDate INT
SELECT @minDate = MIN(date_key) FROM date_dim WHERE absolute_week = @minAbsWeek
SELECT @maxDate = dbo.fn_DateToDateKey(GETDATE())

SELECT 
	da.sales_year
	,da.sales_week
	,ds.store_key
	,SUM(ds.sales_quantity) AS sales_quantity
	,SUM(ds.sales_dollar_amount) AS sales_dollar_amount
	,SUM(ds.cost_dollar_amount) AS cost_dollar_amount
	,SUM(ds.markdown_dollar_amount) AS markdown_dollar_amount
INTO
	#temp
FROM
	daily_sales_fact ds WITH (NOLOCK)
INNER JOIN date_dim da WITH (NOLOCK) ON
	da.date_key = ds.trans_date_key
INNER JOIN product_dim p WITH (NOLOCK) ON
	p.product_key = ds.product_key
	AND p.upc = @upc
WHERE
	store_key = @storeKey
	AND da.absolute_week >= @minAbsWeek
	AND ds.trans_date_key BETWEEN @minDate AND @maxDate
GROUP BY
	da.sales_year
	,da.sales_week
	,ds.store_key

SELECT
	da.sales_year
	,da.sales_week
	,da.calendar_date AS week_start_date
	,t.store_key
	,t.sales_quantity
	,t.sales_dollar_amount
	,t.cost_dollar_amount
	,t.markdown_dollar_amount
FROM
	#temp t
RIGHT OUTER JOIN date_dim da ON
	t.sales_year = da.sales_year
	AND t.sales_week = da.sales_week
WHERE
	da.absolute_week >= @minAbsWeek
	AND da.day_in_sales_week = 1	
	AND da.absolute_week <= @absWeek
	AND da.sales_year <= @currYear
ORDER BY
	da.sales_year
	,da.sales_week
";
            db.Execute(sql);
        } 
    }
}
