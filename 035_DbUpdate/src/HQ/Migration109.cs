/*
 * Adds group_sort and bucket_sort to ProductBatchType in three steps: the columns are added as
 * nullable, every row is set to 1, and then both are made NOT NULL, because that change fails
 * while any row holds NULL.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport (ModuleName="HQ", Tag="ProductBatchType: add columns group_sort, bucket_sort")]
	internal class Migration109 : IMigration
	{
		public void Up (IDatabase db)
		{
			var sql = @"ALTER TABLE [dbo].[ProductBatchType] ADD
[group_sort] [INT] NULL,
[bucket_sort] [INT] NULL
";
			db.Execute (sql);
			db.Execute("UPDATE ProductBatchType SET group_sort=1, bucket_sort = 1");
			db.Execute("ALTER TABLE [dbo].[ProductBatchType] ALTER COLUMN [group_sort] INT NOT NULL");
			db.Execute("ALTER TABLE [dbo].[ProductBatchType] ALTER COLUMN [bucket_sort] INT NOT NULL");
		}
	}
}
