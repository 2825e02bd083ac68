/*
 * Redefines the procedure that finds price batches due for automatic apply so that its look-back
 * window comes from a system option. It returns three result sets. Each set puts literal type and
 * direction columns ahead of every view column. Each is limited to released batches whose apply
 * time is set but not yet sent.
 */
using MigSharp;
namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "ProductBatch_FindBatchesToAutoApply (respect setting 'price_batch_auto_apply_max_days_included')")]
    class Migration135 : IMigration
    {
        public void Up(IDatabase db)
        {
            // @maxDays stays 1 unless the option row exists. BETWEEN includes both ends, so with
            // the option set to 3, a batch 0 to 3 days past its apply time qualifies and one 4
            // days past is skipped. The minutes check also drops apply times that are still in the
            // future.
            const string storedProcedureSql = @"ALTER  PROCEDURE [dbo].[ProductBatch_FindBatchesToAutoApply]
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

            db.Execute(storedProcedureSql);
        }
    }
}
