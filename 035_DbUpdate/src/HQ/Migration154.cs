/*
 * Installs row-level auditing on the ProductSign table by creating two SQL Server triggers when
 * MigSharp runs Up. The insert trigger writes one ProductAudit row per tracked column for every
 * inserted ProductSign row, with OldValue left NULL. The update trigger pairs INSERTED with
 * DELETED by Upc and writes a row only for columns whose value actually changed, recording both
 * the new and old values. Both triggers set Category to 'Sign', leave StoreId NULL, and take user,
 * source, time and extra info from dbo.fn_GetContextInfo. Both do nothing when dbo.fn_GetAuditMode
 * returns 0.
 */
using System.Diagnostics.CodeAnalysis;
using MigSharp;

namespace DbUpdate.HQ
{
    /// <summary>
    /// MigSharp finds this class through the export attribute and runs it as part of the HQ module.
    /// The Tag text only describes the change and plays no part in the SQL that Up sends.
    /// </summary>
    [MigrationExport(ModuleName = "HQ", Tag = "Create auditing triggers for ProductSign table [ai_ProductSign and au_ProductSign]")]
    internal class Migration154 : IMigration
    {
        #region IMigration members

        /// <summary>
        ///    Upgrades the database schema to this migration
        /// </summary>
        public void Up(IDatabase db)
        {
            // The insert trigger has no WHERE clause, so each of the 22 tracked columns is logged
            // for every inserted row, even when its value is NULL. Each INSERT cross joins
            // INSERTED with dbo.fn_GetContextInfo(@now), so the audit count is inserted rows times
            // the rows that function returns. For example, inserting 3 signs with a one-row
            // context gives 3 × 22 = 66 audit rows. @now is read once, so all 22 statements pass
            // the same timestamp to the function. ItemAttribute values go through
            // dbo.fn_FormatBitForAudit before being stored; the other columns are stored as they
            // are.
            var execString = @"
CREATE TRIGGER [dbo].[ai_ProductSign]
   ON [dbo].[ProductSign] 
   AFTER INSERT
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- ReviewedDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ReviewedDate', i.ReviewedDate, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- SoldAs
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'SoldAs', i.SoldAs, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- DisplayBrand
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'DisplayBrand', i.DisplayBrand, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- DisplayDescription
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'DisplayDescription', i.DisplayDescription, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- DisplayComment1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'DisplayComment1', i.DisplayComment1, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- DisplayComment2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'DisplayComment2', i.DisplayComment2, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- DisplayComment3
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'DisplayComment3', i.DisplayComment3, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- ItemAttribute1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute1', dbo.fn_FormatBitForAudit(i.ItemAttribute1), NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- ItemAttribute2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute2', dbo.fn_FormatBitForAudit(i.ItemAttribute2), NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- ItemAttribute3
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute3', dbo.fn_FormatBitForAudit(i.ItemAttribute3), NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- ItemAttribute4
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute4', dbo.fn_FormatBitForAudit(i.ItemAttribute4), NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- ItemAttribute5
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute5', dbo.fn_FormatBitForAudit(i.ItemAttribute5), NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- ItemAttribute6
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute6', dbo.fn_FormatBitForAudit(i.ItemAttribute6), NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- ItemAttribute7
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute7', dbo.fn_FormatBitForAudit(i.ItemAttribute7), NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- ItemAttribute8
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute8', dbo.fn_FormatBitForAudit(i.ItemAttribute8), NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- ItemAttribute9
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute9', dbo.fn_FormatBitForAudit(i.ItemAttribute9), NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- ItemAttribute10
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute10', dbo.fn_FormatBitForAudit(i.ItemAttribute10), NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- GroupSizeRange
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'GroupSizeRange', i.GroupSizeRange, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- GroupBrandName
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'GroupBrandName', i.GroupBrandName, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- GroupItemDescription
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'GroupItemDescription', i.GroupItemDescription, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- GroupPrintQty
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'GroupPrintQty', i.GroupPrintQty, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
-- GroupComment
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'GroupComment', i.GroupComment, NULL, ai.ExtraInfo, NULL
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

SET NOCOUNT OFF

END";
            // SQL Server requires CREATE TRIGGER to be the first statement of its batch. That is
            // why each trigger is sent in its own Execute call: joining both strings into one call
            // would make the second CREATE TRIGGER invalid.
            db.Execute(execString);
            // The update trigger joins INSERTED to DELETED on Upc, so it relies on Upc identifying
            // one row in each pseudo-table. A row whose Upc itself was changed finds no partner
            // and produces no audit rows. Each column is compared after ISNULL maps NULL to a
            // fixed value, because a plain <> involving NULL is never true and would hide changes
            // to or from NULL. As a result, NULL and that value count as equal. For example,
            // SoldAs going from NULL to '' or ItemAttribute1 going from NULL to 0 writes nothing,
            // while ItemAttribute1 going from NULL to 1 writes one row.
            execString = @"
CREATE TRIGGER [dbo].[au_ProductSign]
   ON [dbo].[ProductSign] 
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- ReviewedDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ReviewedDate', i.ReviewedDate, d.ReviewedDate, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ReviewedDate,'19000101') <> ISNULL(i.ReviewedDate,'19000101')
-- SoldAs
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'SoldAs', i.SoldAs, d.SoldAs, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.SoldAs,'') <> ISNULL(i.SoldAs,'')
-- DisplayBrand
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'DisplayBrand', i.DisplayBrand, d.DisplayBrand, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.DisplayBrand,'') <> ISNULL(i.DisplayBrand,'')
-- DisplayDescription
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'DisplayDescription', i.DisplayDescription, d.DisplayDescription, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.DisplayDescription,'') <> ISNULL(i.DisplayDescription,'')
-- DisplayComment1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'DisplayComment1', i.DisplayComment1, d.DisplayComment1, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.DisplayComment1,'') <> ISNULL(i.DisplayComment1,'')
-- DisplayComment2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'DisplayComment2', i.DisplayComment2, d.DisplayComment2, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.DisplayComment2,'') <> ISNULL(i.DisplayComment2,'')
-- DisplayComment3
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'DisplayComment3', i.DisplayComment3, d.DisplayComment3, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.DisplayComment3,'') <> ISNULL(i.DisplayComment3,'')
-- ItemAttribute1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute1', dbo.fn_FormatBitForAudit(i.ItemAttribute1), dbo.fn_FormatBitForAudit(d.ItemAttribute1), ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ItemAttribute1,0) <> ISNULL(i.ItemAttribute1,0)
-- ItemAttribute2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute2', dbo.fn_FormatBitForAudit(i.ItemAttribute2), dbo.fn_FormatBitForAudit(d.ItemAttribute2), ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ItemAttribute2,0) <> ISNULL(i.ItemAttribute2,0)
-- ItemAttribute3
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute3', dbo.fn_FormatBitForAudit(i.ItemAttribute3), dbo.fn_FormatBitForAudit(d.ItemAttribute3), ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ItemAttribute3,0) <> ISNULL(i.ItemAttribute3,0)
-- ItemAttribute4
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute4', dbo.fn_FormatBitForAudit(i.ItemAttribute4), dbo.fn_FormatBitForAudit(d.ItemAttribute4), ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ItemAttribute4,0) <> ISNULL(i.ItemAttribute4,0)
-- ItemAttribute5
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute5', dbo.fn_FormatBitForAudit(i.ItemAttribute5), dbo.fn_FormatBitForAudit(d.ItemAttribute5), ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ItemAttribute5,0) <> ISNULL(i.ItemAttribute5,0)
-- ItemAttribute6
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute6', dbo.fn_FormatBitForAudit(i.ItemAttribute6), dbo.fn_FormatBitForAudit(d.ItemAttribute6), ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ItemAttribute6,0) <> ISNULL(i.ItemAttribute6,0)
-- ItemAttribute7
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute7', dbo.fn_FormatBitForAudit(i.ItemAttribute7), dbo.fn_FormatBitForAudit(d.ItemAttribute7), ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ItemAttribute7,0) <> ISNULL(i.ItemAttribute7,0)
-- ItemAttribute8
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute8', dbo.fn_FormatBitForAudit(i.ItemAttribute8), dbo.fn_FormatBitForAudit(d.ItemAttribute8), ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ItemAttribute8,0) <> ISNULL(i.ItemAttribute8,0)
-- ItemAttribute9
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute9', dbo.fn_FormatBitForAudit(i.ItemAttribute9), dbo.fn_FormatBitForAudit(d.ItemAttribute9), ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ItemAttribute9,0) <> ISNULL(i.ItemAttribute9,0)
-- ItemAttribute10
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'ItemAttribute10', dbo.fn_FormatBitForAudit(i.ItemAttribute10), dbo.fn_FormatBitForAudit(d.ItemAttribute10), ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ItemAttribute10,0) <> ISNULL(i.ItemAttribute10,0)
-- GroupSizeRange
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'GroupSizeRange', i.GroupSizeRange, d.GroupSizeRange, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.GroupSizeRange,'') <> ISNULL(i.GroupSizeRange,'')
-- GroupBrandName
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'GroupBrandName', i.GroupBrandName, d.GroupBrandName, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.GroupBrandName,'') <> ISNULL(i.GroupBrandName,'')
-- GroupItemDescription
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'GroupItemDescription', i.GroupItemDescription, d.GroupItemDescription, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.GroupItemDescription,'') <> ISNULL(i.GroupItemDescription,'')
-- GroupPrintQty
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'GroupPrintQty', i.GroupPrintQty, d.GroupPrintQty, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.GroupPrintQty,0) <> ISNULL(i.GroupPrintQty,0)
-- GroupComment
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Sign', i.Upc, 'GroupComment', i.GroupComment, d.GroupComment, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.GroupComment,'') <> ISNULL(i.GroupComment,'')

SET NOCOUNT OFF

END";
            // A statement that sets columns to their current values still fires the update trigger
            // but writes no audit rows, since every WHERE clause requires a difference. For
            // ReviewedDate, a change between NULL and 1900-01-01 is likewise ignored. In both
            // triggers the audit-mode check comes before SET NOCOUNT ON, so disabled auditing
            // returns at once. Once auditing is active, NOCOUNT keeps the trigger's own audit
            // INSERT row counts out of the messages returned to the statement that fired it.
            db.Execute(execString);
        }

        #endregion
    }
}
