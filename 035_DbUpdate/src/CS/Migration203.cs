/*
 * Installs an audit trigger on Register4680 through a MigSharp migration. Up first drops any
 * trigger of the same name and then creates it anew, so the step also runs against a database that
 * already has one. The trigger runs after each UPDATE statement. Unless dbo.fn_GetAuditMode()
 * returns 0, it writes one ProductAudit row for every updated row and every listed column whose
 * value changed. Each row holds the old and new value together with the user, source and extra
 * info that dbo.fn_GetContextInfo supplies.
 */
using MigSharp;
namespace DbUpdate.CS
{
    /// <summary>
    /// MigSharp picks up the class through this attribute; ModuleName places it in the CS module
    /// and Tag is the text recorded for the step.
    /// </summary>
    [MigrationExport(ModuleName="CS", Tag="Create au_Register4680 Audit Trigger")]
    class Migration203: IMigration
    {
        /// <summary>
        /// Up runs two separate batches in a fixed order. The drop must come first because CREATE
        /// TRIGGER fails when a trigger of that name already exists. The two cannot share one batch
        /// because SQL Server requires CREATE TRIGGER to be the first statement of its batch, which
        /// is why the drop has its own Execute call.
        /// </summary>
        public void Up(IDatabase db)
        {
            // The name is looked up in dbo.sysobjects, and OBJECTPROPERTY confirms the object is a
            // trigger. On a fresh database nothing is dropped and no error is raised, and an
            // object of that name that is not a trigger is left alone.
            db.Execute(@"
if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[au_Register4680]') and OBJECTPROPERTY(id, N'IsTrigger') = 1)
drop trigger [dbo].[au_Register4680]
");

			// The trigger fires once per UPDATE statement, with INSERTED holding the new values
			// and DELETED the old values of every affected row. It returns before writing anything
			// when dbo.fn_GetAuditMode() yields 0, and SET NOCOUNT ON suppresses the row-count
			// messages of its many inserts. @now is read once, so every audit row from one
			// statement passes the same time to dbo.fn_GetContextInfo. Because that function is
			// cross-joined, an empty result from it means no audit rows. Old and new rows are
			// paired on Upc and StoreId, so a row whose Upc or StoreId itself changes finds no
			// partner and is not logged.
			string appendTrigger = @"
CREATE TRIGGER [dbo].[au_Register4680]
   ON [dbo].[Register4680] 
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- POSDescription
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'POSDescription', i.POSDescription, d.POSDescription, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.POSDescription,'') <> ISNULL(i.POSDescription,'')

-- Advertized
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Advertized', dbo.fn_FormatBitForAudit(i.Advertized), dbo.fn_FormatBitForAudit(d.Advertized), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.Advertized,0) <> ISNULL(i.Advertized,0)

-- KeepItemMovement
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'KeepItemMovement', dbo.fn_FormatBitForAudit(i.KeepItemMovement), dbo.fn_FormatBitForAudit(d.KeepItemMovement), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.KeepItemMovement,0) <> ISNULL(i.KeepItemMovement,0)

-- PriceRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'PriceRequired', dbo.fn_FormatBitForAudit(i.PriceRequired), dbo.fn_FormatBitForAudit(d.PriceRequired), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.PriceRequired,0) <> ISNULL(i.PriceRequired,0)

-- WeightPriceRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WeightPriceRequired', dbo.fn_FormatBitForAudit(i.WeightPriceRequired), dbo.fn_FormatBitForAudit(d.WeightPriceRequired), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.WeightPriceRequired,0) <> ISNULL(i.WeightPriceRequired,0)

-- CouponFamilyCurrent
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyCurrent', i.CouponFamilyCurrent, d.CouponFamilyCurrent, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.CouponFamilyCurrent,0) <> ISNULL(i.CouponFamilyCurrent,0)

-- CouponFamilyPrevious
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyPrevious', i.CouponFamilyPrevious, d.CouponFamilyPrevious, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.CouponFamilyPrevious,0) <> ISNULL(i.CouponFamilyPrevious,0)

-- Discountable
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Discountable', dbo.fn_FormatBitForAudit(i.Discountable), dbo.fn_FormatBitForAudit(d.Discountable), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.Discountable,0) <> ISNULL(i.Discountable,0)

-- CouponMultiple
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponMultiple', dbo.fn_FormatBitForAudit(i.CouponMultiple), dbo.fn_FormatBitForAudit(d.CouponMultiple), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.CouponMultiple,0) <> ISNULL(i.CouponMultiple,0)

-- ExceptLogItemSale
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ExceptLogItemSale', dbo.fn_FormatBitForAudit(i.ExceptLogItemSale), dbo.fn_FormatBitForAudit(d.ExceptLogItemSale), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.ExceptLogItemSale,0) <> ISNULL(i.ExceptLogItemSale,0)

-- QtyAllowed
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyAllowed', dbo.fn_FormatBitForAudit(i.QtyAllowed), dbo.fn_FormatBitForAudit(d.QtyAllowed), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QtyAllowed,0) <> ISNULL(i.QtyAllowed,0)

-- QtyRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyRequired', dbo.fn_FormatBitForAudit(i.QtyRequired), dbo.fn_FormatBitForAudit(d.QtyRequired), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QtyRequired,0) <> ISNULL(i.QtyRequired,0)

-- AuthSale
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AuthSale', dbo.fn_FormatBitForAudit(i.AuthSale), dbo.fn_FormatBitForAudit(d.AuthSale), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.AuthSale,0) <> ISNULL(i.AuthSale,0)

-- RestrictSaleHours
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'RestrictSaleHours', dbo.fn_FormatBitForAudit(i.RestrictSaleHours), dbo.fn_FormatBitForAudit(d.RestrictSaleHours), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.RestrictSaleHours,0) <> ISNULL(i.RestrictSaleHours,0)

