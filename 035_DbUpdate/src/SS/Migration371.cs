/*
 * Rewrites the ProductStore insert and update audit triggers so that audited column values are
 * written to ProductAudit, one row per product row per audited field. Up does its work inside the
 * callback it gives to db.Execute. That callback first passes context values to
 * SqlHelper.SetContextInfo on the callback's connection and transaction. It then sends two ALTER
 * TRIGGER commands, insert trigger first, on that same connection and transaction. Both trigger
 * bodies stop early when dbo.fn_GetAuditMode() returns 0, take user, source and time from
 * dbo.fn_GetContextInfo, and record QtyOnOrder as a Yes/No flag under the FieldName 'JALLARIO-Age
 * (19)'.
 */
using System;
using System.Data.SqlClient;
using Dapper;
using MigSharp;
using CydeRex;
using CydeRex.Data;

namespace DbUpdate.SS
{
    /// <summary>
    /// The MigrationExport attribute is how MigSharp finds this class as a migration, and the Tag
    /// is its stored description. Both statements use ALTER rather than CREATE, so ai_ProductStore
    /// and au_ProductStore must already exist; on a database where either trigger is missing, the
    /// matching ALTER raises an error instead of creating it. Only Up is implemented, so nothing in
    /// this class puts the earlier trigger bodies back. A later change to these triggers needs its
    /// own migration carrying the full new body of each trigger.
    /// </summary>
    [MigrationExport(ModuleName = "SS", Tag = "Re-label ProductStore.QtyOnOrder")]
    public class Migration371 : IMigration
    {
        /// <summary>
        /// ALTER TRIGGER replaces the whole body rather than adding to it. After this runs, each
        /// trigger audits exactly the fields listed in these texts. If another migration has added
        /// an audited column to either trigger and that column is not repeated here, it stops being
        /// audited. Running Up again on the same database produces the same two trigger bodies. A
        /// maintainer who adds or removes an audited column must edit both texts, because the
        /// insert and update triggers keep separate field lists.
        /// </summary>
        public void Up(IDatabase db)
        {
            // Inside the callback every statement passes context.Transaction explicitly. A
            // SqlConnection with an open local transaction rejects commands that are not enlisted
            // in it, so leaving out the transaction argument makes the call throw. The as casts
            // yield null when the runtime objects are not SqlConnection or SqlTransaction, and
            // SetContextInfo then receives that null. The two ALTER statements are separate
            // Execute calls because SQL Server requires ALTER TRIGGER to be the first statement in
            // its batch, so both cannot share one command text.
            db.Execute(delegate(IRuntimeContext context)
            {
                // This runs before both ALTER statements, on the same connection and within the
                // same transaction, so whatever state it sets on the session is in place before
                // either trigger text is sent. The literal 2 is cast to byte so that it binds to a
                // byte parameter rather than an int. The application name passed here comes from
                // App.Instance.EntryAssemblyNameWithoutVersion, so it stays the same across builds
                // of the same entry assembly. The fourth argument is passed as null.
                WELVANIX.Data.SqlHelper.SetContextInfo(context.Connection as SqlConnection, (byte)2, App.Instance.EntryAssemblyNameWithoutVersion, null, context.Transaction as SqlTransaction);

                // Insert trigger: for every row in INSERTED it writes one ProductAudit row per
                // listed field, with audit_type 'Insert' and OldValue NULL. The CROSS JOIN pairs
                // each inserted row with each row of fn_GetContextInfo(@now). Inserting 3 products
                // therefore gives 3 rows per field when that function returns one row, and none
                // when it returns none. TaxF is filed under Category 'Product' with FieldName
                // 'OnlineShopping'. QtyOnOrder is written as 'No' when it is NULL or 0 and as
                // 'Yes' otherwise, so a value of 7 is stored as 'Yes'. @now is read once, so every
                // row from one insert uses the same time.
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
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'JALLARIO-Age (19)', case isnull(i.QtyOnOrder,0) when 0 then 'No' else 'Yes' end, NULL, ai.ExtraInfo, i.StoreId 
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

END", transaction: context.Transaction, commandTimeout: 0);

                // Update trigger: it joins DELETED to INSERTED on Upc and StoreId and writes an
                // audit row only where the old and new values differ after ISNULL. Strings fall
                // back to '', numbers to -1 and bits to 0, so a change from NULL to the fallback
                // is not logged; QtyOnHand going from NULL to -1 compares -1 with -1 and writes
                // nothing. A row whose Upc or StoreId changed finds no DELETED partner with the
                // new key, so no row is written for it. QtyOnOrder is compared on its raw value
                // but logged as Yes/No, so a change from 3 to 5 logs 'Yes' over 'Yes'.
                context.Connection.Execute(@"ALTER TRIGGER [dbo].[au_ProductStore]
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
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'JALLARIO-Age (19)'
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

END", transaction: context.Transaction, commandTimeout: 0);
            });
        }
    }
}
