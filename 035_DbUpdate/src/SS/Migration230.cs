/*
 * Adds group_sort and bucket_sort to ProductBatchType as nullable columns, fills every existing
 * row with 1, and then makes both columns NOT NULL; the change to NOT NULL would fail while any
 * row still held NULL.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "ProductBatchType: add columns group_sort, bucket_sort")]
    class Migration230 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute(@"ALTER TABLE [dbo].[ProductBatchType] ADD
[group_sort] [INT] NULL,
[bucket_sort] [INT] NULL
");

            db.Execute("UPDATE ProductBatchType SET group_sort=1, bucket_sort = 1");

            db.Execute("ALTER TABLE [dbo].[ProductBatchType] ALTER COLUMN [group_sort] INT NOT NULL");
            db.Execute("ALTER TABLE [dbo].[ProductBatchType] ALTER COLUMN [bucket_sort] INT NOT NULL");
        }
    }
}
