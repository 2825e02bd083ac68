/*
 * Replaces the two audit triggers on ProductTag so that adding a product to a tag or removing it
 * writes a row into ProductAudit. Each trigger is dropped if present, then created and enabled, so
 * the migration can run again over a database that already has them. The delete trigger is handled
 * first, then the insert trigger.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	// to version 7.19.5 DR #50206
	// added audit for keeping track of groups added from Upc
	[MigrationExport(ModuleName = "HQ", Tag = "Audit group added to/removed from Upc")]
	class Migration183 : IMigration
	{
        /// <summary>
        /// Update the trigger to have correct Upc for 146 - Delete
        /// </summary>
		public void Up(IDatabase db)
		{
			// CREATE TRIGGER must be the first statement in its batch, so the existence check and
			// drop run as a separate Execute call.
			db.Execute(@"if OBJECT_ID('ad_ProductTag') is not null begin
	drop trigger ad_ProductTag
end");
            // When dbo.fn_GetAuditMode() returns 0 the trigger exits before writing anything.
            // Otherwise it writes one audit row per deleted ProductTag row. The inner join to Tag
            // supplies the text, so TagGroup 'Dept' with TagName 'Dairy' gives 'Removed from
            // Dept.Dairy'. A row whose TagId has no match in Tag writes nothing.
            string query = @"CREATE TRIGGER [dbo].[ad_ProductTag]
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

            db.Execute(query);
            db.Execute(@"ALTER TABLE [dbo].[ProductTag] ENABLE TRIGGER [ad_ProductTag]");

			db.Execute(@"if OBJECT_ID('ai_ProductTag') is not null begin
	drop trigger ai_ProductTag
end");
            // Same shape as the delete trigger, but it reads inserted and writes 'Insert' with
            // 'Added to' text.
            query = @"CREATE TRIGGER [dbo].[ai_ProductTag]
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

            db.Execute(query);
            db.Execute(@"ALTER TABLE [dbo].[ProductTag] ENABLE TRIGGER [ai_ProductTag]");
		}
	}
}
