/*
 * Redefines the delete trigger on ProductBatchDetail so that deleted items from stale
 * start-date-only batches are left out before the change tracking call at its end.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Prevent flow to CS when item deleted from old startdate-only batche")]
    class Migration177 : IMigration
    {
        public void Up(IDatabase db)
        {
            // A batch with no EndDate passes the filter only if its StartDate is at most 7 days
            // ago. A start 10 days ago gives DATEDIFF -10, which is below -7, so that batch is
            // dropped.
            string query = @"ALTER TRIGGER [dbo].[tc_ProductBatchDetail_Delete] ON [dbo].[ProductBatchDetail] FOR DELETE AS BEGIN

IF @@ROWCOUNT < 1 BEGIN
	RETURN
END

SELECT DISTINCT
	pbh.batchId
	,pbh.Description
	,pbs.StoreId
INTO
	#tempInserted
FROM DELETED d
INNER JOIN ProductBatchHeader pbh WITH (NOLOCK) ON
	pbh.batchid = d.batchid
INNER JOIN ProductBatchStore pbs WITH (NOLOCK) ON
	pbs.batchid = d.batchid
WHERE
	-- don't flow to CS if startdate-only and more than 7 days old
	-- fixes HOSTPROC deleting items and sending old FPRICE to CS
	pbh.EndDate is not null or (DATEDIFF(dd, GETDATE(), pbh.StartDate) >= -7)

EXEC TrackChanges_PriceBatch 'C'

END
";
            db.Execute(query);
        }
    }
}
