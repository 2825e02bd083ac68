/*
 * Redefines four stored procedures that roll one transaction-log file's sales into daily warehouse
 * tables. Each procedure takes a tlog file key and reads that file's date and store from
 * tlog_history. It limits its work to the MIN through MAX trans_date_key found for that file in
 * daily_sales_fact. Sales sums count only products whose type has IncludeInSales = 1 in
 * raw_ProductType. The group procedure reads daily_subdepartment_sales, which the subdepartment
 * procedure writes, so its sales cover only subdepartment rows already stored for the same file
 * key.
 */
using MigSharp;

namespace DbUpdate.DW
{
    /// <summary>
    /// Exports the migration to MigSharp under the DW module, with the tag as its description.
    /// </summary>
    [MigrationExport(ModuleName = "DW", Tag = "s3_dw_rollup changes for ACE")]
    public class Migration120 : IMigration
    {
        /// <summary>
        /// Bucket rollup writes one row per date, store, subdepartment, pricing bucket and file.
        /// The date written is tlog_history's tlog_date_key for the file, not the transaction date,
        /// so sales from several transaction days fold into one row. Base cost is sales_quantity
        /// times base_unit_cost, or cost_dollar_amount when the base unit cost is 0: quantity 3 at
        /// base 2.00 adds 6.00, while a row with base 0 and cost 5.00 adds 5.00. If the file has no
        /// fact rows, MIN and MAX are NULL, BETWEEN matches nothing and nothing is inserted.
        /// </summary>
        private const string s3_dw_rollup_bucket = @"ALTER PROCEDURE [dbo].[s3_dw_rollup_bucket]
    @tlogFileKey INT
AS

DECLARE @tlogDateKey INT
DECLARE @storeKey INT

SELECT 
    @tlogDateKey = tlog_date_key,
    @storeKey = store_key
FROM
    tlog_history WITH (NOLOCK)
WHERE
    tlog_file_key = @tlogFileKey

DECLARE @minDateKey INT
DECLARE @maxDateKey INT
SELECT
	@minDateKey = MIN(trans_date_key),
	@maxDateKey = MAX(trans_date_key) 
FROM
	daily_sales_fact WITH (NOLOCK)
WHERE
	tlog_file_key = @tlogFileKey

INSERT INTO daily_bucket_sales select 
	th.tlog_date_key,
	s.store_key,
	p.subdepartment_key,
	s.pricing_bucket_key,
	s.tlog_file_key,
	sum(sales_dollar_amount) as sales_dollar_amount,
	sum(cost_dollar_amount) as cost_dollar_amount,
	sum(markdown_dollar_amount) as markdown_dollar_amount,
	sum(sales_quantity * regular_retail_unit_price) as sales_dollar_amount_at_regular_retail,
	SUM(CASE
			WHEN base_unit_cost = 0 THEN cost_dollar_amount
			ELSE sales_quantity * base_unit_cost
		END) as base_cost_dollar_amount
FROM
	daily_sales_fact s
INNER JOIN product_dim p WITH (NOLOCK) ON
	p.product_key = s.product_key
INNER JOIN raw_ProductType AS rpt ON
	rpt.ProductType = p.product_type_code
	AND rpt.IncludeInSales = 1
INNER JOIN tlog_history th WITH (NOLOCK) ON
	th.tlog_file_key = s.tlog_file_key
WHERE
	s.tlog_file_key = @tlogFileKey
	AND s.trans_date_key BETWEEN @minDateKey AND @maxDateKey
GROUP BY
	th.tlog_date_key,
	s.store_key,
	p.subdepartment_key,
	s.pricing_bucket_key,
	s.tlog_file_key
";

