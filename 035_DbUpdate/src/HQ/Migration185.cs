/*
 * Rewrites the insert and update audit triggers on Register4680, then relabels matching history in
 * ProductAudit, so that the Advertized column is recorded under the field name 'Points Only' and
 * RestrictSaleHours under 'Age 21'. Up builds two complete ALTER TRIGGER bodies and two UPDATE
 * statements as strings. It hands them to the database one at a time: insert trigger, update
 * trigger, then the two renames. Both triggers write one ProductAudit row per audited column, with
 * Category 'Pos', stamped from a single GETDATE value and the context returned by
 * fn_GetContextInfo. Both do nothing when fn_GetAuditMode returns 0.
 */
using MigSharp;

namespace DbUpdate.HQ
{[MigrationExport(ModuleName = "HQ", Tag="Audit Register4680.Advertised as 'Points Only'")]
    class Migration185 : IMigration
    {
        /// <summary>
        /// Runs when MigSharp applies this migration and acts only by issuing SQL through db. Each
        /// ALTER TRIGGER goes through its own Execute call because SQL Server needs ALTER TRIGGER
        /// to open its batch: a statement placed before it is rejected, and one appended after it
        /// would become part of the trigger body. Both ALTER statements also need ai_Register4680
        /// and au_Register4680 to exist already. The two trigger bodies audit the same 25 columns
        /// under the same labels. A label changed in one body must also be changed in the other,
        /// and in the matching rename, so that insert and update history share one FieldName.
        /// </summary>
        public void Up(IDatabase db)
        {
            //Alter the trigger on Register4680 
            //Doing so will maintain the same triggers for both Insert and Update
            //specifically ensures the ui description of Advertized has been changed to 'Points Only'
            string AlterRegisterTriggerCmd =
                "ALTER TRIGGER [dbo].[ai_Register4680]\r\n" +
                "   ON [dbo].[Register4680] \r\n" +
                "   AFTER INSERT\r\n" +
                "AS \r\n" +
                "BEGIN\r\n\r\n" +
                "IF dbo.fn_GetAuditMode() = 0 BEGIN\r\n" +
                "	RETURN\r\n" +
                "END\r\n\r\n" +
                "SET NOCOUNT ON\r\n\r\n" +
                "DECLARE @now DATETIME\r\n" +
                "SET @now = GETDATE()\r\n\r\n" +
                "-- POSDescription\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'POSDescription', i.POSDescription, NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- Advertized\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Points Only', dbo.fn_FormatBitForAudit(i.Advertized), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- KeepItemMovement\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'KeepItemMovement', dbo.fn_FormatBitForAudit(KeepItemMovement), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- PriceRequired\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'PriceRequired', dbo.fn_FormatBitForAudit(PriceRequired), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- WeightPriceRequired\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WeightPriceRequired', dbo.fn_FormatBitForAudit(WeightPriceRequired), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- CouponFamilyCurrent\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyCurrent', i.CouponFamilyCurrent, NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- CouponFamilyPrevious\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyPrevious', i.CouponFamilyPrevious, NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- Discountable\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Discountable', dbo.fn_FormatBitForAudit(Discountable), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- CouponMultiple\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponMultiple', dbo.fn_FormatBitForAudit(CouponMultiple), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- ExceptLogItemSale\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ExceptLogItemSale', dbo.fn_FormatBitForAudit(ExceptLogItemSale), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- QtyAllowed\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyAllowed', dbo.fn_FormatBitForAudit(QtyAllowed), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- QtyRequired\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyRequired', dbo.fn_FormatBitForAudit(QtyRequired), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- AuthSale\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AuthSale', dbo.fn_FormatBitForAudit(AuthSale), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- RestrictSaleHours\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Age 21', dbo.fn_FormatBitForAudit(RestrictSaleHours), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- TerminalItemRecord\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TerminalItemRecord', dbo.fn_FormatBitForAudit(TerminalItemRecord), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +




                "-- AllowPrint\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AllowPrint', dbo.fn_FormatBitForAudit(AllowPrint), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- User1\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Age 18', dbo.fn_FormatBitForAudit(User1), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- User2\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User2', dbo.fn_FormatBitForAudit(User2), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- User3\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User3', dbo.fn_FormatBitForAudit(User3), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- User4\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User4', dbo.fn_FormatBitForAudit(User4), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- UserData1\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData1', i.UserData1, NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- UserData2\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData2', i.UserData2, NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- ApplyPoints\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ApplyPoints', dbo.fn_FormatBitForAudit(ApplyPoints), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- LinkCode\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LinkCode', i.LinkCode, NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +
                "-- ItemLinkToDeposit\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ItemLinkToDeposit', dbo.fn_FormatBitForAudit(ItemLinkToDeposit), NULL, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n\r\n" +



                "SET NOCOUNT OFF\r\n\r\nEND";


            //Determine existing audit names for Advertize and RestrictSalesHours and update accordingly
            string updateRegisterAuditName =
                "update ProductAudit set FieldName = 'Points Only' where Category = 'Pos' and FieldName = 'Advertized'";

                // Same pattern as the Advertized rename above: history rows already stored as
                // RestrictSaleHours are relabelled 'Age 21', the name both rewritten triggers now
                // write for that column. The Category 'Pos' filter matches the category the
                // triggers use, so rows in other categories that share the field name are left
                // alone. Only the string is built here; it runs as the final step of Up. Running
                // it a second time matches nothing, because the triggers never write the old name.
                string updateRestricSaleHaorsAuditName =
                "update ProductAudit set FieldName = 'Age 21' where Category = 'Pos' and FieldName = 'RestrictSaleHours'";

                // Replaces the AFTER INSERT trigger. For every row in INSERTED it writes all 25
                // audited columns with no condition, with audit_type 'Insert' and OldValue NULL
                // because there is no earlier value. Bit columns pass through
                // fn_FormatBitForAudit. Columns such as POSDescription, CouponFamilyCurrent,
                // UserData1 and LinkCode are stored without that formatting. Each INSERTED row is
                // paired with each row fn_GetContextInfo(@now) returns. For example, inserting 2
                // products when it returns one row gives 2 × 25 = 50 ProductAudit rows, all built
                // from the same @now.
                db.Execute(AlterRegisterTriggerCmd);


            //Alter the trigger on Register4680 
            //Doing so will maintain the same triggers for both Insert and Update
            //specifically ensures the ui description of Advertized has been changed to 'Points Only'
            string AlterRegisterUpdateTriggerCmd =
                "ALTER TRIGGER [dbo].[au_Register4680]\r\n" +
                "   ON [dbo].[Register4680] \r\n" +
                "   AFTER UPDATE\r\n" +
                "AS \r\n" +
                "BEGIN\r\n\r\n" +
                "IF dbo.fn_GetAuditMode() = 0 BEGIN\r\n" +
                "	RETURN\r\n" +
                "END\r\n\r\n" +
                "SET NOCOUNT ON\r\n\r\n" +
                "DECLARE @now DATETIME\r\n" +
                "SET @now = GETDATE()\r\n\r\n" +
                "-- POSDescription\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'POSDescription', i.POSDescription, d.POSDescription, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.POSDescription,'') <> ISNULL(i.POSDescription,'')\r\n\r\n" +
                "-- Advertized\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Points Only', dbo.fn_FormatBitForAudit(i.Advertized), dbo.fn_FormatBitForAudit(d.Advertized), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.Advertized,0) <> ISNULL(i.Advertized,0)\r\n\r\n" +
                "-- KeepItemMovement\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'KeepItemMovement', dbo.fn_FormatBitForAudit(i.KeepItemMovement), dbo.fn_FormatBitForAudit(d.KeepItemMovement), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.KeepItemMovement,0) <> ISNULL(i.KeepItemMovement,0)\r\n\r\n" +
                "-- PriceRequired\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'PriceRequired', dbo.fn_FormatBitForAudit(i.PriceRequired), dbo.fn_FormatBitForAudit(d.PriceRequired), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.PriceRequired,0) <> ISNULL(i.PriceRequired,0)\r\n\r\n" +
                "-- WeightPriceRequired\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WeightPriceRequired', dbo.fn_FormatBitForAudit(i.WeightPriceRequired), dbo.fn_FormatBitForAudit(d.WeightPriceRequired), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.WeightPriceRequired,0) <> ISNULL(i.WeightPriceRequired,0)\r\n\r\n" +
                "-- CouponFamilyCurrent\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyCurrent', i.CouponFamilyCurrent, d.CouponFamilyCurrent, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.CouponFamilyCurrent,0) <> ISNULL(i.CouponFamilyCurrent,0)\r\n\r\n" +
                "-- CouponFamilyPrevious\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyPrevious', i.CouponFamilyPrevious, d.CouponFamilyPrevious, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.CouponFamilyPrevious,0) <> ISNULL(i.CouponFamilyPrevious,0)\r\n\r\n" +
                "-- Discountable\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Discountable', dbo.fn_FormatBitForAudit(i.Discountable), dbo.fn_FormatBitForAudit(d.Discountable), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.Discountable,0) <> ISNULL(i.Discountable,0)\r\n\r\n" +
                "-- CouponMultiple\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponMultiple', dbo.fn_FormatBitForAudit(i.CouponMultiple), dbo.fn_FormatBitForAudit(d.CouponMultiple), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.CouponMultiple,0) <> ISNULL(i.CouponMultiple,0)\r\n\r\n" +
                "-- ExceptLogItemSale\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ExceptLogItemSale', dbo.fn_FormatBitForAudit(i.ExceptLogItemSale), dbo.fn_FormatBitForAudit(d.ExceptLogItemSale), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.ExceptLogItemSale,0) <> ISNULL(i.ExceptLogItemSale,0)\r\n\r\n" +
                "-- QtyAllowed\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyAllowed', dbo.fn_FormatBitForAudit(i.QtyAllowed), dbo.fn_FormatBitForAudit(d.QtyAllowed), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.QtyAllowed,0) <> ISNULL(i.QtyAllowed,0)\r\n\r\n" +
                "-- QtyRequired\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyRequired', dbo.fn_FormatBitForAudit(i.QtyRequired), dbo.fn_FormatBitForAudit(d.QtyRequired), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.QtyRequired,0) <> ISNULL(i.QtyRequired,0)\r\n\r\n" +
                "-- AuthSale\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AuthSale', dbo.fn_FormatBitForAudit(i.AuthSale), dbo.fn_FormatBitForAudit(d.AuthSale), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.AuthSale,0) <> ISNULL(i.AuthSale,0)\r\n\r\n" +
                "-- RestrictSaleHours\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Age 21', dbo.fn_FormatBitForAudit(i.RestrictSaleHours), dbo.fn_FormatBitForAudit(d.RestrictSaleHours), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.RestrictSaleHours,0) <> ISNULL(i.RestrictSaleHours,0)\r\n\r\n" +
                "-- TerminalItemRecord\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TerminalItemRecord', dbo.fn_FormatBitForAudit(i.TerminalItemRecord), dbo.fn_FormatBitForAudit(d.TerminalItemRecord), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.TerminalItemRecord,0) <> ISNULL(i.TerminalItemRecord,0)\r\n\r\n" +




                "-- AllowPrint\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AllowPrint', dbo.fn_FormatBitForAudit(i.AllowPrint), dbo.fn_FormatBitForAudit(d.AllowPrint), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.AllowPrint,0) <> ISNULL(i.AllowPrint,0)\r\n\r\n" +
                "-- User1\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Age 18', dbo.fn_FormatBitForAudit(i.User1), dbo.fn_FormatBitForAudit(d.User1), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.User1,0) <> ISNULL(i.User1,0)\r\n\r\n" +
                "-- User2\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User2', dbo.fn_FormatBitForAudit(i.User2), dbo.fn_FormatBitForAudit(d.User2), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.User2,0) <> ISNULL(i.User2,0)\r\n\r\n" +
                "-- User3\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User3', dbo.fn_FormatBitForAudit(i.User3), dbo.fn_FormatBitForAudit(d.User3), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.User3,0) <> ISNULL(i.User3,0)\r\n\r\n" +
                "-- User4\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User4', dbo.fn_FormatBitForAudit(i.User4), dbo.fn_FormatBitForAudit(d.User4), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.User4,0) <> ISNULL(i.User4,0)\r\n\r\n" +
                "-- UserData1\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData1', i.UserData1, d.UserData1, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.UserData1,0) <> ISNULL(i.UserData1,0)\r\n\r\n" +
                "-- UserData2\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData2', i.UserData2, d.UserData2, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.UserData2,0) <> ISNULL(i.UserData2,0)\r\n\r\n" +
                "-- ApplyPoints\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ApplyPoints', dbo.fn_FormatBitForAudit(i.ApplyPoints), dbo.fn_FormatBitForAudit(d.ApplyPoints), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.ApplyPoints,0) <> ISNULL(i.ApplyPoints,0)\r\n\r\n" +
                "-- LinkCode\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LinkCode', i.LinkCode, d.LinkCode, ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.LinkCode,0) <> ISNULL(i.LinkCode,0)\r\n\r\n" +
                "-- ItemLinkToDeposit\r\n" +
                "INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) \r\n" +
                "	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ItemLinkToDeposit', dbo.fn_FormatBitForAudit(i.ItemLinkToDeposit), dbo.fn_FormatBitForAudit(d.ItemLinkToDeposit), ai.ExtraInfo, i.StoreId \r\n" +
                "	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai \r\n" +
                "	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId\r\n" +
                "	WHERE ISNULL(d.ItemLinkToDeposit,0) <> ISNULL(i.ItemLinkToDeposit,0)\r\n\r\n" +



                "SET NOCOUNT OFF\r\n\r\nEND";

            // Replaces the AFTER UPDATE trigger. Each INSERTED row is matched to its DELETED row
            // on Upc and StoreId. A column is audited only when its old and new values differ
            // after ISNULL maps NULL to 0, or to '' for POSDescription. For example, Advertized
            // going from 0 to 1 writes one row with FieldName 'Points Only', NewValue
            // fn_FormatBitForAudit(1) and OldValue fn_FormatBitForAudit(0). Going from NULL to 0
            // compares 0 with 0 and writes nothing. An update that changes Upc or StoreId finds no
            // DELETED match, so that row produces no audit entries.
            db.Execute(AlterRegisterUpdateTriggerCmd);

            // Relabels audit rows already stored under the column name Advertized as 'Points
            // Only'. It runs after both triggers have been altered. It changes only ProductAudit,
            // so it does not fire the Register4680 triggers that were just replaced. The Category
            // 'Pos' filter matches what those triggers write. Afterwards a search on FieldName
            // 'Points Only' returns both the older and the newer history for the column.
            db.Execute(updateRegisterAuditName);

            // Runs the RestrictSaleHours relabel built earlier, as the last step of Up, so older
            // history for that column sits under 'Age 21' alongside the rows the new triggers
            // write. Like the Advertized rename, it changes only FieldName. Upc, StoreId, values,
            // times and user names in the history rows stay as they were.
            db.Execute(updateRestricSaleHaorsAuditName);


        }
    }
}
