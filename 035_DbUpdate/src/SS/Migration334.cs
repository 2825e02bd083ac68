/*
 * Recreates the insert and delete triggers on ProductTag, which write a ProductAudit row per tag
 * change unless fn_GetAuditMode() returns 0 or the TagGroup starts with '~'.
 */
using MigSharp;
using Dapper;
using System.Data.SqlClient;
using System.Linq;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = ModuleNames.SS, Tag = "No audit temporary groups")]
    class Migration334 : IMigration
    {

        public void Up(IDatabase db)
        {

            // Dropping first lets the CREATE TRIGGER statements below run, since they fail when a
            // trigger of that name exists.
            db.Execute("if OBJECT_ID('ai_ProductTag') is not null begin drop trigger ai_ProductTag end");
            db.Execute("if OBJECT_ID('ad_ProductTag') is not null begin drop trigger ad_ProductTag end");

            db.Execute(@"if OBJECT_ID('ad_ProductTag') is not null begin
	drop trigger ad_ProductTag
end");

            // Each deleted row yields a 'Delete' audit row in the 'Group' category, with ExtraInfo
            // 'Removed from ' plus TagGroup.TagName, and user, source and time taken from
            // fn_GetContextInfo.
            string createDeleteTrigger =
@"CREATE TRIGGER [dbo].[ad_ProductTag]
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
	WHERE t.TagGroup not like '~%'
SET NOCOUNT OFF

END";

            db.Execute(createDeleteTrigger);



            // Mirrors the delete trigger for inserted rows, writing 'Insert' and 'Added to ' text.
            string createInsertTrigger =
@"CREATE TRIGGER [dbo].[ai_ProductTag]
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
	WHERE t.TagGroup not like '~%'
SET NOCOUNT OFF

END";

            db.Execute(createInsertTrigger);


        }

    }

}
