/*
 * Rebuilds the unique index on AllowanceBatchHeader over SupplierId, Description and HostKey so it
 * also includes BatchId and AllowanceEndDate; the drop must run first because the name is reused.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Improve index AllowanceBatchHeader.IX_SupplierId_Description_HostKey")]
    internal class Migration243 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute("DROP INDEX IX_SupplierId_Description_HostKey ON AllowanceBatchHeader");
            db.Execute(@"CREATE UNIQUE NONCLUSTERED INDEX [IX_SupplierId_Description_HostKey] ON [dbo].[AllowanceBatchHeader]
(
	[SupplierId] ASC,
	[Description] ASC,
	[HostKey] ASC
)
INCLUDE(BatchId, AllowanceEndDate)");
        }
    }
}
