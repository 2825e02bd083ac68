/*
 * Adds a ProductAudit index on audit_type and FieldName that also carries audit_time and Upc, so
 * queries filtering on those keys can be answered from the index.
 */
using MigSharp;

namespace DbUpdate.HQ {
    [MigrationExport(ModuleName = "HQ", Tag = "Performance index on ProductAudit")]
    internal class Migration214 : IMigration {
        public void Up(IDatabase db) {
            db.Execute("CREATE NONCLUSTERED INDEX IX_ProductAudit_audit_type_FieldName_Incl_audit_time_upc ON ProductAudit (audit_type, FieldName) INCLUDE (audit_time, Upc)");
        }
    }
}
