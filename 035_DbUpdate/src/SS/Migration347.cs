/*
 * Adds an index named IX_Upc on the Upc column of seven tables. Each statement first looks the
 * name up in dbo.sysindexes for that table, so a table that already has such an index is left
 * alone and the migration can run again without failing. MigSharp finds the class through its
 * export attribute for the SS module and calls Up with the target database.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Indexes that improve performance of product deletes")]
    internal class Migration347 : IMigration
    {
        /// <summary>
        /// The statements do not depend on one another. The check matches both the index name and
        /// the owning table through object_id, because every table uses the same name IX_Upc.
        /// </summary>
        public void Up(IDatabase db)
        {
            db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[IBM4680Sync]')) create index IX_Upc on IBM4680Sync(Upc)");
            
            db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[MsrpBatchDetail]')) create index IX_Upc on MsrpBatchDetail(Upc)");
            
            db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[ProductTag]')) create index IX_Upc on ProductTag(Upc)");
            
            db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[ProductCostAdjustment]')) create index IX_upc on ProductCostAdjustment(Upc)");
            
            db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[LabelBatchDetail]')) create index IX_Upc on LabelBatchDetail(Upc)");

            db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[BatchItem]')) create index IX_Upc on BatchItem(Upc)");

            db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[OrderDetail]')) create index IX_Upc on OrderDetail(Upc)");
           
        }
    }
}