        /// <summary>
        /// Subdepartment rollup empties temp_rollup and fills it with each subdepartment's sales
        /// and cost for the file, with both counts at 0. It then overwrites customer_count from the
        /// 'C' rows and item_count from the 'I' rows of temp_subdepartment_count, as that table
        /// stands when the procedure runs. A subdepartment with no matching count row keeps 0.
        /// Every temp_rollup row is then inserted into daily_subdepartment_sales, stamped with the
        /// file's date and store keys.
        /// </summary>
        private const string s3_dw_rollup_subdept = @"ALTER PROCEDURE [dbo].[s3_dw_rollup_subdept]
    @tlog_file_key INT
AS

DECLARE @tlog_date_key INT
DECLARE @store_key INT

SELECT 
    @tlog_date_key = tlog_date_key,
    @store_key = store_key
FROM
    tlog_history WITH (NOLOCK)
WHERE
    tlog_file_key = @tlog_file_key

DECLARE @minDateKey INT
DECLARE @maxDateKey INT
SELECT
	@minDateKey = MIN(trans_date_key),
	@maxDateKey = MAX(trans_date_key) 
FROM
	daily_sales_fact
WHERE
	tlog_file_key = @tlog_file_key


DELETE FROM temp_rollup
INSERT INTO temp_rollup SELECT 
    p.subdepartment_key,
    sum(ds.sales_dollar_amount) as sales_dollar_amount,
    sum(ds.cost_dollar_amount) as cost_dollar_amount,
    0 as customer_count,
    0 as item_count
from
    daily_sales_fact ds
INNER JOIN product_dim p ON
    ds.product_key = p.product_key
INNER JOIN raw_ProductType AS rpt ON
	rpt.ProductType = p.product_type_code
	AND rpt.IncludeInSales = 1
WHERE
    ds.tlog_file_key = @tlog_file_key
	AND ds.trans_date_key BETWEEN @minDateKey AND @maxDateKey
    -- AND p.product_type_code NOT IN ('5', '6', '7', '8', '9')
GROUP BY 
    p.subdepartment_key

UPDATE t SET 
    t.customer_count = cc.count_value
FROM temp_rollup t
INNER JOIN temp_subdepartment_count cc ON
    cc.subdepartment_key = t.subdepartment_key
WHERE
    cc.count_type = 'C'

UPDATE t SET 
    t.item_count = ic.count_value
FROM temp_rollup t
INNER JOIN temp_subdepartment_count ic ON
    ic.subdepartment_key = t.subdepartment_key
WHERE
    ic.count_type = 'I'

INSERT INTO daily_subdepartment_sales (
    tlog_date_key, 
    store_key, 
    subdepartment_key, 
    tlog_file_key,
    sales_dollar_amount, 
    cost_dollar_amount, 
    customer_count, 
    item_count)
SELECT 
    @tlog_date_key,
    @store_key,
    t.subdepartment_key,
    @tlog_file_key,
    sales_dollar_amount, 
    cost_dollar_amount, 
    customer_count, 
    item_count
FROM
    temp_rollup t";
        /// <summary>
        /// Department rollup follows the same steps using temp_dept_rollup, temp_department_count
        /// and department_key, and writes to daily_department_sales. Its tlog_history lookup comes
        /// after the counts are applied, but only the final insert uses those values, so the order
        /// does not change the result.
        /// </summary>
        private const string s3_dw_rollup_dept = @"ALTER PROCEDURE [dbo].[s3_dw_rollup_dept]
    @tlog_file_key INT
AS

DECLARE @minDateKey INT
DECLARE @maxDateKey INT
SELECT
	@minDateKey = MIN(trans_date_key),
	@maxDateKey = MAX(trans_date_key) 
FROM
	daily_sales_fact
WHERE
	tlog_file_key = @tlog_file_key

DELETE FROM temp_dept_rollup
INSERT INTO temp_dept_rollup SELECT 
    p.department_key,
    sum(ds.sales_dollar_amount) as sales_dollar_amount,
    sum(ds.cost_dollar_amount) as cost_dollar_amount,
    0 as customer_count,
    0 as item_count
from
    daily_sales_fact ds
INNER JOIN product_dim p ON
    ds.product_key = p.product_key
INNER JOIN raw_ProductType AS rpt ON
	rpt.ProductType = p.product_type_code
	AND rpt.IncludeInSales = 1
WHERE
    ds.tlog_file_key = @tlog_file_key
	AND ds.trans_date_key BETWEEN @minDateKey AND @maxDateKey
GROUP BY 
    p.department_key

UPDATE t SET 
    t.customer_count = cc.count_value
FROM temp_dept_rollup t
INNER JOIN temp_department_count cc ON
    cc.department_key = t.department_key
WHERE
    cc.count_type = 'C'

UPDATE t SET 
    t.item_count = ic.count_value
FROM temp_dept_rollup t
INNER JOIN temp_department_count ic ON
    ic.department_key = t.department_key
WHERE
    ic.count_type = 'I'

DECLARE @tlog_date_key INT
DECLARE @store_key INT

SELECT 
    @tlog_date_key = tlog_date_key,
    @store_key = store_key
FROM
    tlog_history WITH (NOLOCK)
WHERE
    tlog_file_key = @tlog_file_key

INSERT INTO daily_department_sales (
    tlog_date_key, 
    store_key, 
    department_key, 
    tlog_file_key,
    sales_dollar_amount, 
    cost_dollar_amount, 
    customer_count, 
    item_count)
SELECT 
    @tlog_date_key,
    @store_key,
    t.department_key,
    @tlog_file_key,
    sales_dollar_amount, 
    cost_dollar_amount, 
    customer_count, 
    item_count
FROM
    temp_dept_rollup t";
        /// <summary>
        /// Group rollup writes one daily_group_counts row per distinct major_grouping in
        /// temp_group_count. The counts come from that grouping's 'C' and 'I' rows, and ISNULL
        /// gives 0 when either is absent. Sales are the file's daily_subdepartment_sales rows,
        /// mapped through subdepartment_dim to department_dim's major_grouping and summed. The
        /// inner join to date_dim drops any row whose tlog_date_key has no date_dim entry.
        /// </summary>
        private const string s3_dw_rollup_group = @"ALTER  PROCEDURE [dbo].[s3_dw_rollup_group]
    @tlogFileKey INT
AS

DECLARE @tlogDateKey INT
DECLARE @storeKey SMALLINT

SELECT 
    @tlogDateKey = tlog_date_key,
    @storeKey = store_key
FROM
    tlog_history WITH (NOLOCK)
WHERE
    tlog_file_key = @tlogFileKey

DECLARE @groups TABLE (
    major_grouping CHAR(10)
)

INSERT @groups SELECT DISTINCT major_grouping FROM temp_group_count

INSERT daily_group_counts SELECT
    @tlogDateKey AS tlog_date_key,
    @storeKey AS store_key,
    g.major_grouping,
    @tlogFileKey AS tlog_file_key,
    ISNULL(cc.count_value,0) AS customer_count,
    ISNULL(ci.count_value,0) AS item_count
FROM @groups g
LEFT OUTER JOIN temp_group_count cc ON
    cc.major_grouping = g.major_grouping
    AND cc.count_type = 'C'
LEFT OUTER JOIN temp_group_count ci ON
    ci.major_grouping = g.major_grouping
    AND ci.count_type = 'I'

INSERT INTO daily_group_sales SELECT
	da.date_key,
	dss.store_key,
	d.major_grouping,
	dss.tlog_file_key,
	SUM(dss.sales_dollar_amount) AS sales_dollar_amount
FROM dbo.daily_subdepartment_sales dss
INNER JOIN dbo.subdepartment_dim sd ON
    sd.subdepartment_key = dss.subdepartment_key
INNER JOIN dbo.department_dim d ON
    d.department_key = sd.department_key
INNER JOIN dbo.date_dim da ON
    da.date_key = dss.tlog_date_key
WHERE
	dss.tlog_file_key = @tlogFileKey
GROUP BY
	da.date_key,
	dss.store_key,
	d.major_grouping,
	dss.tlog_file_key ";
        /// <summary>
        /// Runs the four ALTER statements in turn. ALTER PROCEDURE only replaces an existing
        /// definition, so each procedure must already exist or its statement fails.
        /// </summary>
        public void Up(IDatabase db)
        {
            db.Execute(s3_dw_rollup_bucket);
            db.Execute(s3_dw_rollup_subdept);
            db.Execute(s3_dw_rollup_dept);
            db.Execute(s3_dw_rollup_group);
        }
    }
}
