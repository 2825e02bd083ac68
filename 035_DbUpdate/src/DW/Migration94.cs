/*
 * Redefines four stored procedures in the DW database. Up sends each ALTER PROCEDURE text through
 * IDatabase.Execute in turn. InventorySelectDepartmentSummaryByBatchType and
 * Product_SelectSparseCostHistory only read and return result sets. s3_dw_item_set_sales2 also
 * only reads, ranking item sales, and relies on the calling session having created and filled
 * #temp_item_store. s3_dw_update_tlog_costs writes pricing, markdown and cost into the
 * daily_sales_fact rows of one tlog file. It uses tlog_temp_costs as scratch space, truncating it
 * on every run, and gives rows still at zero cost a cost derived from the default markup, with
 * assumed_cost_flag set.
 */
using System.Linq;
using MigSharp;


namespace DbUpdate.DW
{
    /// <summary>
    /// MigrationExport makes this IMigration visible to MigSharp, and ModuleName "DW" files it
    /// under the DW module's migrations. Only IMigration is implemented, so there is no Down step
    /// to undo these procedure changes.
    /// </summary>
    [MigrationExport(ModuleName = "DW", Tag = "updated sprocs for no daily_store_item_fact_xxx tables")]
    class Migration94 : IMigration
    {
        public void Up(IDatabase db)
        {
            // query analyzer: InventorySelectDepartmentSummaryByBatchType
            db.Execute(@"
ALTER PROCEDURE [dbo].[InventorySelectDepartmentSummaryByBatchType]
	@week INT,
	@year INT,
	@storeKey INT,
	@batchDescription VARCHAR(50),
	@dateOffset INT = 0,
	@endWeek INT = NULL,
	@endYear INT = NULL
AS

DECLARE @stores TABLE (
	store_key INT NOT NULL
)

IF @endWeek IS NULL SET @endWeek = @week
IF @endYear IS NULL SET @endYear = @year

DECLARE @startDateKey INT
DECLARE @endDateKey INT

SELECT @startDateKey = MIN(da.date_key) FROM date_dim AS da WHERE da.sales_week = @week AND da.sales_year = @year
SELECT @endDateKey = MAX(da.date_key) FROM date_dim AS da WHERE da.sales_week = @endWeek AND da.sales_year = @endYear

IF @storeKey IS NOT NULL BEGIN
	INSERT INTO @stores VALUES (@storeKey)
END ELSE BEGIN
	INSERT INTO @stores SELECT store_key FROM store_dim
END

-- get the raw inventory data for the dates we are dealing with
SELECT 
	s.store_key
	,da.date_key
	,p.product_key
	,ISNULL(SUM(ibi.Qty), 0) as quantity
 	,CONVERT(DECIMAL(19,4), 0) AS unit_price
 	,CONVERT(DECIMAL(19,4), 0) AS unit_cost
INTO 
	#temp_inv
FROM
	BatchItem ibi
INNER JOIN Batch ib ON
	ib.BatchId = ibi.BatchId
	AND ib.StoreId = ibi.StoreId
	AND ib.ShortDescription = @batchDescription
INNER JOIN @stores s ON
	s.store_key = ib.storeid
INNER JOIN date_dim da ON
	da.calendar_date = CONVERT(VARCHAR, DATEADD(dd, @DateOffset, ib.ClosedDateTime), 101)
	AND da.date_key BETWEEN @startDateKey AND @endDateKey
INNER JOIN product_dim p ON
	p.upc = ibi.upc
GROUP BY
	s.store_key
	,da.date_key
	,p.product_key

-- now get the 'Opposing' data, and flip the qty to negative
DECLARE @balancingBatchDescr VARCHAR(50)
SELECT @balancingBatchDescr = BalancingBatchShortDescription FROM raw_BatchDescriptionMaster
WHERE ShortDescription = @batchDescription
IF @balancingBatchDescr IS NOT NULL BEGIN
	INSERT INTO 
		#temp_inv
	SELECT 
		s.store_key,
		da.date_key,
		p.product_key,
		ISNULL(SUM(ibi.Qty) * -1, 0) as quantity,
	 	CONVERT(DECIMAL(19,4), 0) AS unit_price,
	 	CONVERT(DECIMAL(19,4), 0) AS unit_cost
	FROM
		BatchItem ibi
	INNER JOIN Batch ib ON
		ib.BatchId = ibi.BatchId
		AND ib.StoreId = ibi.StoreId
		AND ib.ShortDescription = @balancingBatchDescr
	INNER JOIN @stores s ON
		s.store_key = ib.storeid
	INNER JOIN date_dim da ON
		da.calendar_date = CONVERT(VARCHAR, DATEADD(dd, @DateOffset, ib.ClosedDateTime), 101)
		AND da.date_key BETWEEN @startDateKey AND @endDateKey
	INNER JOIN product_dim p ON
		p.upc = ibi.upc
	GROUP BY
		s.store_key
		,da.date_key
		,p.product_key
END

-- pull in price & cost
UPDATE t SET 
 	unit_price = (
 			SELECT TOP 1 lowest_unit_price
 			FROM product_store_dim_history h
 			WHERE h.audit_date_key <= t.date_key AND h.product_key = t.product_key AND h.store_key = t.store_key
 			ORDER BY h.audit_date_key DESC)
 	,unit_cost = (
 			SELECT TOP 1 extended_unit_cost
 			FROM product_store_dim_history h
 			INNER JOIN supplier_product_dim_history sph ON
 				sph.audit_date_key <= t.date_key AND sph.product_key = t.product_key AND sph.supplier_key = h.primary_vendor_key
 			WHERE h.audit_date_key <= t.date_key AND h.product_key = t.product_key AND h.store_key = t.store_key
 			ORDER BY sph.audit_date_key DESC)
FROM 
	#temp_inv t



-- get a list of the subdepts were have to deal with
SELECT DISTINCT 
	subdepartment_key
INTO 
	#temp_subdepts
FROM 
	product_dim p
INNER JOIN #temp_inv t ON
	t.product_key = p.product_key

-- get a lit of all departments we are dealing with
SELECT DISTINCT
	department_key
INTO
	#temp_depts
FROM
	#temp_subdepts
INNER JOIN subdepartment_dim sd ON
	sd.subdepartment_key = #temp_subdepts.subdepartment_key

-- add the subdepartments back to #temp_subdepts that are not already there
INSERT INTO #temp_subdepts SELECT
	sd.subdepartment_key
FROM
	subdepartment_dim sd
WHERE
	sd.department_key IN (SELECT DISTINCT department_key FROM #temp_depts)
	AND sd.subdepartment_key NOT IN (SELECT subdepartment_key FROM #temp_subdepts)

-- get a matrix of all dates & departments & subdepartments
SELECT 
	da.date_key,
	tsd.subdepartment_key
INTO
	#temp_dates
FROM
	date_dim da
CROSS JOIN 
	#temp_subdepts tsd
WHERE
	da.date_key BETWEEN @startDateKey AND @endDateKey

SELECT
	s.store_key
	,td.date_key
	,da.sales_week
	,da.sales_year
	,sd.department_key
	,sd.subdepartment_key
	,CONVERT(DECIMAL(19,4), 0) AS quantity
	,CONVERT(DECIMAL(19,4), 0) AS value_at_retail
	,CONVERT(DECIMAL(19,4), 0) AS value_at_cost
	,CONVERT(DECIMAL(19,4), 0) AS subdept_sales
	,RIGHT('00' + CONVERT(VARCHAR, sd.subdepartment_key),2) + '-' + LTRIM(RTRIM(sd.subdepartment_name)) AS subdepartment_name
	,RIGHT('00' + CONVERT(VARCHAR, d.department_key),2) + '-' + LTRIM(RTRIM(d.department_name)) AS department_name
	,da.calendar_date
	,CONVERT(DECIMAL(19,4), 0) AS food_sales
	,CONVERT(DECIMAL(19,4), 0) AS dept_sales
INTO
	#temp_final
FROM
	#temp_dates td
INNER JOIN subdepartment_dim sd ON
	sd.subdepartment_key = td.subdepartment_key
INNER JOIN department_dim d ON
	d.department_key = sd.department_key	
INNER JOIN date_dim da ON
	da.date_key = td.date_key
CROSS JOIN @stores s

-- roll up value_at_retail & value_at_cost to subdepartments
SELECT
	store_key,
	date_key,
	subdepartment_key,
	SUM(unit_price * quantity) AS value_at_retail,
	SUM(unit_cost * quantity) AS value_at_cost
INTO
	#temp_values
FROM
	#temp_inv ti
INNER JOIN product_dim p ON
	p.product_key = ti.product_key
GROUP BY
	ti.store_key	
	,ti.date_key
	,p.subdepartment_key

UPDATE tf SET
	tf.value_at_retail = tv.value_at_retail,
	tf.value_at_cost = tv.value_at_cost
FROM
	#temp_final tf
INNER JOIN #temp_values tv ON
	tv.date_key = tf.date_key
	AND tv.store_key = tf.store_key
	AND tv.subdepartment_key = tf.subdepartment_key

-- pull in total subdepartment sales
UPDATE tf SET
	quantity = ISNULL((SELECT SUM(quantity) FROM #temp_inv ti INNER JOIN product_dim p ON p.product_key = ti.product_key WHERE ti.store_key = tf.store_key AND ti.date_key = tf.date_key AND p.subdepartment_key = tf.subdepartment_key), 0)
	,subdept_sales = (SELECT SUM(sales_dollar_amount) FROM daily_subdepartment_sales dss WHERE dss.subdepartment_key = tf.subdepartment_key AND dss.tlog_date_key = tf.date_key and dss.store_key = tf.store_key)
FROM
	#temp_final tf


-- all set!		
SELECT 
	tf.* 
	,sd.short_name
FROM 
	#temp_final tf
INNER JOIN store_dim sd ON
	sd.store_key = tf.store_key
ORDER BY
	date_key,
	department_key,
	subdepartment_key
");

			// Returns only the rows where a product's vendor or cost values differ from the row
			// before, at one store. Each #temp row pairs a date with the day before it
			// (psdh_date_key), and vendor and costs are looked up as of that prior day, with 0
			// when no history exists. The cursor walks rows in id order and deletes any row whose
			// checksum equals the previous row's. The first row is never deleted, and the prior
			// value advances even past deleted rows, so checksums A, A, B, B, A keep rows 1, 3 and
			// 5. Rows whose vendor key has no supplier_dim match drop out in the final join.
			db.Execute(@"
ALTER PROCEDURE [dbo].[Product_SelectSparseCostHistory]
	@upc CHAR(13)
	,@storeKey SMALLINT
	,@startDateKey INT
	,@endDateKey INT
AS

SET NOCOUNT ON
DECLARE @productKey INT
DECLARE @innerStoreKey SMALLINT
DECLARE @innerStartDateKey INT
DECLARE @innerEndDateKey INT


SET @innerStoreKey = @storeKey
SET @innerStartDateKey = @startDateKey
SET @innerEndDateKey = @endDateKey
SELECT @productKey = product_key FROM product_dim WHERE upc = @upc

SELECT
	id=IDENTITY(INT, 1, 1)
	,da.date_key
	,da2.date_key AS psdh_date_key
	,0 AS primary_vendor_key
	,0 AS spdh_audit_id
	,CAST(0 AS SMALLMONEY) AS base_unit_cost
	,CAST(0 AS SMALLMONEY) AS unit_allowance_amount
	,CAST(0 AS SMALLMONEY) AS scanback_amount
	,CAST(0 AS SMALLMONEY) AS extended_unit_cost
	,0 AS checksum
INTO
	#temp
FROM 
	date_dim da 
INNER JOIN date_dim da2 ON
	da2.absolute_day = da.absolute_day-1
WHERE
	da2.date_key BETWEEN @innerStartDateKey AND @innerEndDateKey

ALTER TABLE #temp ADD CONSTRAINT PK_temp PRIMARY KEY (id)

-- find primary vendor for every day
UPDATE #temp SET primary_vendor_key = ISNULL((

	SELECT TOP 1 

		primary_vendor_key 
	FROM 
		product_store_dim_history
	WHERE 
		product_key = @productKey
		AND store_key = @innerStoreKey 
		AND audit_date_key <= #temp.psdh_date_key 
	ORDER BY 
		audit_date_key DESC
	),0)

-- pull in pointer to supplier values for every day
UPDATE #temp SET spdh_audit_id = ISNULL((
	SELECT TOP 1 
		audit_id 
	FROM 
		supplier_product_dim_history 
	WHERE 
		product_key = @productKey 
		AND supplier_key = #temp.primary_vendor_key
		AND audit_date_key <= #temp.psdh_date_key 
	ORDER BY 
		audit_date_key DESC
	),0)

-- pull in daily values via spdh_audit_id	
UPDATE t SET
	t.base_unit_cost = spdh.base_unit_cost
	,t.unit_allowance_amount = spdh.unit_allowance_amount
	,t.scanback_amount = spdh.billback_amount
	,t.extended_unit_cost = spdh.extended_unit_cost
FROM
	#temp t

INNER JOIN supplier_product_dim_history spdh ON
	spdh.audit_id = t.spdh_audit_id

UPDATE #temp SET checksum = CHECKSUM(primary_vendor_key, base_unit_cost, unit_allowance_amount, scanback_amount, extended_unit_cost)
-- SELECT * FROM #temp ORDER BY id

DECLARE @dateKey INT
DECLARE @checksum INT
DECLARE @priorChecksum INT

DECLARE cur CURSOR FOR SELECT #temp.date_key, #temp.checksum FROM #temp ORDER BY id
OPEN cur  
FETCH NEXT FROM cur INTO @dateKey, @checksum

SET @priorChecksum = @checksum
FETCH NEXT FROM cur INTO @dateKey, @checksum

WHILE @@FETCH_STATUS = 0  
BEGIN  
	IF @checksum = @priorChecksum BEGIN
		DELETE FROM #temp WHERE CURRENT OF cur
	END
	SET @priorChecksum = @checksum
	FETCH NEXT FROM cur INTO @dateKey, @checksum
END  

CLOSE cur  
DEALLOCATE cur 

-- final results
SELECT
	d.calendar_date
	,s.supplier_id
	,s.supplier_Name
	,t.base_unit_cost
	,t.unit_allowance_amount
	,t.scanback_amount
	,t.extended_unit_cost
FROM #temp t 
INNER JOIN supplier_dim s ON
	s.supplier_key = t.primary_vendor_key
INNER JOIN date_dim d ON
	d.date_key = t.psdh_date_key
ORDER BY
	t.psdh_date_key desc
");

			// query analyzer: s3_dw_item_set_sales2
			db.Execute(@"
ALTER PROCEDURE [dbo].[s3_dw_item_set_sales2]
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
	WHERE tsf.sales_quantity >= 0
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
	p.department_key,
	RTRIM(LTRIM(p.department_name)) AS department_name,
	p.subdepartment_key,
	RTRIM(LTRIM(p.subdepartment_name)) AS subdepartment_name,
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
");

			// query analyzer: s3_dw_update_tlog_costs
			db.Execute(@"
ALTER PROCEDURE [dbo].[s3_dw_update_tlog_costs]
    @tlogFileKey INT
AS

DECLARE @timeStr VARCHAR(440)

-- find min/max dates of transactions for this tlog
-- specifying these date ranges when querying daily_sales_fact will
-- help the sql query optimizer to speed things up becuase that
-- is the partitioning column
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] find min/max dates ',10,1, @timeStr) WITH NOWAIT
DECLARE @minDateKey INT
DECLARE @maxDateKey INT
SELECT 
	@minDateKey = MIN(trans_date_key),
	@maxDateKey = MAX(trans_date_key)
FROM
	daily_sales_fact
WHERE	
	tlog_file_key = @tlogFileKey

-- figure out storekey - to be used later
DECLARE @storeKey INT
SELECT @storeKey = store_key FROM tlog_history WHERE tlog_file_key = @tlogFileKey

SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] populate tlog_temp_costs ',10,1, @timeStr) WITH NOWAIT
TRUNCATE TABLE tlog_temp_costs


INSERT tlog_temp_costs SELECT
    ds.tlog_file_key,
    ds.store_key,
    ds.trans_date_key,
    ds.product_key,
    0 as primary_vendor_key,
    0 as extended_unit_cost,
    0 as audit_date_key,
	0 as pricing_bucket_key,
	0 as regular_retail_unit_price,
	0 as psh_audit_id,
	0 as standard_unit_cost
FROM
    daily_sales_fact ds
WHERE
    ds.tlog_file_key = @tlogFileKey
	AND ds.trans_date_key between @minDateKey and @maxDateKey

-- find 'yesterday' date key, need this to find correct product_store_dim_history/supplier_product_dim_history records
DECLARE @yestDateKey INT
SELECT 
	@yestDateKey = da2.date_key
FROM
	tlog_history th 
INNER JOIN date_dim da ON
	da.date_key = th.tlog_date_key
INNER JOIN date_dim da2 ON
	da2.absolute_day = da.absolute_day-1
WHERE
	th.tlog_file_key = @tlogFileKey

SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] populate psh_audit_id ',10,1, @timeStr) WITH NOWAIT
UPDATE ttc SET
	--ttc.psh_audit_id = dsif.psdh_audit_id
	ttc.psh_audit_id = (SELECT TOP 1 audit_id FROM product_store_dim_history psdh WHERE psdh.store_key = @storeKey AND psdh.product_key = ttc.product_key AND psdh.audit_date_key <= @yestDateKey ORDER BY psdh.audit_date_key DESC, psdh.audit_id DESC)
FROM
	tlog_temp_costs ttc
--INNER JOIN tlog_history th WITH (NOLOCK) ON
--	th.tlog_file_key = ttc.tlog_file_key
--INNER JOIN daily_store_item_fact_archive dsif ON
--	dsif.store_key = ttc.store_key
--	AND dsif.product_key = ttc.product_key
--	AND dsif.date_key = th.tlog_date_key
--WHERE
--	dsif.store_key = @storeKey

SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] populate fields from product_store_dim_history ',10,1, @timeStr) WITH NOWAIT
UPDATE t SET
	t.primary_vendor_key = psh.primary_vendor_key,
	t.pricing_bucket_key = ISNULL(psh.pricing_bucket_key,0),
	t.regular_retail_unit_price = ISNULL(psh.normal_unit_price,0)
FROM 
	tlog_temp_costs t
INNER JOIN product_store_dim_history psh ON
	psh.audit_id = t.psh_audit_id

-- find cost for the primary vendor
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] populate costs ',10,1, @timeStr) WITH NOWAIT
UPDATE ttc SET
	extended_unit_cost = (SELECT TOP 1 extended_unit_cost FROM supplier_product_dim_history spdh WHERE 
		spdh.supplier_key = ttc.primary_vendor_key AND spdh.product_key = ttc.product_key AND spdh.audit_date_key <= @yestDateKey ORDER BY spdh.audit_date_key DESC, spdh.audit_id DESC)
	,base_unit_cost = (SELECT TOP 1 base_unit_cost FROM supplier_product_dim_history spdh WHERE 
		spdh.supplier_key = ttc.primary_vendor_key AND spdh.product_key = ttc.product_key AND spdh.audit_date_key <= @yestDateKey ORDER BY spdh.audit_date_key DESC, spdh.audit_id DESC)
FROM
	tlog_temp_costs ttc

UPDATE tlog_temp_costs SET extended_unit_cost = 0 WHERE extended_unit_cost IS NULL
UPDATE tlog_temp_costs SET base_unit_cost = 0 WHERE base_unit_cost IS NULL

--INNER JOIN tlog_history th WITH (NOLOCK) ON
--	th.tlog_file_key = ttc.tlog_file_key
--INNER JOIN daily_store_item_fact_archive dsif ON
--	dsif.date_key = th.tlog_date_key
--	AND dsif.store_key = ttc.store_key
--	AND dsif.product_key = ttc.product_key
--INNER JOIN supplier_product_dim_history spdh ON
--	spdh.audit_id = dsif.spdh_audit_id
--WHERE
--	dsif.store_key = @storeKey

-- pull in pricing info - all items
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] populate pricing info ',10,1, @timeStr) WITH NOWAIT
UPDATE ds set
	pricing_bucket_key = t.pricing_bucket_key,
	regular_retail_unit_price = ISNULL(CASE
		WHEN ds.sales_quantity = 0 THEN 0
		WHEN t.regular_retail_unit_price <> 0 THEN t.regular_retail_unit_price
		ELSE CONVERT(SMALLMONEY, ds.sales_dollar_amount / ds.sales_quantity)
	END, 0)
FROM
    daily_sales_fact ds
INNER JOIN tlog_temp_costs t ON
    t.store_key = ds.store_key
    and t.product_key = ds.product_key
    and t.trans_date_key = ds.trans_date_key
    and t.tlog_file_key = ds.tlog_file_key
WHERE
    ds.tlog_file_key = @tlogFileKey
	AND ds.trans_date_key between @minDateKey and @maxDateKey

-- calculate markdown
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] calculate markdown ',10,1, @timeStr) WITH NOWAIT
UPDATE daily_sales_fact SET
	markdown_dollar_amount = CASE
		WHEN sales_dollar_amount < 0 THEN 0
		WHEN convert(decimal(9,2), (sales_quantity * regular_retail_unit_price)) - sales_dollar_amount < 0 THEN 0 
		ELSE convert(decimal(9,2), sales_quantity * regular_retail_unit_price)  - sales_dollar_amount	END
