/*
 * Adds a DW-module migration whose Up step redefines the stored procedure s3_dw_item_set_sales2 by
 * running one ALTER PROCEDURE batch. The procedure sums daily sales per product and store over a
 * date-key range. It first seeds a zero row for every item-store pair so items with no sales still
 * appear, then overlays the real sums. Quantity limits and ranking use each product's total across
 * all reported stores, so a product is kept or dropped in every store together. It returns one row
 * per surviving product and store, with per-store percentage shares, unit price, unit cost and
 * gross margin.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.DW
{
    /// <summary>
    /// The Tag text describes the change, and the DW module name keeps this migration grouped apart
    /// from the CS migrations.
    /// </summary>
    [MigrationExport(ModuleName = "DW", Tag = "Item Movement:  Aggregate qty sold restrictions across ALL stores being reported on")]
    internal class Migration92 : IMigration
    {
        /// <summary>
        /// The batch uses ALTER rather than CREATE, so the procedure must already exist in the
        /// target database or the migration fails. Only an Up step is defined here.
        /// </summary>
        public void Up(IDatabase db)
        {
            // The procedure reads #temp_item_store but never creates it, so the caller must fill
            // that table in the same session. The min and max filters compare each product's
            // summed quantity: a product selling 4 in one store and 3 in another totals 7, and
            // @minSalesQuantity = 10 deletes both rows. Ranks come from the IDENTITY column,
            // filled in order of quantity and then dollars, both descending. @rankLimit = 5 keeps
            // ranks 1 to 5. With @rankLimit = -3 and a top rank of 10, ranks up to 7 are deleted,
            // which keeps ranks 8 to 10.
            string sql = @"
ALTER        PROCEDURE [dbo].[s3_dw_item_set_sales2]
	@startDateKey INT
	,@endDateKey INT
	,@minSalesQuantity DECIMAL(19,2) = NULL
	,@maxSalesQuantity DECIMAL(19,2) = NULL
	,@excludePosValidNoItems BIT = 0
	,@rankLimit INT = 0
AS

SET NOCOUNT ON 

DECLARE @innerStartDateKey INT
DECLARE @innerEndDateKey INT
SET @innerStartDateKey = @startDateKey
SEt @innerEndDateKey = @endDateKey
DECLARE @timeStr VARCHAR(1024)

CREATE TABLE #tempSales (
	product_key INT,
	store_key INT,
	sales_quantity DECIMAL(19,2),
	sales_dollar_amount DECIMAL(19,2),
	cost_dollar_amount DECIMAL(19,2),
	sales_dollar_amount_regular_retail DECIMAL(19,2),
	markdown_dollar_amount DECIMAL(19,2)
)


--SELECT 'getting sales', GETDATE()
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 21)
RAISERROR('[%s] getting sales',10,1, @timeStr) WITH NOWAIT
INSERT INTO #tempSales SELECT
	tis.product_key,
	tis.store_key,
	SUM(ds.sales_quantity) as sales_quantity,
	SUM(ds.sales_dollar_amount) as sales_dollar_amount,
	SUM(ds.cost_dollar_amount) as cost_dollar_amount,
	SUM(ds.sales_quantity * ds.regular_retail_unit_price) AS sales_dollar_amount_regular_retail,
	SUM(ds.markdown_dollar_amount) AS markdown_dollar_amount
FROM  
	#temp_item_store tis
INNER JOIN daily_sales_fact ds WITH (NOLOCK) ON
	tis.product_key = ds.product_key
	AND tis.store_key = ds.store_key
WHERE
	ds.trans_date_key between @innerStartDateKey and @innerEndDateKey
GROUP BY
	tis.product_key,
	tis.store_key

CREATE CLUSTERED INDEX PK_tempSales ON #tempSales(product_key, store_key)

-- @tempSalesFinal includes all items, even zero movers
CREATE TABLE #tempSalesFinal (
	product_key INT,
	store_key INT,
	sku VARCHAR(13),
	sales_quantity DECIMAL(19,2),
	sales_dollar_amount DECIMAL(19,2),
	cost_dollar_amount DECIMAL(19,2),
	sales_dollar_amount_regular_retail DECIMAL(19,2),
	markdown_dollar_amount DECIMAL(19,2)
)

--SELECT 'getting sales final', GETDATE()
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 21)
RAISERROR('[%s] insert tempSalesFinal',10,1, @timeStr) WITH NOWAIT
SELECT DISTINCT store_key INTO #temp_stores FROM #temp_item_store
INSERT #tempSalesFinal SELECT 
	tis.product_key,
	tis.store_key,
	tis.sku,
	0,
	0,
	0,
	0,
	0
FROM 
	#temp_item_store tis

CREATE CLUSTERED INDEX PK_tempSalesFinal ON #tempSalesFinal(product_key, store_key)

SET @timeStr = CONVERT(VARCHAR, GETDATE(), 21)
RAISERROR('[%s] update tempSalesFinal',10,1, @timeStr) WITH NOWAIT
UPDATE tsf SET
	tsf.sales_quantity = ts.sales_quantity,
	tsf.sales_dollar_amount = ts.sales_dollar_amount,
	tsf.cost_dollar_amount = ts.cost_dollar_amount,
	tsf.sales_dollar_amount_regular_retail = ts.sales_dollar_amount_regular_retail,
	tsf.markdown_dollar_amount = ts.markdown_dollar_amount
FROM #tempSalesFinal tsf
INNER JOIN #tempSales ts ON
	ts.store_key = tsf.store_key
	AND ts.product_key = tsf.product_key

-- remove zero-movers where required
-- aggregated company wide
DECLARE @qtyMovers TABLE(
	product_key INT NOT NULL
	,sales_quantity DECIMAL(19,2)
)

INSERT INTO @qtyMovers (product_key, sales_quantity)
SELECT tsf.product_key, SUM(tsf.sales_quantity) FROM #tempSalesFinal tsf GROUP BY tsf.product_key

SET @timeStr = CONVERT(VARCHAR, GETDATE(), 21)
RAISERROR('[%s] remove items by qty',10,1, @timeStr) WITH NOWAIT
IF @minSalesQuantity IS NOT NULL BEGIN
	DELETE tsf 
	FROM #tempSalesFinal tsf
	INNER JOIN @qtyMovers q ON
		q.product_key = tsf.product_key
		AND q.sales_quantity < @minSalesQuantity
END
IF @maxSalesQuantity IS NOT NULL BEGIN
	DELETE tsf
	FROM #tempSalesFinal tsf
	INNER JOIN @qtyMovers q ON
		q.product_key = tsf.product_key
		AND q.sales_quantity > @maxSalesQuantity
END

-- calculate rank
DECLARE @rankTable TABLE (
	product_key INT NOT NULL,
	sales_quantity DECIMAL(19,2),
	sales_quantity_rank INT IDENTITY(1,1)
	PRIMARY KEY CLUSTERED (product_key)
)
INSERT INTO @rankTable (product_key, sales_quantity) SELECT
	tsf.product_key
	,SUM(tsf.sales_quantity)
FROM
	#tempSalesFinal tsf
GROUP BY 
	tsf.product_key
ORDER BY 
	SUM(tsf.sales_quantity) DESC
	,SUM(sales_dollar_amount) DESC

-- if @rankLimit <> 0, remove rows from @rankTable to only 
-- requested ranks are returned: 
-- @rankLimit > 0 return top 'N'
-- @rankLimit < 0 retun bottom 'N'
IF @rankLimit > 0 BEGIN
	DELETE FROM @rankTable WHERE sales_quantity_rank > @rankLimit
END
IF @rankLimit < 0 BEGIN
	DECLARE @maxRank INT
	SELECT @maxRank = MAX(sales_quantity_rank) FROM @rankTable
	DELETE FROM @rankTable WHERE sales_quantity_rank <= @maxRank + @rankLimit
END

-- get totals by store ahead of time so that % of totals
-- can easily be calculated in SQL ahead of time
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 21)
RAISERROR('[%s] populate storeTotals',10,1, @timeStr) WITH NOWAIT
DECLARE @storeTotals TABLE (
	store_key INT,
	sales_quantity_total DECIMAL(19,2),
	sales_dollar_amount_total DECIMAL(19,2)
)
INSERT @storeTotals SELECT
	store_key,
	SUM(sales_quantity),
	SUM(sales_dollar_amount)
FROM 
	#tempSalesFinal
GROUP BY 
	store_key


SET NOCOUNT OFF

SET @timeStr = CONVERT(VARCHAR, GETDATE(), 21)
RAISERROR('[%s] final select',10,1, @timeStr) WITH NOWAIT
SELECT 
	tsf.store_key,
	sd.short_name,
	p.upc,
	RTRIM(LTRIM(p.brand_name)) AS brand_name,
	RTRIM(LTRIM(p.item_description)) AS item_description,
	p.product_size,
	p.unit_of_measure,
	p.subdepartment_key,
	p.subdepartment_name,
	da1.calendar_date AS create_date,
	da2.calendar_date AS delete_date,
	p.fc_class,
	p.fc_subcategory,
	ISNULL(tsf.sales_quantity,0) AS sales_quantity,
	r.sales_quantity_rank,
	CASE
		WHEN t.sales_quantity_total <> 0 THEN
			ISNULL(CAST(tsf.sales_quantity / t.sales_quantity_total * 100 AS DECIMAL(19,2)),0) 
		ELSE 0
	END AS sales_quantity_pct_total,
	ISNULL(tsf.sales_dollar_amount,0) AS sales_dollar_amount,
	ISNULL(
		CAST(
			CASE
				WHEN t.sales_dollar_amount_total <> 0 THEN
					tsf.sales_dollar_amount / t.sales_dollar_amount_total * 100
				ELSE 0
			END
			AS DECIMAL(19,2)),
		0) AS sales_dollar_pct_total,    
	ISNULL(tsf.cost_dollar_amount,0) AS cost_dollar_amount,
	CASE
		WHEN tsf.sales_quantity > 0 THEN
			CAST(tsf.sales_dollar_amount / tsf.sales_quantity AS DECIMAL(19,2))
		ELSE 0
	END AS unit_price,
	CASE
		WHEN tsf.sales_quantity > 0 THEN
			CAST(tsf.cost_dollar_amount / tsf.sales_quantity AS DECIMAL(19,2))
		ELSE 0
	END AS unit_cost, 
	CASE
		WHEN sales_dollar_amount > 0 THEN
			CAST((sales_dollar_amount - cost_dollar_amount) / sales_dollar_amount * 100 AS DECIMAL(19,2)) 
		ELSE 0
	END AS gross
	,RTRIM(LTRIM(p.upc)) + ' ' + RTRIM(LTRIM(p.brand_name)) + ' ' + RTRIM(LTRIM(p.item_description)) + ' ' + RTRIM(LTRIM(p.product_size)) + p.unit_of_measure AS long_item_descr
	,RTRIM(LTRIM(RIGHT(sp.sku,7))) AS sku
	,ps.pos_valid_flag AS PosValid
	,tsf.sales_dollar_amount_regular_retail
	,tsf.markdown_dollar_amount
FROM 
	#tempSalesFinal tsf WITH (NOLOCK)
INNER JOIN product_dim p WITH (NOLOCK) ON
	p.product_key = tsf.product_key
INNER JOIN @storeTotals t ON
	t.store_key = tsf.store_key
INNER JOIN store_dim sd WITH (NOLOCK) ON
	sd.store_key = tsf.store_key
INNER JOIN product_store_dim ps WITH (NOLOCK) ON
	ps.product_key = tsf.product_key
	AND ps.store_key = tsf.store_key
	AND (@excludePosValidNoItems = 0 OR ps.pos_valid_flag = 1)
INNER JOIN supplier_dim supp WITH (NOLOCK) ON
	supp.supplier_key = ps.primary_vendor_key
INNER JOIN supplier_product_dim sp WITH (NOLOCK) ON
	sp.product_key = ps.product_key
	AND sp.supplier_key = supp.supplier_key
INNER JOIN date_dim da1 ON
	da1.date_key = p.create_date_key
INNER JOIN date_dim da2 ON
	da2.date_key = p.delete_date_key
INNER JOIN @rankTable r ON
	r.product_key = tsf.product_key

SET @timeStr = CONVERT(VARCHAR, GETDATE(), 21)
RAISERROR('[%s] done',10,1, @timeStr) WITH NOWAIT
";
            // Percentages divide by the store's own totals: 5 units out of a store's 50 gives
            // 10.00, and a zero total yields 0 instead of a divide error. Gross is (sales minus
            // cost) over sales times 100, so 100 sold at cost 60 gives 40.00. RAISERROR at
            // severity 10 WITH NOWAIT sends timestamped progress messages straight away. The final
            // inner joins drop any row that lacks product, store, vendor, supplier-product, date
            // or rank records. When @excludePosValidNoItems is 1, they also drop rows whose
            // pos_valid_flag is not 1.
            db.Execute(sql);
        }
    }
}
