/*
 * Rebuilds the keys of the three price batch tables as clustered primary keys: BatchId on the
 * header, BatchId plus StoreId on the store table, and BatchId plus UPC on the detail table.
 * Constraint names stay the same, so the steps are a drop-then-add sequence.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "Price batch clustered indexes")]
	class Migration359 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute(@"ALTER TABLE [ProductBatchDetail] DROP CONSTRAINT [PK_ProductBatchDetail]");
			db.Execute(@"ALTER TABLE [ProductBatchDetail] DROP CONSTRAINT [FK_ProductBatchDetail_ProductBatchHeader]");
			db.Execute(@"ALTER TABLE [ProductBatchStore] DROP CONSTRAINT [FK_ProductBatchStore_ProductBatchHeader]");
			// The header key can only be dropped here because both foreign keys that reference it
			// were removed above.
			db.Execute(@"ALTER TABLE [ProductBatchHeader] DROP CONSTRAINT [PK_ProductBatchHeader]");
			db.Execute(@"ALTER TABLE [ProductBatchStore] DROP CONSTRAINT [PK_ProductBatchStore]");

			// The header key has to exist again before either foreign key below can reference it.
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
			// WITH CHECK validates existing rows, so this fails if any store row points at a
			// BatchId missing from the header.
			db.Execute(@"ALTER TABLE [ProductBatchStore]  WITH CHECK ADD  CONSTRAINT [FK_ProductBatchStore_ProductBatchHeader] FOREIGN KEY([BatchId]) REFERENCES [dbo].[ProductBatchHeader] ([BatchId])");
			db.Execute(@"ALTER TABLE [ProductBatchStore] CHECK CONSTRAINT [FK_ProductBatchStore_ProductBatchHeader]");

			db.Execute(@"ALTER TABLE [ProductBatchDetail] ADD  CONSTRAINT [PK_ProductBatchDetail] PRIMARY KEY CLUSTERED
(
	[BatchId] ASC,
	[UPC] ASC
)");
			// As with the store table, any detail row whose BatchId has no header makes this
			// statement fail.
			db.Execute(@"ALTER TABLE [ProductBatchDetail]  WITH CHECK ADD  CONSTRAINT [FK_ProductBatchDetail_ProductBatchHeader] FOREIGN KEY([BatchId]) REFERENCES [dbo].[ProductBatchHeader] ([BatchId])");
			db.Execute(@"ALTER TABLE [ProductBatchDetail] CHECK CONSTRAINT [FK_ProductBatchDetail_ProductBatchHeader]");
		}
	}
}
