/*
 * Adds a nonclustered index on ProductAudit keyed on audit_type then FieldName, with audit_time
 * and Upc stored as included columns.
 */
using MigSharp;

namespace DbUpdate.CS {
    [MigrationExport(ModuleName = "CS", Tag = "Performance index on ProductAudit")]
    class Migration268 : IMigration {

        public void Up(IDatabase db) {
            db.Execute(@"CREATE NONCLUSTERED INDEX IX_ProductAudit_audit_type_FieldName_Incl_audit_time_upc ON ProductAudit (audit_type, FieldName) INCLUDE (audit_time, Upc)");
        }
    }
}
