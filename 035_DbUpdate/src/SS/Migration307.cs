/*
 * Replaces the after-update trigger on MultiStoreSupplier. Unless dbo.fn_GetAuditMode() returns 0,
 * updated rows whose IsPrimarySupplier flag changed write a ProductAudit row. That row reads 'Set
 * Primary' or 'Remove Primary' followed by the supplier id and name.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Audit changing IsPrimarySupplier to 0")]
    class Migration307 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Old and new rows pair on UPC, SupplierId and StoreId, so a row whose key columns
            // changed is not audited. ISNULL treats a NULL flag as 0, so NULL to 1 logs 'Set
            // Primary' and 1 to 0 logs 'Remove Primary'. User, source and time come from
            // fn_GetContextInfo(@now).
            string queryString =
@"ALTER TRIGGER [dbo].[au_MultiStoreSupplier]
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
            db.Execute(queryString);
        }
    }
}
