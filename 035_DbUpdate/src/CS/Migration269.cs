using MigSharp;

namespace DbUpdate.CS
{
	/// <summary>
	/// MEF export that MigSharp discovers; ModuleName groups this with the other CS migrations, and
	/// the Tag is only a label.
	/// </summary>
	[MigSharp.MigrationExport(ModuleName = "CS", Tag = "Price batch clustered indexes")]
	class Migration269 :IMigration
	{
		#region IMigration Members

		public void Up(MigSharp.IDatabase db)
		{
			// A primary key cannot be rebuilt while a foreign key references it, so both foreign
			// keys on ProductBatchHeader are dropped before its key is.
			db.Execute(@"ALTER TABLE [ProductBatchDetail] DROP CONSTRAINT [PK_ProductBatchDetail]");
			db.Execute(@"ALTER TABLE [ProductBatchDetail] DROP CONSTRAINT [FK_ProductBatchDetail_ProductBatchHeader]");
			db.Execute(@"ALTER TABLE [ProductBatchStore] DROP CONSTRAINT [FK_ProductBatchStore_ProductBatchHeader]");
			// The header key is recreated before either foreign key is added back, because each
			// foreign key needs a unique key on BatchId to reference.
			db.Execute(@"ALTER TABLE [ProductBatchHeader] DROP CONSTRAINT [PK_ProductBatchHeader]");
			db.Execute(@"ALTER TABLE [ProductBatchStore] DROP CONSTRAINT [PK_ProductBatchStore]");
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
			// WITH CHECK validates existing rows, so orphan BatchId values in ProductBatchStore
			// make this statement fail.
			db.Execute(@"ALTER TABLE [ProductBatchStore]  WITH CHECK ADD  CONSTRAINT [FK_ProductBatchStore_ProductBatchHeader] FOREIGN KEY([BatchId]) REFERENCES [dbo].[ProductBatchHeader] ([BatchId])");
			db.Execute(@"ALTER TABLE [ProductBatchStore] CHECK CONSTRAINT [FK_ProductBatchStore_ProductBatchHeader]");
			// Clustering on BatchId then UPC keeps each batch's detail rows together and rejects a
			// duplicate UPC within one batch.
			db.Execute(@"ALTER TABLE [ProductBatchDetail] ADD  CONSTRAINT [PK_ProductBatchDetail] PRIMARY KEY CLUSTERED
(
	[BatchId] ASC,
	[UPC] ASC
)");
			db.Execute(@"ALTER TABLE [ProductBatchDetail]  WITH CHECK ADD  CONSTRAINT [FK_ProductBatchDetail_ProductBatchHeader] FOREIGN KEY([BatchId]) REFERENCES [dbo].[ProductBatchHeader] ([BatchId])");
			db.Execute(@"ALTER TABLE [ProductBatchDetail] CHECK CONSTRAINT [FK_ProductBatchDetail_ProductBatchHeader]");
		}


		#endregion
	}
}
