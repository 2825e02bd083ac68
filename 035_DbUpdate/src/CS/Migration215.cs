/*
 * Adds two nonclustered indexes on ProductBatchDetail, keyed on LabelBatchId and on HasStarted and
 * each including BatchId, then refreshes statistics on the detail and header tables. Each CREATE
 * is guarded by a sysindexes name check, so a rerun skips an index that already exists.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Indexes to speed up Unapplied Batches")]
    internal class Migration215 : IMigration
    {
        public void Up(IDatabase db)
        {
            string sql = @"IF NOT EXISTS (SELECT * FROM sysindexes WHERE id=OBJECT_ID('ProductBatchDetail') AND name='IX_LabelBatchId_Include_BatchId')
CREATE NONCLUSTERED INDEX IX_LabelBatchId_Include_BatchId
ON [dbo].[ProductBatchDetail] ([LabelBatchId])
INCLUDE ([BatchId])
";
            db.Execute(sql);

            sql = @"IF NOT EXISTS (SELECT * FROM sysindexes WHERE id=OBJECT_ID('ProductBatchDetail') AND name='IX_HasStarted_Include_BatchId')
CREATE NONCLUSTERED INDEX IX_HasStarted_Include_BatchId
ON [dbo].[ProductBatchDetail] ([HasStarted])
INCLUDE ([BatchId])";
            db.Execute(sql);

            // FULLSCAN reads every row rather than a sample, so these can run long on large
            // tables.
            db.Execute(@"update statistics ProductBatchDetail WITH FULLSCAN");
            db.Execute(@"update statistics ProductBatchHeader WITH FULLSCAN");
        }
    }
}
