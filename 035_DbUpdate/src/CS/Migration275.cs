/*
 * Relabels two product attributes in the audit trail for the Register4680 table. Inside one
 * MigSharp custom step, it sets audit context on the migration's SQL connection and transaction.
 * It then replaces the insert and update triggers so RestrictSaleHours is logged under the field
 * name 'Alcohol RSH-Age (21)' and User1 under 'Tobacco-Age (21)'. After that, two plain update
 * statements rename ProductAudit rows already stored as 'Age 21' and 'Age 18' in the 'Pos'
 * category. The result is that old and new audit rows carry the same labels.
 */
using MigSharp;
using CydeRex.Data;
using System.Data.SqlClient;
using Dapper;

namespace DbUpdate.CS
{
    /// <summary>
    /// MigSharp picks this class up through the export attribute. ModuleName puts it in the "CS"
    /// module's set of migrations, and Tag is descriptive text that no code in this class reads.
    /// </summary>
    [MigrationExport(ModuleName = "CS", Tag = "Re-label Age18,Age21")]
    public class Migration275 : IMigration
    {
        /// <summary>
        /// Up makes three db.Execute calls in this order. First comes the custom delegate holding
        /// both ALTER TRIGGER statements, then the 'Age 21' rename, then the 'Age 18' rename. The
        /// triggers change the names used for future audit rows, and the two updates bring existing
        /// rows in line. For example, a 'Pos' row stored with FieldName 'Age 21' before this step
        /// reads 'Alcohol RSH-Age (21)' afterwards, matching what the new triggers write.
        /// </summary>
        public void Up(IDatabase db)
        {
            // The delegate receives MigSharp's runtime context, and its Connection and Transaction
            // carry the raw Dapper commands below. Both trigger bodies return at once when
            // dbo.fn_GetAuditMode() is 0. Otherwise they write into ProductAudit: one row per
            // audited column per affected table row. The insert trigger covers 25 columns and
            // always stores OldValue as NULL, so inserting 2 rows adds 50 audit rows. AuditTime,
            // UserName, AuditSource and ExtraInfo come from dbo.fn_GetContextInfo(@now), which is
            // cross-joined to every row. As a result, all audit rows from one statement share
            // @now.
            db.Execute(context =>
            {
                // The cast requires the context connection to be a SqlConnection. With any other
                // connection type it throws InvalidCastException before the audit context is set
                // or any trigger is altered. Each ALTER passes commandTimeout 0, which for ADO.NET
                // commands means the wait has no time limit. Besides the two relabelled columns,
                // the triggers log Advertized under the field name 'Points Only'. All other
                // columns are logged under their own names. Bit columns go through
                // dbo.fn_FormatBitForAudit, while text and code columns such as POSDescription,
                // LinkCode and UserData1 are stored as they are.
                var conn = (SqlConnection)context.Connection;
                // The transaction is passed to SetContextInfo and to both conn.Execute calls
                // because SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command is enlisted in it. The update trigger pairs
                // INSERTED and DELETED rows on Upc plus StoreId. It writes a row only where the
                // ISNULL-normalized old and new values differ. For example, User1 going from 0 to
                // 1 writes 'Tobacco-Age (21)' with the formatted 1 as new and 0 as old. NULL going
                // to 0 writes nothing, because both sides become 0. A row whose Upc or StoreId
                // changes finds no DELETED partner and gets no audit rows.
                var trans = (SqlTransaction)context.Transaction;
                
                // Set audit info
                WELVANIX.Data.SqlHelper.SetContextInfo(conn, (byte)CydeRex.Data.AppDb.AuditMode.DatabaseChanges
                                            , CydeRex.App.Instance.EntryAssemblyNameWithoutVersion
                                            , null
                                            , trans);

                //Modify audit trigger to use new attribute naming
                conn.Execute($@"ALTER TRIGGER [dbo].[ai_Register4680] 
	ON [dbo].[Register4680] 
	AFTER INSERT 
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
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'POSDescription', i.POSDescription, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- Advertized
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Points Only', dbo.fn_FormatBitForAudit(i.Advertized), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- KeepItemMovement
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'KeepItemMovement', dbo.fn_FormatBitForAudit(KeepItemMovement), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- PriceRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'PriceRequired', dbo.fn_FormatBitForAudit(PriceRequired), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- WeightPriceRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WeightPriceRequired', dbo.fn_FormatBitForAudit(WeightPriceRequired), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- CouponFamilyCurrent
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyCurrent', i.CouponFamilyCurrent, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- CouponFamilyPrevious
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyPrevious', i.CouponFamilyPrevious, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- Discountable
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Discountable', dbo.fn_FormatBitForAudit(Discountable), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- CouponMultiple
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponMultiple', dbo.fn_FormatBitForAudit(CouponMultiple), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- ExceptLogItemSale
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ExceptLogItemSale', dbo.fn_FormatBitForAudit(ExceptLogItemSale), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- QtyAllowed
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyAllowed', dbo.fn_FormatBitForAudit(QtyAllowed), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- QtyRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyRequired', dbo.fn_FormatBitForAudit(QtyRequired), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- AuthSale
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AuthSale', dbo.fn_FormatBitForAudit(AuthSale), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- RestrictSaleHours
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Alcohol RSH-Age (21)', dbo.fn_FormatBitForAudit(RestrictSaleHours), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TerminalItemRecord
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TerminalItemRecord', dbo.fn_FormatBitForAudit(TerminalItemRecord), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- AllowPrint
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AllowPrint', dbo.fn_FormatBitForAudit(AllowPrint), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- User1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Tobacco-Age (21)', dbo.fn_FormatBitForAudit(User1), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- User2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User2', dbo.fn_FormatBitForAudit(User2), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- User3
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User3', dbo.fn_FormatBitForAudit(User3), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- User4
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User4', dbo.fn_FormatBitForAudit(User4), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- UserData1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData1', i.UserData1, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- UserData2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData2', i.UserData2, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- ApplyPoints
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ApplyPoints', dbo.fn_FormatBitForAudit(ApplyPoints), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- LinkCode
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LinkCode', i.LinkCode, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- ItemLinkToDeposit
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ItemLinkToDeposit', dbo.fn_FormatBitForAudit(ItemLinkToDeposit), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

SET NOCOUNT OFF

END", transaction: trans, commandTimeout: 0);

                //Modify audit trigger to use new attribute naming
                conn.Execute($@"ALTER TRIGGER [dbo].[au_Register4680]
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
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Points Only', dbo.fn_FormatBitForAudit(i.Advertized), dbo.fn_FormatBitForAudit(d.Advertized), ai.ExtraInfo, i.StoreId 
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
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Alcohol RSH-Age (21)', dbo.fn_FormatBitForAudit(i.RestrictSaleHours), dbo.fn_FormatBitForAudit(d.RestrictSaleHours), ai.ExtraInfo, i.StoreId 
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
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Tobacco-Age (21)', dbo.fn_FormatBitForAudit(i.User1), dbo.fn_FormatBitForAudit(d.User1), ai.ExtraInfo, i.StoreId 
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

END", transaction: trans, commandTimeout: 0);
            });

            // Now that we've changed the name on the triggers we need to update the values in database
            db.Execute(@"update ProductAudit set FieldName = 'Alcohol RSH-Age (21)' where Category = 'Pos' and FieldName = 'Age 21'");

            // Both renames match only rows whose Category is 'Pos' and whose FieldName is exactly
            // the old label. Rows in other categories, and rows already carrying a new label, are
            // left unchanged. The two statements cannot affect each other, because neither target
            // name equals the other's source name. They give the same table in either order, and a
            // second run finds nothing to change. For example, a 'Pos' row named 'Age 18' becomes
            // 'Tobacco-Age (21)', while an 'Age 18' row under any other category keeps its name.
            db.Execute(@"update ProductAudit set FieldName = 'Tobacco-Age (21)' where Category = 'Pos' and FieldName = 'Age 18'");
        }
    }
}
