/*
 * Replaces the after-update audit trigger on SupplierProduct so that edits to the SMI column are
 * logged under the field name ReclaimFlg. Up sends one ALTER TRIGGER batch. The trigger body is a
 * run of fifteen near-identical INSERT ... SELECT statements, one per watched column. Each
 * compares the INSERTED and DELETED pseudo-tables and writes a ProductAudit row only where that
 * column's value differs. All fifteen share one @now timestamp and one audit-mode check.
 */
using MigSharp;

namespace DbUpdate.SS
{
    /// <summary>
    /// MigSharp discovers the migration through this export attribute. The Tag text only labels the
    /// change.
    /// </summary>
    [MigrationExport(ModuleName = "SS", Tag = "Audit SupplierProduct.SMI as ReclaimFlg")]
    internal class Migration318 : IMigration
    {
        /// <summary>
        /// Only an Up step is defined, so applying this migration overwrites the trigger with the
        /// body below and leaves no reverse step here.
        /// </summary>
        public void Up(IDatabase db)
        {
            const string sql = @"ALTER TRIGGER [dbo].[au_SupplierProduct]
   ON [dbo].[SupplierProduct] 
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- ProductCost
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'ProductCost', CONVERT(VARCHAR, i.ProductCost), CONVERT(VARCHAR, d.ProductCost), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.ProductCost,0) <> ISNULL(i.ProductCost,0)

-- PackageSize
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'PackageSize', i.PackageSize, d.PackageSize, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.PackageSize,0) <> ISNULL(i.PackageSize,0)

-- ContainerCost
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'ContainerCost', CONVERT(VARCHAR, i.ContainerCost), CONVERT(VARCHAR, d.ContainerCost), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.ContainerCost,0) <> ISNULL(i.ContainerCost,0)

-- ContainerUpc
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'ContainerUpc', i.ContainerUpc, d.ContainerUpc, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.ContainerUpc,'') <> ISNULL(i.ContainerUpc,'')

-- CaseUpc
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'CaseUpc', i.CaseUpc, d.CaseUpc, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.CaseUpc,'') <> ISNULL(i.CaseUpc,'')

-- SupplierSku
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'SupplierSku', i.SupplierSku, d.SupplierSku, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.SupplierSku,'') <> ISNULL(i.SupplierSku,'')

-- Msrp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'Msrp', CONVERT(VARCHAR, i.Msrp), CONVERT(VARCHAR, d.Msrp), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.Msrp,0) <> ISNULL(i.Msrp,0)

-- PackMsrp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'PackMsrp', CONVERT(VARCHAR, i.PackMsrp), CONVERT(VARCHAR, d.PackMsrp), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.PackMsrp,0) <> ISNULL(i.PackMsrp,0)

-- PackMsrpQty
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'PackMsrpQty', i.PackMsrpQty, d.PackMsrpQty, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.PackMsrpQty,0) <> ISNULL(i.PackMsrpQty,0)

-- MarkupId
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'Split Charge', CONVERT(VARCHAR, lu.MarkupAmount), CONVERT(VARCHAR, lu2.MarkupAmount), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	LEFT OUTER JOIN ProductMarkup lu ON lu.MarkupId = i.MarkupId 
	LEFT OUTER JOIN ProductMarkup lu2 ON lu2.MarkupId = d.MarkupId 
	WHERE ISNULL(d.MarkupId,0) <> ISNULL(i.MarkupId,0)

-- CaseWeight
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'CaseWeight', i.CaseWeight, d.CaseWeight, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.CaseWeight,0) <> ISNULL(i.CaseWeight,0)

-- ReclaimFlg/SMI
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'ReclaimFlg', i.SMI, d.SMI, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.SMI,'') <> ISNULL(i.SMI,'')

-- ShipType
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'ShipType', i.ShipType, d.ShipType, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.ShipType,0) <> ISNULL(i.ShipType,0)

-- IsAuthorizedForReceiving
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'IsAuthorizedForReceiving', dbo.fn_FormatBitForAudit(i.IsAuthorizedForReceiving), dbo.fn_FormatBitForAudit(d.IsAuthorizedForReceiving), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.IsAuthorizedForReceiving,0) <> ISNULL(i.IsAuthorizedForReceiving,0)

-- IsAuthorizedForOrdering
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'IsAuthorizedForOrdering', dbo.fn_FormatBitForAudit(i.IsAuthorizedForOrdering), dbo.fn_FormatBitForAudit(d.IsAuthorizedForOrdering), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.IsAuthorizedForOrdering,0) <> ISNULL(i.IsAuthorizedForOrdering,0)

SET NOCOUNT OFF

END
";
            // Running this ALTER replaces the whole trigger definition, so every block above must
            // stay in the string, or its column stops being audited. ALTER TRIGGER also needs
            // au_SupplierProduct to already exist on SupplierProduct; otherwise the statement
            // fails.
            db.Execute(sql);
        }
    }
}