-- TerminalItemRecord
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TerminalItemRecord', dbo.fn_FormatBitForAudit(i.TerminalItemRecord), dbo.fn_FormatBitForAudit(d.TerminalItemRecord), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TerminalItemRecord,0) <> ISNULL(i.TerminalItemRecord,0)

-- AllowPrint
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AllowPrint', dbo.fn_FormatBitForAudit(i.AllowPrint), dbo.fn_FormatBitForAudit(d.AllowPrint), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.AllowPrint,0) <> ISNULL(i.AllowPrint,0)

-- User1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User1', dbo.fn_FormatBitForAudit(i.User1), dbo.fn_FormatBitForAudit(d.User1), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.User1,0) <> ISNULL(i.User1,0)

-- User2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User2', dbo.fn_FormatBitForAudit(i.User2), dbo.fn_FormatBitForAudit(d.User2), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.User2,0) <> ISNULL(i.User2,0)

-- User3
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User3', dbo.fn_FormatBitForAudit(i.User3), dbo.fn_FormatBitForAudit(d.User3), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.User3,0) <> ISNULL(i.User3,0)

-- User4
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User4', dbo.fn_FormatBitForAudit(i.User4), dbo.fn_FormatBitForAudit(d.User4), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.User4,0) <> ISNULL(i.User4,0)

-- UserData1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData1', i.UserData1, d.UserData1, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.UserData1,0) <> ISNULL(i.UserData1,0)

-- UserData2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData2', i.UserData2, d.UserData2, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.UserData2,0) <> ISNULL(i.UserData2,0)

-- ApplyPoints
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ApplyPoints', dbo.fn_FormatBitForAudit(i.ApplyPoints), dbo.fn_FormatBitForAudit(d.ApplyPoints), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.ApplyPoints,0) <> ISNULL(i.ApplyPoints,0)

-- LinkCode
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LinkCode', i.LinkCode, d.LinkCode, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.LinkCode,0) <> ISNULL(i.LinkCode,0)

-- ItemLinkToDeposit
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ItemLinkToDeposit', dbo.fn_FormatBitForAudit(i.ItemLinkToDeposit), dbo.fn_FormatBitForAudit(d.ItemLinkToDeposit), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.ItemLinkToDeposit,0) <> ISNULL(i.ItemLinkToDeposit,0)

SET NOCOUNT OFF

END
";
            // Each column is compared through ISNULL, mapping NULL to '' for POSDescription and to
            // 0 for the rest, so a change between NULL and that default is not logged. For
            // example, Advertized going from NULL to 0 compares 0 with 0 and writes nothing, while
            // NULL to 1 compares 0 with 1 and writes one row. Columns wrapped in
            // dbo.fn_FormatBitForAudit have both values formatted by it; POSDescription, both
            // CouponFamily columns, UserData1, UserData2 and LinkCode are stored as they are. An
            // UPDATE changing two columns on three rows yields six audit rows.
            db.Execute(appendTrigger);
        }
    }
}
