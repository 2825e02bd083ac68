/*
 * Replaces the ApplyMaintBatch_ProductBatchType_Change stored procedure so that it also carries
 * group_sort and bucket_sort from staging into ProductBatchType. For one session key, it maps
 * existing IDs onto staging rows, updates matching types and then inserts unmatched ones. It logs
 * progress and row counts as it goes.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "ApplyMaintBatch_ProductBatchType_Change: handle group_sort, bucket_sort")]
    class Migration146 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Rows are matched on the GroupName and TypeName pair throughout. The ID mapping runs
            // before the insert, so staging rows for newly inserted types keep the
            // ProductBatchTypeId they arrived with. @@ROWCOUNT is saved right after each UPDATE or
            // INSERT because the following SELECT resets it.
            string sql = @"ALTER PROCEDURE [dbo].[ApplyMaintBatch_ProductBatchType_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT

-- find local identity values
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] mapping MarkUpId', 10, 1, @timeStr) WITH NOWAIT
UPDATE staging SET
	staging.ProductBatchTypeId = pbt.ProductBatchTypeId
FROM
	maint_staging_productbatchtype staging
INNER JOIN ProductBatchType pbt ON
	pbt.GroupName = staging.GroupName
	AND pbt.TypeName = staging.TypeName
WHERE
	staging.session_key = @SessionKey

-- update existing
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update ProductBatchType ', 10, 1, @timeStr) WITH NOWAIT
UPDATE pbt SET
	pbt.AffectsPricing = staging.AffectsPricing
	,pbt.Priority = staging.Priority
	,pbt.IsPromoted = staging.IsPromoted
	,pbt.IsDisabled = staging.IsDisabled
	,pbt.group_sort = staging.group_sort
	,pbt.bucket_sort = staging.bucket_sort
FROM
	maint_staging_productbatchtype staging
INNER JOIN ProductBatchType pbt ON
	pbt.GroupName = staging.GroupName
	AND pbt.TypeName = staging.TypeName
WHERE
	staging.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d ProductBatchType updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- insert new
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert ProductBatchType ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO ProductBatchType
        (
         TypeName
        ,GroupName
        ,AffectsPricing
        ,Priority
        ,IsPromoted
        ,IsDisabled
        ,group_sort
        ,bucket_sort
        )
SELECT 
   TypeName
   ,GroupName
   ,AffectsPricing
   ,Priority
   ,IsPromoted
   ,IsDisabled
   ,group_sort
   ,bucket_sort
FROM 
	maint_staging_productbatchtype AS staging
WHERE 
	NOT EXISTS (
		SELECT 1 FROM productbatchtype pbt WHERE 
			pbt.TypeName = staging.TypeName
			AND pbt.GroupName = staging.GroupName
	)
	AND staging.session_key = @SessionKey	
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d ProductBatchType inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT
";

            // Executing this only redefines the procedure. The session-based update and insert run
            // when callers invoke it with a session key, and severity-10 RAISERROR output reaches
            // them as informational messages.
            db.Execute(sql);
        }
    }
}
