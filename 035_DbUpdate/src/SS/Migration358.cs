/*
 * Adds a nonclustered index on ProductAudit keyed by audit_type and FieldName, with audit_time and
 * Upc as included columns.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "Performance index on ProductAudit")]
	class Migration358 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute("CREATE NONCLUSTERED INDEX IX_ProductAudit_audit_type_FieldName_Incl_audit_time_upc ON ProductAudit (audit_type, FieldName) INCLUDE (audit_time, Upc)");
		}
	}
}
