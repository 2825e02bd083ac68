/*
 * Redefines the ProductTag delete, insert and update triggers. Each now collects into
 * #tempInserted only the UPCs whose tag's TagGroup does not start with '~', and then runs
 * TrackChanges_Product 'C'. A temp table created in the trigger is visible to the procedure it
 * calls.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Update ProductTag triggers to ignore tracking product maintenance for ~TEMP~ groups")]
    class Migration140 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The delete trigger reads DELETED, while insert and update read INSERTED, so an
            // update is judged by its new TagId. @@ROWCOUNT is checked first, while it still holds
            // the firing statement's count, so a statement that touched no rows returns early.
            string sql = @"
ALTER TRIGGER [dbo].[tc_ProductTag_Delete] ON [dbo].[ProductTag] FOR DELETE AS BEGIN

IF @@ROWCOUNT < 1 BEGIN
	RETURN
END

SELECT Upc INTO #tempInserted FROM DELETED d INNER JOIN Tag t ON d.TagId = t.TagId WHERE t.TagGroup NOT LIKE '~%'
EXEC TrackChanges_Product 'C'

END";
            // Each ALTER TRIGGER must start its own batch, so each trigger is sent in its own
            // Execute call.
            db.Execute(sql);
            sql = @"
ALTER  TRIGGER [dbo].[tc_ProductTag_Insert] ON [dbo].[ProductTag] FOR INSERT AS BEGIN

IF @@ROWCOUNT < 1 BEGIN
	RETURN
END

SELECT Upc INTO #tempInserted FROM INSERTED i INNER JOIN Tag t ON i.TagId = t.TagId WHERE t.TagGroup NOT LIKE '~%'
EXEC TrackChanges_Product 'C'

END";
            db.Execute(sql);
            sql = @"
ALTER TRIGGER [dbo].[tc_ProductTag_Update] ON [dbo].[ProductTag] FOR UPDATE AS BEGIN

IF @@ROWCOUNT < 1 BEGIN
	RETURN
END

SELECT Upc INTO #tempInserted FROM INSERTED i INNER JOIN Tag t ON i.TagId = t.TagId WHERE t.TagGroup NOT LIKE '~%'
EXEC TrackChanges_Product 'C'

END";
            db.Execute(sql);
        }
    }
}
