/*
 * Recreates the after-delete and after-insert triggers on ProductTag so that removing or adding a
 * row writes a 'Group' entry to ProductAudit, with ExtraInfo 'Removed from' or 'Added to' plus the
 * tag's group and name. Each trigger is dropped if present, created, then enabled, and returns
 * early when dbo.fn_GetAuditMode() gives 0.
 */
using System.Linq;
using CydeRex.Core;
using MigSharp;

namespace DbUpdate.SS {
	[MigrationExport(ModuleName = "SS", Tag = "Audit group added to/removed from Upc")]
	class Migration323 : IMigration {

		public void Up(IDatabase db) {
			// Dropping first lets the CREATE below run whether or not the trigger exists; CREATE
			// TRIGGER must open its own batch, hence separate Execute calls.
			db.Execute(@"if OBJECT_ID('ad_ProductTag') is not null begin
	drop trigger ad_ProductTag
end");
			// The INNER JOIN to Tag means a row whose TagId has no Tag row writes no audit entry.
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
SET NOCOUNT OFF

END";
			db.Execute(sql);
			db.Execute(@"ALTER TABLE [dbo].[ProductTag] ENABLE TRIGGER [ad_ProductTag]");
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

END";
			db.Execute(sql);
			db.Execute(@"ALTER TABLE [dbo].[ProductTag] ENABLE TRIGGER [ai_ProductTag]");
		}
		
	}
}
