/*
 * Adds a filtered Audit index for order status updates, then rewrites older order-sent audit rows
 * so they match that filter.
 */
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport( ModuleName = "SS", Tag = "Improve performance querying order sent time from Audit table" )]
	internal class Migration384 : IMigration
	{
		public void Up( IDatabase db )
		{
			db.Execute( @"CREATE NONCLUSTERED INDEX [IX_OrdSentTmspPerf] ON [dbo].[Audit]
(
	[Key1] ASC,
	[AuditType] ASC,
	[AuditAction] ASC,
	[ColName] ASC
)
WHERE ([AuditType]='Order' AND [AuditAction]='Update Header' AND [ColName]='OrderStatus')" );

			// Rows with an empty AuditAction whose RowDescr starts with 'Order sent' get the
			// filter's values, which brings them into the new index.
			db.Execute( @"update Audit set 
	AuditAction = 'Update Header' 
	,ColName = 'OrderStatus'
where
	AuditType = 'Order' 
	and AuditAction = ''
	and RowDescr like 'Order sent%'" );
		}
	}
}
