/*
 * Sets up three indexes on pos_queue_item and OrderAudit, two clustered and one nonclustered. Each
 * index is handled as a pair of statements: a drop guarded by a sysindexes lookup on index name
 * and table, then a create under the same name.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "New table indexes for space (pos_queue_item, OrderAudit")]
	internal class Migration169 : IMigration
	{
		public void Up(IDatabase db)
		{

            // The guard lets the create below succeed when an index of this name already exists.
            string dropIdx1Cmd = @"
if exists (select * from dbo.sysindexes where name = N'IX_header_key_upc' and id = object_id(N'[dbo].[pos_queue_item]'))
drop index [dbo].[pos_queue_item].[IX_header_key_upc]";
            db.Execute(dropIdx1Cmd);

            string createIdx1 = "CREATE  CLUSTERED  INDEX [IX_header_key_upc] ON [dbo].[pos_queue_item]([header_key], [upc]) ON [PRIMARY]";
            db.Execute(createIdx1);


            string dropIdx2Cmd = @"
if exists (select * from dbo.sysindexes where name = N'IX_OrderID_AuditTime' and id = object_id(N'[dbo].[OrderAudit]'))
drop index [dbo].[OrderAudit].[IX_OrderID_AuditTime]";
            db.Execute(dropIdx2Cmd);

            // A table holds only one clustered index, so this create fails if OrderAudit already
            // has one under another name.
            string createIdx2 = "CREATE  CLUSTERED  INDEX [IX_OrderID_AuditTime] ON [dbo].[OrderAudit]([OrderId], [AuditTime]) ON [PRIMARY]";
            db.Execute(createIdx2);

            string dropIdx3Cmd = @"
if exists (select * from dbo.sysindexes where name = N'IX_OrderId' and id = object_id(N'[dbo].[OrderAudit]'))
drop index [dbo].[OrderAudit].[IX_OrderId]";
            db.Execute(dropIdx3Cmd);

            string createIdx3 = "CREATE  INDEX [IX_OrderId] ON [dbo].[OrderAudit]([OrderId], [AuditTime]) ON [PRIMARY]";
            db.Execute(createIdx3);
        }
    }
}
