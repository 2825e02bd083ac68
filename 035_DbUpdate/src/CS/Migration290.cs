/*
 * Adds a filtered index over order-status rows in Audit, then relabels older 'Order sent' rows
 * with blank actions so they match that filter.
 */
using MigSharp;

namespace DbUpdate.CS {
	[MigrationExport(ModuleName = "CS", Tag = "Improve performance querying order sent time from Audit table")]
	class Migration290:IMigration {
	
		public void Up(IDatabase db) {
            db.Execute(@"CREATE NONCLUSTERED INDEX [IX_OrdSentTmspPerf] ON [dbo].[Audit]
(
	[Key1] ASC,
	[AuditType] ASC,
	[AuditAction] ASC,
	[ColName] ASC
)
WHERE ([AuditType]='Order' AND [AuditAction]='Update Header' AND [ColName]='OrderStatus')");
            // Without this update, those older rows would have no AuditAction or ColName, so they
            // would fall outside the index filter.
            db.Execute(@"update Audit set 
	AuditAction = 'Update Header' 
	,ColName = 'OrderStatus'
where
	AuditType = 'Order' 
	and AuditAction = ''
	and RowDescr like 'Order sent%'");
        }

	}
}
