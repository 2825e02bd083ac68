/*
 * Redefines the after-update trigger on MultiStoreSupplier so that, unless audit mode is 0, each
 * row whose primary-supplier flag changed gets a ProductAudit entry. Rows are matched to their
 * prior state by UPC, SupplierId and StoreId. Both inserts share one GETDATE timestamp, so their
 * audit context matches.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Audit changing IsPrimarySupplier to 0")]
    class Migration176 : IMigration
    {
        public void Up(IDatabase db)
        {
            // NULL is compared as 0, so a change from NULL to 1 logs Set Primary, while 1 to NULL
            // logs nothing because NULL = 0 is not true. The Supplier inner join drops any row
            // that has no Supplier record.
            string query = @"ALTER TRIGGER [dbo].[au_MultiStoreSupplier]
   ON  [dbo].[MultiStoreSupplier]
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, NULL, NULL, NULL, 'Set Primary: ' + lu.SupplierId + '-' + lu.SupplierName, i.StoreId
	FROM inserted i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN deleted d ON d.UPC = i.UPC AND d.SupplierId = i.SupplierId AND d.StoreId = i.StoreId
	INNER JOIN Supplier lu ON lu.SupplierId = i.SupplierId
	WHERE ISNULL(i.IsPrimarySupplier, 0) <> ISNULL(d.IsPrimarySupplier, 0)
		AND i.IsPrimarySupplier = 1 

INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, NULL, NULL, NULL, 'Remove Primary: ' + lu.SupplierId + '-' + lu.SupplierName, i.StoreId
	FROM inserted i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN deleted d ON d.UPC = i.UPC AND d.SupplierId = i.SupplierId AND d.StoreId = i.StoreId
	INNER JOIN Supplier lu ON lu.SupplierId = i.SupplierId
	WHERE ISNULL(i.IsPrimarySupplier, 0) <> ISNULL(d.IsPrimarySupplier, 0)
		AND i.IsPrimarySupplier = 0

SET NOCOUNT OFF

END
";
            db.Execute(query);
        }
    }
}
