/*
 * Rebuilds IX_SupplierId_Description_HostKey as a unique index that also carries BatchId and
 * AllowanceEndDate.
 */
using MigSharp;

namespace DbUpdate.CS {
	[MigrationExport(ModuleName = "CS", Tag = "Improve index AllowanceBatchHeader.IX_SupplierId_Description_HostKey")]
	class Migration291:IMigration {
	
		public void Up(IDatabase db) {
            // The drop must run first because the new index reuses the same name. The drop also
            // requires that the index already exists.
            db.Execute("DROP INDEX IX_SupplierId_Description_HostKey ON AllowanceBatchHeader");
            // Creation fails if AllowanceBatchHeader already holds duplicate (SupplierId,
            // Description, HostKey) combinations.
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
