/*
 * Adds the group_sort and bucket_sort columns to ProductBatchType, sets both to 1 on every
 * existing row, then makes both columns NOT NULL.
 */
using MigSharp;

namespace DbUpdate.CS
{
  [MigrationExport(ModuleName = "CS", Tag = @"ProductBatchType: add columns group_sort, bucket_sort")]
  class Migration142 : IMigration
  {
    public void Up(IDatabase db)
    {
      var sql = @"ALTER TABLE [dbo].[ProductBatchType] ADD
[group_sort] [INT] NULL,
[bucket_sort] [INT] NULL
";
      db.Execute(sql);

      // This fill must come before the NOT NULL alters, because they would fail on existing rows
      // still holding NULL.
      db.Execute("UPDATE ProductBatchType SET group_sort=1, bucket_sort = 1");

      db.Execute(@"ALTER TABLE [dbo].[ProductBatchType] ALTER COLUMN [group_sort] INT NOT NULL");
      db.Execute(@"ALTER TABLE [dbo].[ProductBatchType] ALTER COLUMN [bucket_sort] INT NOT NULL");
    }
  }
}
