/*
 * Rebuilds three indexes: clustered indexes on pos_queue_item and OrderAudit, and a nonclustered
 * index on OrderAudit. Each index is dropped first if present, so the create never meets an
 * existing index of the same name, and each drop and create runs as its own Execute call.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "New table indexes for space (pos_queue_item, OrderAudit")]
    internal class Migration126 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The existence test looks up the sysindexes compatibility view by index name and by
            // the table's object id.
            string script = @"
if exists (select * from dbo.sysindexes where name = N'IX_header_key_upc' and id = object_id(N'[dbo].[pos_queue_item]'))
drop index [dbo].[pos_queue_item].[IX_header_key_upc]";
            db.Execute(script);

            script = "CREATE  CLUSTERED  INDEX [IX_header_key_upc] ON [dbo].[pos_queue_item]([header_key], [upc]) ON [PRIMARY]";
            db.Execute(script);


            script = @"
if exists (select * from dbo.sysindexes where name = N'IX_OrderID_AuditTime' and id = object_id(N'[dbo].[OrderAudit]'))
drop index [dbo].[OrderAudit].[IX_OrderID_AuditTime]";
            db.Execute(script);

            script = "CREATE  CLUSTERED  INDEX [IX_OrderID_AuditTime] ON [dbo].[OrderAudit]([OrderId], [AuditTime]) ON [PRIMARY]";
            db.Execute(script);


            script = @"
if exists (select * from dbo.sysindexes where name = N'IX_OrderId' and id = object_id(N'[dbo].[OrderAudit]'))
drop index [dbo].[OrderAudit].[IX_OrderId]";
            db.Execute(script);

            script = "CREATE  INDEX [IX_OrderId] ON [dbo].[OrderAudit]([OrderId], [AuditTime]) ON [PRIMARY]";
            db.Execute(script);

        }
    }
}
