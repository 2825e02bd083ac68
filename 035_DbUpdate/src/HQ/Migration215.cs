/*
 * Rebuilds the price batch keys so ProductBatchHeader, ProductBatchStore and ProductBatchDetail
 * are clustered with BatchId first. Each step is a separate db.Execute, and the order matters: the
 * foreign keys that reference the header key are dropped before that key and recreated only after
 * the new header key exists.
 */
using MigSharp;

namespace DbUpdate.HQ {
    [MigrationExport(ModuleName = "HQ", Tag = "Price batch clustered indexes")]
    internal class Migration215 : IMigration {
        public void Up(IDatabase db) {
            
            //We had NC indexes on BatchId in ProductBatchStore and ProductBatchDetail...alot of bloat with them
            //this change will correctly cluster by BatchId...and allow us to 
            //remove the NC indexes

            //Drop FKs
            db.Execute("ALTER TABLE [ProductBatchDetail] DROP CONSTRAINT [PK_ProductBatchDetail]");
            db.Execute("ALTER TABLE [ProductBatchDetail] DROP CONSTRAINT [FK_ProductBatchDetail_ProductBatchHeader]");
            db.Execute("ALTER TABLE [ProductBatchStore] DROP CONSTRAINT [FK_ProductBatchStore_ProductBatchHeader]");

            //Drop all NC
            db.Execute("ALTER TABLE [ProductBatchHeader] DROP CONSTRAINT [PK_ProductBatchHeader]");
            db.Execute("ALTER TABLE [ProductBatchStore] DROP CONSTRAINT [PK_ProductBatchStore]");

            // Adding a clustered primary key rebuilds the table's storage in key order, and it
            // fails if null or duplicate key values exist.
            db.Execute(@"ALTER TABLE [ProductBatchHeader] ADD  CONSTRAINT [PK_ProductBatchHeader] PRIMARY KEY CLUSTERED
(
	[BatchId] ASC
)
");
            db.Execute(@"ALTER TABLE [ProductBatchStore] ADD  CONSTRAINT [PK_ProductBatchStore] PRIMARY KEY CLUSTERED
(
	[BatchId] ASC,
	[StoreId] ASC
)
");

            //Recreate FK
            db.Execute("ALTER TABLE [ProductBatchStore]  WITH CHECK ADD  CONSTRAINT [FK_ProductBatchStore_ProductBatchHeader] FOREIGN KEY([BatchId]) REFERENCES [dbo].[ProductBatchHeader] ([BatchId])");
            // WITH CHECK validates existing rows as the key is added, and CHECK CONSTRAINT leaves
            // it enabled for later writes.
            db.Execute("ALTER TABLE [ProductBatchStore] CHECK CONSTRAINT [FK_ProductBatchStore_ProductBatchHeader]");


            db.Execute(@"ALTER TABLE [ProductBatchDetail] ADD  CONSTRAINT [PK_ProductBatchDetail] PRIMARY KEY CLUSTERED
(
	[BatchId] ASC,
	[UPC] ASC
)");
            db.Execute("ALTER TABLE [ProductBatchDetail]  WITH CHECK ADD  CONSTRAINT [FK_ProductBatchDetail_ProductBatchHeader] FOREIGN KEY([BatchId]) REFERENCES [dbo].[ProductBatchHeader] ([BatchId])");
            db.Execute("ALTER TABLE [ProductBatchDetail] CHECK CONSTRAINT [FK_ProductBatchDetail_ProductBatchHeader]");
        }
    }
}
