/*
 * Recreates the ProductTag insert and delete audit triggers so tag assignments whose TagGroup
 * starts with '~' are not written to ProductAudit. Both triggers are dropped when present. Each
 * CREATE TRIGGER then runs in its own Execute call, since that statement must start its batch.
 */
using MigSharp;
using System.Linq;

namespace DbUpdate.HQ {
    [MigrationExport(ModuleName = "HQ", Tag = "No audit temporary groups")]
    internal class Migration192 : IMigration {
        public void Up(IDatabase db) {
            db.Execute("if OBJECT_ID('ai_ProductTag') is not null begin drop trigger ai_ProductTag end");
            db.Execute("if OBJECT_ID('ad_ProductTag') is not null begin drop trigger ad_ProductTag end");

            db.Execute("if OBJECT_ID('ad_ProductTag') is not null begin\r\n\tdrop trigger ad_ProductTag\r\nend");

            // Nothing is logged when fn_GetAuditMode() returns 0. Otherwise each deleted row whose
            // tag exists outside a '~' group yields one audit row per row from fn_GetContextInfo,
            // recording 'Removed from' group.name.
            var trigger = @"CREATE TRIGGER [dbo].[ad_ProductTag]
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
            db.Execute(trigger);

            // Same shape as the delete trigger, for inserted rows, logged as 'Insert' with 'Added
            // to'.
            trigger = @"CREATE TRIGGER [dbo].[ai_ProductTag]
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
            db.Execute(trigger);
        }
    }
}
