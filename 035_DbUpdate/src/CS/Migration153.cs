/*
 * Redefines ApplyMaintBatch_ProductMarkup_Change so that staged markup rows for one session key
 * are matched to productmarkup by MarkupDescription rather than by MarkupId. The procedure copies
 * existing MarkupIds onto the staging rows, updates amounts for matching descriptions, then
 * inserts descriptions not yet present, printing timed progress messages between the steps.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "ApplyMaintBatch_ProductMarkup_Change: drive insert of new off of MarkupDescription not MarkupId")]
    class Migration153 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Running the update before the insert keeps new rows out of the update count. The id
            // mapping runs first, so only descriptions already present get an id. @@ROWCOUNT is
            // saved right after each change because the following SELECT resets it. The insert
            // checks only productmarkup, so two staged rows with the same new description are both
            // inserted.
            string sql = @"
ALTER    PROCEDURE [dbo].[ApplyMaintBatch_ProductMarkup_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT


-- find local identity values
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] mapping MarkUpId', 10, 1, @timeStr) WITH NOWAIT
UPDATE staging_pm SET
	staging_pm.markupid = pm.markupid
FROM
	maint_staging_productmarkup staging_pm
INNER JOIN productmarkup pm ON
	pm.MarkupDescription = staging_pm.MarkupDescription
WHERE
	staging_pm.session_key = @SessionKey


-- update existing records
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update productmarkup ', 10, 1, @timeStr) WITH NOWAIT
UPDATE pm SET
	pm.MarkUpAmount = staging_pm.MarkUpAmount
FROM
	maint_staging_productmarkup staging_pm
INNER JOIN productmarkup pm ON
	pm.MarkupDescription = staging_pm.MarkupDescription 
WHERE
	staging_pm.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productmarkup updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- insert new productmarkup
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert productmarkup ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO productmarkup (MarkupDescription, MarkUpAmount) SELECT
	MarkupDescription,
	MarkUpAmount
FROM
	maint_staging_productmarkup staging_pm
WHERE 
	NOT EXISTS (
		SELECT 1 FROM ProductMarkup pm WHERE pm.MarkupDescription = staging_pm.MarkupDescription
	)
	AND staging_pm.session_key = @SessionKey	
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productmarkup inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT";
            db.Execute(sql);
        }
    }
}
