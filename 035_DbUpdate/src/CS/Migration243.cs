/*
 * Recreates the ProductTag insert and delete triggers so that tag changes are logged to
 * ProductAudit only when the audit mode is on and the tag's group does not start with '~'.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "No audit temporary groups")]
    class Migration243 : IMigration
    {
        public void Up(IDatabase db)
        {
            {
                #region ProductTag ai_/ad_
                // Both triggers are dropped first because CREATE TRIGGER fails when a trigger of
                // that name already exists.
                db.Execute(@"if OBJECT_ID('ai_ProductTag') is not null begin drop trigger ai_ProductTag end");
                db.Execute(@"if OBJECT_ID('ad_ProductTag') is not null begin drop trigger ad_ProductTag end");

                db.Execute(@"if OBJECT_ID('ad_ProductTag') is not null begin
	drop trigger ad_ProductTag
end");
                // Writes one 'Delete' row for each removed ProductTag row and each row of
                // fn_GetContextInfo, which supplies the time, user and source. ExtraInfo names the
                // tag, so group Promo with tag Summer gives 'Removed from Promo.Summer'. A group
                // such as '~tmp' is excluded by the NOT LIKE filter.
                var sql = @"CREATE TRIGGER [dbo].[ad_ProductTag]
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
                db.Execute(sql);
                // Mirrors the delete trigger: it reads the inserted rows and logs 'Insert' with
                // 'Added to Group.Tag'.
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
	WHERE t.TagGroup not like '~%'
SET NOCOUNT OFF

END";
                db.Execute(sql);
                #endregion
            }
        }
    }
}
