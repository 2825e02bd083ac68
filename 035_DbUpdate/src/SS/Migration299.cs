/*
 * Adds two ProductBatchDetail indexes, on LabelBatchId and on HasStarted, each including BatchId,
 * then rebuilds statistics on both batch tables by full scan.
 */
using MigSharp;

namespace DbUpdate.SS
{
  [MigrationExport(ModuleName = "SS", Tag = "Indexes to speed up Unapplied Batches")]
  class Migration299 : IMigration
  {
    public void Up(IDatabase db)
    {
      // The sysindexes name check skips CREATE when the index exists, so rerunning does not fail.
      string script = 
        @"IF NOT EXISTS (SELECT * FROM sysindexes WHERE id=OBJECT_ID('ProductBatchDetail') AND name='IX_LabelBatchId_Include_BatchId')
CREATE NONCLUSTERED INDEX IX_LabelBatchId_Include_BatchId
ON [dbo].[ProductBatchDetail] ([LabelBatchId])
INCLUDE ([BatchId])
";
      db.Execute(script);
      script =
        @"IF NOT EXISTS (SELECT * FROM sysindexes WHERE id=OBJECT_ID('ProductBatchDetail') AND name='IX_HasStarted_Include_BatchId')
CREATE NONCLUSTERED INDEX IX_HasStarted_Include_BatchId
ON [dbo].[ProductBatchDetail] ([HasStarted])
INCLUDE ([BatchId])";
      db.Execute(script);

      db.Execute("update statistics ProductBatchDetail WITH FULLSCAN");
      db.Execute("update statistics ProductBatchHeader WITH FULLSCAN");
    }
  }
}
