/*
 * Rebuilds three indexes on pos_queue_item and OrderAudit. Each index is handled in two batches:
 * first a guarded drop that looks the name up in dbo.sysindexes for that table, then an
 * unconditional create. The drop runs first so the create does not fail on an existing name, which
 * also lets the step be rerun.
 */
using MigSharp;

namespace DbUpdate.SS {
    [MigrationExport(ModuleName="SS", Tag="New table indexes for space (pos_queue_item, OrderAudit")]
    internal class Migration249 : IMigration {
        public void Up(IDatabase db) {
            string cmdText = @"
if exists (select * from dbo.sysindexes where name = N'IX_header_key_upc' and id = object_id(N'[dbo].[pos_queue_item]'))
drop index [dbo].[pos_queue_item].[IX_header_key_upc]";
            db.Execute(cmdText);

            // Clustered, so rows are stored ordered by header_key, then upc. The create fails if
            // the table already holds a different clustered index.
            cmdText = "CREATE  CLUSTERED  INDEX [IX_header_key_upc] ON [dbo].[pos_queue_item]([header_key], [upc]) ON [PRIMARY]";
            db.Execute(cmdText);

            cmdText = @"
if exists (select * from dbo.sysindexes where name = N'IX_OrderID_AuditTime' and id = object_id(N'[dbo].[OrderAudit]'))
drop index [dbo].[OrderAudit].[IX_OrderID_AuditTime]";
            db.Execute(cmdText);

            cmdText = "CREATE  CLUSTERED  INDEX [IX_OrderID_AuditTime] ON [dbo].[OrderAudit]([OrderId], [AuditTime]) ON [PRIMARY]";
            db.Execute(cmdText);

            cmdText = "if exists (select * from dbo.sysindexes where name = N'IX_OrderId' and id = object_id(N'[dbo].[OrderAudit]')) drop index [dbo].[OrderAudit].[IX_OrderId]";
            db.Execute(cmdText);

            cmdText = "CREATE  INDEX [IX_OrderId] ON [dbo].[OrderAudit]([OrderId], [AuditTime]) ON [PRIMARY]";
            db.Execute(cmdText);
        }
    }
}
