/*
 * Redefines the AFTER UPDATE trigger on ProductPrice, which writes one ProductAudit row for each
 * changed price field. It returns at once when fn_GetAuditMode() is 0. Otherwise it takes a single
 * timestamp and checks Price, PriceMethod, MultiPriceGroup, DealType, DealQty and DealPrice in
 * turn. For each field it pairs the new and old row of the same Upc and StoreId and skips rows
 * whose new PriceType is 'C'. User, source and extra info come from fn_GetContextInfo. The ALTER
 * runs after the same context-info helper call used in the previous migration, inside the
 * migration's transaction.
 */
using System.Data.SqlClient;
using MigSharp;
using CydeRex;
using CydeRex.Data;
using Dapper;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "ProductPrice update trigger join with Upc+StoreId")]
    class Migration222 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute(context =>
            {
                // The helper gets mode 2 and the entry assembly name before the trigger is altered
                // on this connection and transaction.
                WELVANIX.Data.SqlHelper.SetContextInfo(context.Connection as SqlConnection, 2, App.Instance.EntryAssemblyNameWithoutVersion, null, context.Transaction as SqlTransaction);
                context.Connection.Execute(
@"ALTER TRIGGER [dbo].[au_ProductPrice]
   ON [dbo].[ProductPrice] 
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- Price
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'Price', CONVERT(VARCHAR, i.Price), CONVERT(VARCHAR, d.Price), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc and d.StoreId = i.StoreId
	WHERE ISNULL(d.Price,-1) <> ISNULL(i.Price,-1) AND i.PriceType <> 'C'

-- PriceMethod
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'PriceMethod', i.PriceMethod, d.PriceMethod, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc and d.StoreId = i.StoreId
	WHERE ISNULL(d.PriceMethod,'') <> ISNULL(i.PriceMethod,'') AND i.PriceType <> 'C'

-- MultiPriceGroup
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'MultiPriceGroup', i.MultiPriceGroup, d.MultiPriceGroup, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc and d.StoreId = i.StoreId
	WHERE ISNULL(d.MultiPriceGroup,-1) <> ISNULL(i.MultiPriceGroup,-1) AND i.PriceType <> 'C'

-- DealType (IsCustomPriced)
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'IsCustomPriced', CASE i.DealType WHEN 'C' THEN 'Yes' ELSE 'No' END, CASE d.DealType WHEN 'C' THEN 'Yes' ELSE 'No' END, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc and d.StoreId = i.StoreId
	WHERE ISNULL(d.DealType,'') <> ISNULL(i.DealType,'') AND i.PriceType <> 'C'

-- DealQty
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'DealQty', i.DealQty, d.DealQty, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc and d.StoreId = i.StoreId
	WHERE ISNULL(d.DealQty,-1) <> ISNULL(i.DealQty,-1) AND i.PriceType <> 'C'

-- DealPrice
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'DealPrice', CONVERT(VARCHAR, i.DealPrice), CONVERT(VARCHAR, d.DealPrice), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc and d.StoreId = i.StoreId
	WHERE ISNULL(d.DealPrice,-1) <> ISNULL(i.DealPrice,-1) AND i.PriceType <> 'C'

-- PriceMult

SET NOCOUNT OFF

END", transaction: context.Transaction, commandTimeout: 0);
                });
        }
    }
}
