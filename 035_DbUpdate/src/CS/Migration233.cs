/*
 * Recreates the delete and insert triggers on ProductTag so that each tag removed from or added to
 * a UPC writes a 'Group' audit row to ProductAudit, naming the tag as TagGroup.TagName. Both
 * triggers return at once when fn_GetAuditMode() reports 0.
 */
using MigSharp;
using System;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Audit group added to/removed from Upc")]
    class Migration233 : IMigration
    {
        #region IMigration Members

        public void Up(IDatabase db)
        {
            // The drop runs as its own batch because CREATE TRIGGER must be the first statement of
            // a batch.
            db.Execute(@"if OBJECT_ID('ad_ProductTag') is not null begin
	drop trigger ad_ProductTag
end");
            // Audit time, user and source come from the fn_GetContextInfo row; if that function
            // returns no row, or the Tag row is missing, the joins produce no audit row.
            String sql = @"CREATE TRIGGER [dbo].[ad_ProductTag]
   ON  [dbo].[ProductTag]
   AFTER DELETE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON
DECLARE @now DATETIME
SET @now = GETDATE()
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Delete', ai.UserName, ai.AuditSource, 'Group', Upc, NULL, NULL, NULL, 'Removed from ' + t.TagGroup + '.' + t.TagName, NULL
	FROM DELETED d CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
		INNER JOIN Tag t ON t.TagId = d.TagId
SET NOCOUNT OFF

END

ALTER TABLE [dbo].[ProductTag] ENABLE TRIGGER [ad_ProductTag]";
            db.Execute(sql);

            db.Execute(@"if OBJECT_ID('ai_ProductTag') is not null begin
	drop trigger ai_ProductTag
end");
            sql = @"CREATE TRIGGER [dbo].[ai_ProductTag]
   ON  [dbo].[ProductTag]
   AFTER INSERT
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON
DECLARE @now DATETIME
SET @now = GETDATE()
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Insert', ai.UserName, ai.AuditSource, 'Group', Upc, NULL, NULL, NULL, 'Added to ' + t.TagGroup + '.' + t.TagName, NULL
	FROM inserted i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN Tag t ON t.TagId = i.TagId
SET NOCOUNT OFF

END

ALTER TABLE [dbo].[ProductTag] ENABLE TRIGGER [ai_ProductTag]";
            db.Execute(sql);
        }

        #endregion
    }
}
