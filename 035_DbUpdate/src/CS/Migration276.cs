/*
 * Replaces the bodies of the AFTER INSERT and AFTER UPDATE audit triggers on dbo.ProductStore as a
 * MigSharp migration in the CS module. Up builds a delegate and hands it to db.Execute, and
 * MigSharp supplies the runtime context that carries the migration's connection and transaction.
 * The delegate first writes audit context to that session, then sends two ALTER TRIGGER batches
 * through Dapper on the same transaction. Both triggers write one ProductAudit row per changed or
 * inserted field, and the QtyOnOrder column is recorded under the field name 'AAV3-Age (19)' as
 * Yes or No rather than as its number.
 */
using System;
using Dapper;
using MigSharp;
using CydeRex;
using CydeRex.Data;
using System.Data.SqlClient;

namespace DbUpdate.CS
{
    /// <summary>
    /// The export attribute lets MigSharp discover the class. Tag holds the migration's description
    /// and ModuleName places it in the CS module. The class implements only Up, so it defines no
    /// step that reverts the trigger bodies.
    /// </summary>
    [MigrationExport(Tag = "Re-label ProductStore.QtyOnOrder", ModuleName = "CS")]
    public class Migration276 : IMigration
    {
        /// <summary>
        /// Up sends no SQL itself and only registers the delegate with db.Execute. An exception
        /// thrown by SetContextInfo or by either Execute call is not caught inside the delegate, so
        /// it propagates out of the delegate and fails the migration step. Any edit to the SQL must
        /// keep each trigger's full body, because ALTER TRIGGER replaces the whole definition
        /// rather than patching it.
        /// </summary>
        public void Up(IDatabase db)
        {
			// The three steps run in order on context.Connection. Each SQL call passes
			// context.Transaction, because SqlClient throws InvalidOperationException when a
			// command runs on a connection that has an open local transaction but is not given
			// that transaction. The final argument 0 is Dapper's commandTimeout, and SqlClient
			// treats 0 as no time limit. The two ALTER statements are separate Execute calls
			// because ALTER TRIGGER must be the only statement in its batch, and both fail if the
			// trigger does not already exist.
			Action<IRuntimeContext> ExecuteSql = (context) =>
			{
				// The audit context is set on the same connection and transaction that the ALTER
				// statements use, with the database-changes audit mode and the entry assembly name. The 'as' casts
				// yield null when the runtime context does not hold SqlClient objects, so this
				// step assumes a SQL Server provider.
				WELVANIX.Data.SqlHelper.SetContextInfo(context.Connection as SqlConnection, (byte)CydeRex.Data.AppDb.AuditMode.DatabaseChanges, App.Instance.EntryAssemblyNameWithoutVersion, null, context.Transaction as System.Data.SqlClient.SqlTransaction);

				// The insert trigger returns at once when dbo.fn_GetAuditMode() is 0, so that mode
				// writes no audit rows. Otherwise it reads GETDATE() once into @now and passes it
				// to every fn_GetContextInfo call. For each inserted row it logs all 23 listed
				// columns, NULL values included, with OldValue NULL. The CROSS JOIN repeats rows
				// per context row, so with one context row, inserting 2 products yields 46 audit
				// rows, and with no context row nothing is logged. QtyOnOrder maps NULL or 0 to
				// 'No' and anything else to 'Yes'. TaxF is logged as 'OnlineShopping' under
				// Category 'Product'.
				context.Connection.Execute(@"ALTER TRIGGER [dbo].[ai_ProductStore]
   ON [dbo].[ProductStore] 
   AFTER INSERT
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- MarkUpId (not used)

-- DepositUPC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'DepositUPC', i.DepositUPC, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- CouponUPC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponUPC', i.CouponUPC, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- QtyOnHand
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyOnHand', i.QtyOnHand, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- QtyOnOrder
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AAV3-Age (19)', case isnull(i.QtyOnOrder,0) when 0 then 'No' else 'Yes' end, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- ReportingCode
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ReportingCode', i.ReportingCode, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- InventoryCost
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'InventoryCost', CONVERT(VARCHAR, i.InventoryCost), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- FoodStamp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'FoodStamp', dbo.fn_FormatBitForAudit(i.FoodStamp), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TradingStamp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TradingStamp', dbo.fn_FormatBitForAudit(i.TradingStamp), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- WIC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WIC', dbo.fn_FormatBitForAudit(i.WIC), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxA
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxA', dbo.fn_FormatBitForAudit(i.TaxA), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxB
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxB', dbo.fn_FormatBitForAudit(i.TaxB), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxC', dbo.fn_FormatBitForAudit(i.TaxC), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxD
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxD', dbo.fn_FormatBitForAudit(i.TaxD), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxE
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxE', dbo.fn_FormatBitForAudit(i.TaxE), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxF
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'OnlineShopping', dbo.fn_FormatBitForAudit(i.TaxF), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- LabelSize
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelSize', i.LabelSize, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- POSValid
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'POSValid', dbo.fn_FormatBitForAudit(i.POSValid), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- LabelRequestDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelRequestDate', i.LabelRequestDate, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- SignRequestDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'SignRequestDate', i.SignRequestDate, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- QhpQualifiedHealthcareItem
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QhpQualifiedHealthcareItem', dbo.fn_FormatBitForAudit(i.QhpQualifiedHealthcareItem), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- RxPrescriptionItem
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'RxPrescriptionItem', dbo.fn_FormatBitForAudit(i.RxPrescriptionItem), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- WicCvv
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WicCvv', dbo.fn_FormatBitForAudit(i.WicCvv), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- NewItemReviewDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'NewItemReviewDate', i.NewItemReviewDate, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

SET NOCOUNT OFF

END", null, context.Transaction, 0);

				// The update trigger has the same early exit and uses the same single @now. Each
				// row in INSERTED is matched to its old image in DELETED by Upc and StoreId, so an
				// update that changes either of those columns finds no match and logs nothing for
				// that row. A field is logged only when its old and new values differ after
				// ISNULL. Text and date columns use '' as the default, numbers use -1 and flags
				// use 0, so NULL against '' for text, or NULL against 0 for flags, counts as
				// unchanged. QtyOnOrder is compared as a number but stored as Yes/No: a change
				// from 0 to 3 logs OldValue 'No' and NewValue 'Yes'.
				context.Connection.Execute(
				@"ALTER TRIGGER [dbo].[au_ProductStore]
   ON [dbo].[ProductStore] 
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DateTime
SET @now = GETDATE()

-- MarkUpId (not used)

-- DepositUPC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'DepositUPC', i.DepositUPC, d.DepositUPC, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.DepositUPC,'') <> ISNULL(i.DepositUPC,'') 

-- CouponUPC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponUPC', i.CouponUPC, d.CouponUPC, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.CouponUPC,'') <> ISNULL(i.CouponUPC,'') 

-- QtyOnHand
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyOnHand', i.QtyOnHand, d.QtyOnHand, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QtyOnHand,-1) <> ISNULL(i.QtyOnHand,-1) 

-- QtyOnOrder
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AAV3-Age (19)'
		,case isnull(i.QtyOnOrder,0) when 0 then 'No' else 'Yes' end
		,case isnull(d.QtyOnOrder,0) when 0 then 'No' else 'Yes' end
		,ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QtyOnOrder,-1) <> ISNULL(i.QtyOnOrder,-1) 

-- ReportingCode
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ReportingCode', i.ReportingCode, d.ReportingCode, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.ReportingCode,'') <> ISNULL(i.ReportingCode,'') 

-- InventoryCost
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'InventoryCost', CONVERT(VARCHAR, i.InventoryCost), CONVERT(VARCHAR, d.InventoryCost), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.InventoryCost,-1) <> ISNULL(i.InventoryCost,-1) 

-- FoodStamp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'FoodStamp', dbo.fn_FormatBitForAudit(i.FoodStamp), dbo.fn_FormatBitForAudit(d.FoodStamp), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.FoodStamp,0) <> ISNULL(i.FoodStamp,0) 

-- TradingStamp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TradingStamp', dbo.fn_FormatBitForAudit(i.TradingStamp), dbo.fn_FormatBitForAudit(d.TradingStamp), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TradingStamp,0) <> ISNULL(i.TradingStamp,0) 

-- WIC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WIC', dbo.fn_FormatBitForAudit(i.WIC), dbo.fn_FormatBitForAudit(d.WIC), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.WIC,0) <> ISNULL(i.WIC,0) 

-- TaxA
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxA', dbo.fn_FormatBitForAudit(i.TaxA), dbo.fn_FormatBitForAudit(d.TaxA), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxA,0) <> ISNULL(i.TaxA,0) 

-- TaxB
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxB', dbo.fn_FormatBitForAudit(i.TaxB), dbo.fn_FormatBitForAudit(d.TaxB), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxB,0) <> ISNULL(i.TaxB,0) 

-- TaxC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxC', dbo.fn_FormatBitForAudit(i.TaxC), dbo.fn_FormatBitForAudit(d.TaxC), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxC,0) <> ISNULL(i.TaxC,0) 

-- TaxD
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxD', dbo.fn_FormatBitForAudit(i.TaxD), dbo.fn_FormatBitForAudit(d.TaxD), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxD,0) <> ISNULL(i.TaxD,0) 

-- TaxE
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxE', dbo.fn_FormatBitForAudit(i.TaxE), dbo.fn_FormatBitForAudit(d.TaxE), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxE,0) <> ISNULL(i.TaxE,0) 

-- TaxF
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'OnlineShopping', dbo.fn_FormatBitForAudit(i.TaxF), dbo.fn_FormatBitForAudit(d.TaxF), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxF,0) <> ISNULL(i.TaxF,0) 

-- LabelSize
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelSize', i.LabelSize, d.LabelSize, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.LabelSize,'') <> ISNULL(i.LabelSize,'') 

-- POSValid
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'POSValid', dbo.fn_FormatBitForAudit(i.POSValid), dbo.fn_FormatBitForAudit(d.POSValid), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.POSValid,0) <> ISNULL(i.POSValid,0) 

-- LabelRequestDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelRequestDate', i.LabelRequestDate, d.LabelRequestDate, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.LabelRequestDate,'') <> ISNULL(i.LabelRequestDate,'') 

-- SignRequestDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'SignRequestDate', i.SignRequestDate, d.SignRequestDate, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.SignRequestDate,'') <> ISNULL(i.SignRequestDate,'') 

-- QhpQualifiedHealthcareItem
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QhpQualifiedHealthcareItem', dbo.fn_FormatBitForAudit(i.QhpQualifiedHealthcareItem), dbo.fn_FormatBitForAudit(d.QhpQualifiedHealthcareItem), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QhpQualifiedHealthcareItem,0) <> ISNULL(i.QhpQualifiedHealthcareItem,0) 

-- RxPrescriptionItem
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'RxPrescriptionItem', dbo.fn_FormatBitForAudit(i.RxPrescriptionItem), dbo.fn_FormatBitForAudit(d.RxPrescriptionItem), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.RxPrescriptionItem,0) <> ISNULL(i.RxPrescriptionItem,0) 

-- WicCvv
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WicCvv', dbo.fn_FormatBitForAudit(i.WicCvv), dbo.fn_FormatBitForAudit(d.WicCvv), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.WicCvv,0) <> ISNULL(i.WicCvv,0) 

-- NewItemReviewDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'NewItemReviewDate', i.NewItemReviewDate, d.NewItemReviewDate, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.NewItemReviewDate,'') <> ISNULL(i.NewItemReviewDate,'') 

SET NOCOUNT OFF

END", null, context.Transaction, 0);

			};
			// db.Execute is the only call Up makes. It gives MigSharp the delegate, and MigSharp
			// invokes it with the IRuntimeContext whose Connection and Transaction the delegate
			// reads. Because of this, the SQL runs on MigSharp's connection and inside its
			// transaction, not on a connection opened by this class.
			db.Execute(ExecuteSql);
		}
	}
}
