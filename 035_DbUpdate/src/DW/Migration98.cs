/*
 * Replaces the s3_dw_update_tlog_costs stored procedure, which derives pricing, markdown and cost
 * figures for every daily_sales_fact row of one tlog file. The work runs through tlog_temp_costs,
 * a table truncated at the start and refilled with one zeroed row per fact row of that tlog.
 * Successive UPDATEs then pull the product-store history audit id, the vendor and regular price it
 * points to, and the primary vendor's supplier costs. The final statements copy those values into
 * daily_sales_fact. Each step relies on columns set by the step before, so the statements cannot
 * be reordered.
 */
using System.Diagnostics.CodeAnalysis;
using MigSharp;
using System.ComponentModel.Composition;

namespace DbUpdate.DW
{
    [MigrationExport(ModuleName = "DW", Tag = "s3_dw_update_tlog_costs:  wrap update to extended_unit_cost/base_unit_cost with ISNULL")]
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "DW")]
    internal class Migration98 : IMigration
    {
        /// <summary>
        /// Up sends the entire ALTER PROCEDURE script in one Execute call; ALTER requires the
        /// procedure to exist already in the database.
        /// </summary>
        public void Up(IDatabase db)
        {
            // @yestDateKey is the date_dim key one absolute day before the tlog's date, e.g. a
            // tlog on day 500 resolves to day 499. Each history lookup picks the latest row with
            // audit_date_key no later than that key, preferring the larger audit_id on equal
            // dates. A product with no product-store history gets a NULL psh_audit_id, so the
            // following join leaves its vendor and price at the staged 0. A missing supplier row
            // makes ISNULL store 0 cost. If the tlog has no fact rows, the min and max date keys
            // are NULL and no BETWEEN filter matches.
            var sqlEscaped = @"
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
	extended_unit_cost = ISNULL((SELECT TOP 1 extended_unit_cost FROM supplier_product_dim_history spdh WHERE 
		spdh.supplier_key = ttc.primary_vendor_key AND spdh.product_key = ttc.product_key AND spdh.audit_date_key <= @yestDateKey ORDER BY spdh.audit_date_key DESC, spdh.audit_id DESC),0)
	,base_unit_cost = ISNULL((SELECT TOP 1 base_unit_cost FROM supplier_product_dim_history spdh WHERE 
		spdh.supplier_key = ttc.primary_vendor_key AND spdh.product_key = ttc.product_key AND spdh.audit_date_key <= @yestDateKey ORDER BY spdh.audit_date_key DESC, spdh.audit_id DESC),0)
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
";

            // The executed procedure prices fact rows as 0 when quantity is 0, otherwise the
            // history price if nonzero, otherwise sales divided by quantity (9.00 over 4 gives
            // 2.25). Markdown is quantity × regular price − sales, kept at 0 for negative sales or
            // a negative difference. Values from 0.01 to 0.10 are then reset to 0, so 3 × 2.00 −
            // 5.92 = 0.08 ends at 0. Nonzero extended_unit_cost gives cost = quantity × that cost.
            // Remaining zero-cost rows with a subdepartment markup get quantity × regular price ×
            // (1 − markup/100), e.g. 20.00 at 25 gives 15.00, and are flagged as assumed.
            db.Execute(sqlEscaped);
        }
    }
}