WHERE
    tlog_file_key = @tlogFileKey	AND trans_date_key between @minDateKey and @maxDateKey

-- trying to eliminate effects of rounding error
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] fix rounding issues... ',10,1, @timeStr) WITH NOWAIT
UPDATE daily_sales_fact SET
	markdown_dollar_amount = 0
WHERE
    tlog_file_key = @tlogFileKey
	AND trans_date_key between @minDateKey and @maxDateKey
	AND markdown_dollar_amount between 0.01 and  0.10 

-- pull in cost info only for items that have a cost 
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update real costs ',10,1, @timeStr) WITH NOWAIT
UPDATE ds set
    cost_dollar_amount = ds.sales_quantity * t.extended_unit_cost,
	base_unit_cost = t.base_unit_cost,
	promoted_unit_cost = t.extended_unit_cost
FROM
    daily_sales_fact ds
INNER JOIN tlog_temp_costs t ON
    t.store_key = ds.store_key
    and t.product_key = ds.product_key
    and t.trans_date_key = ds.trans_date_key
    and t.tlog_file_key = ds.tlog_file_key
WHERE
    t.extended_unit_cost <> 0
    AND ds.tlog_file_key = @tlogFileKey
	AND ds.trans_date_key between @minDateKey and @maxDateKey

-- now pull in 'calculated' costs for items with a zero cost so far
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update simulated costs ',10,1, @timeStr) WITH NOWAIT
UPDATE ds SET
	-- 2008-01-29 - calculate this off sales @ regular retail b/c default markup is changes to a higher value
	-- OLD WAY: cost_dollar_amount = sales_dollar_amount - (sales_dollar_amount * (dm.markup / 100)),
    cost_dollar_amount = (sales_quantity * regular_retail_unit_price) - ( (sales_quantity * regular_retail_unit_price) * (dm.markup / 100)),

    assumed_cost_flag = 1
FROM
    daily_sales_fact ds
INNER JOIN product_dim p ON
    p.product_key = ds.product_key
INNER JOIN raw_defaultmarkup  dm ON
    dm.departmentid = p.subdepartment_key
WHERE
    ds.tlog_file_key = @tlogFileKey
    AND ds.cost_dollar_amount = 0
	AND ds.trans_date_key between @minDateKey and @maxDateKey
");
		}
	}
}
