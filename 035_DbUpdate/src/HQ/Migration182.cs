/*
 * Redefines the after-update audit trigger on SupplierProduct so that changes to the SMI column
 * are also recorded, under the field name ReclaimFlg that item_view uses. For each audited column,
 * the trigger pairs INSERTED with DELETED rows on Upc and SupplierId and keeps the pairs whose
 * value differs. It then inserts one ProductAudit row per changed field per updated row, stamped
 * with the user and source from fn_GetContextInfo. Up sends the full trigger text in a single
 * Execute call.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    /// <summary>
    /// Marks this as an HQ module migration for MigSharp, with the Tag describing the change.
    /// </summary>
    [MigrationExport(ModuleName="HQ", Tag="Audit SupplierProduct.SMI as ReclaimFlg")]
    internal class Migration182 : IMigration
    {
        /// <summary>
        /// Every audit section is set-based over INSERTED, so one UPDATE touching many
        /// SupplierProduct rows yields entries for each changed row, and an update of zero rows
        /// writes none. Bit columns pass through fn_FormatBitForAudit before they are stored.
        /// CONVERT(VARCHAR, ...) with no length caps the stored text at 30 characters.
        /// </summary>
        public void Up(IDatabase db) {
            // ALTER TRIGGER replaces the whole body, so every other audit section is restated
            // around the new SMI block. The trigger exits without writing rows when
            // fn_GetAuditMode() returns 0. @now is read once, so every insert in one firing passes
            // the same time to fn_GetContextInfo. Each WHERE wraps both sides in ISNULL, so NULL
            // and the default count as equal: ProductCost going from NULL to 0 logs nothing, while
            // 1.50 to 1.75 logs both values as text. Updated rows whose SupplierId has no Supplier
            // row, or whose Upc or SupplierId changed, produce no audit rows.
            string script = @"ALTER TRIGGER [dbo].[au_SupplierProduct]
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
            // The script holds only the ALTER TRIGGER statement, which must start its batch, so
            // one Execute suffices; the call fails if au_SupplierProduct is missing. Once the
            // trigger is applied, an update changing SMI from 'N' to 'Y' writes a ProductAudit row
            // with FieldName 'ReclaimFlg', NewValue 'Y', OldValue 'N', Category 'Supplier',
            // ExtraInfo set to SupplierId, a hyphen and SupplierName, and a NULL StoreId. An
            // update from NULL to '' writes no row. The MarkupId section records MarkupAmount from
            // ProductMarkup under 'Split Charge', giving NULL when no markup row matches. SET
            // NOCOUNT ON stops the audit inserts from returning row-count messages.
            db.Execute(script);
        }
    }
}
