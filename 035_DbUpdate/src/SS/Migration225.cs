/*
 * Replaces the procedure that lists price batches due for automatic apply. It returns three result
 * sets, each tagged with a type and a direction: FPRICE on covers batches without an end date,
 * while FPRICE off and FSPRICE on cover batches with one. Each set only takes released batches
 * whose on or off time has not yet been sent.
 */
using MigSharp;

namespace DbUpdate.SS 
{
    [MigrationExport(ModuleName = "SS", Tag = "ProductBatch_FindBatchesToAutoApply (respect setting 'price_batch_auto_apply_max_days_included')")]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once InconsistentNaming
    class Migration225 : IMigration 
    {
        public void Up(IDatabase db) {
            // @maxDays defaults to 1 and is overridden by the
            // price_batch_auto_apply_max_days_included option when that row exists. A batch
            // qualifies only if its time is 0 to @maxDays days old and its minute count is not
            // negative. FSPRICE on also needs the on time's day of year to match the start date's.
            const string query = @"ALTER  PROCEDURE [dbo].[ProductBatch_FindBatchesToAutoApply]
AS

DECLARE @maxDays INT
SET @maxDays = 1
IF EXISTS (SELECT 1 FROM s3_system_option WHERE option_name = 'price_batch_auto_apply_max_days_included') BEGIN 
	SET @maxDays = (SELECT option_value FROM s3_system_option WHERE option_name = 'price_batch_auto_apply_max_days_included')
END

-- FPRICE ON
SELECT
	'FPRICE' AS type
	,'ON' AS direction
    ,*
FROM
    ProductBatchHeader_View AS pbhv
WHERE
    pbhv.EndDate IS NULL
	AND pbhv.ReleasedTime IS NOT NULL
    AND pbhv.AutoApplyOnTime IS NOT NULL
    AND pbhv.AutoApplyOnSentTime IS NULL
    AND pbhv.days_since_auto_apply_on_time BETWEEN 0 AND @maxDays
	AND pbhv.minutes_since_auto_apply_on_time >= 0

-- FSPRICE OFF
SELECT
	'FPRICE' AS type
	,'OFF' AS direction
    ,*
FROM
    ProductBatchHeader_View AS pbhv
WHERE
    pbhv.EndDate IS NOT NULL
	AND pbhv.ReleasedTime IS NOT NULL
    AND pbhv.AutoApplyOffTime IS NOT NULL
    AND pbhv.AutoApplyOffSentTime IS NULL
    AND pbhv.days_since_auto_apply_off_time BETWEEN 0 AND @maxDays
    AND pbhv.minutes_since_auto_apply_off_time >= 0


-- FSPRICE ON
SELECT
	'FSPRICE' AS type
	,'ON' AS direction
    ,*
FROM
    ProductBatchHeader_View AS pbhv
WHERE
    pbhv.EndDate IS NOT NULL
	AND pbhv.ReleasedTime IS NOT NULL
    AND pbhv.AutoApplyOnTime IS NOT NULL
    AND pbhv.AutoApplyOnSentTime IS NULL
    AND pbhv.days_since_auto_apply_on_time BETWEEN 0 AND @maxDays
	AND DATEPART(dy, pbhv.StartDate) = DATEPART(dy, pbhv.AutoApplyOnTime)
	AND pbhv.minutes_since_auto_apply_on_time >= 0
";

            db.Execute(query);
        }
    }
}
