/*
 * Rebuilds the AllowanceBatchHeader index on SupplierId, Description and HostKey as a unique index
 * that also stores BatchId and AllowanceEndDate.
 */
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport( ModuleName = "SS", Tag = "Improve index AllowanceBatchHeader.IX_SupplierId_Description_HostKey" )]
	internal class Migration385 : IMigration
	{
		public void Up( IDatabase db )
		{
			// The old index is dropped first so its name is free for the new definition.
			db.Execute( @"DROP INDEX IX_SupplierId_Description_HostKey ON AllowanceBatchHeader" );

			db.Execute( @"CREATE UNIQUE NONCLUSTERED INDEX [IX_SupplierId_Description_HostKey] ON [dbo].[AllowanceBatchHeader]
(
	[SupplierId] ASC,
	[Description] ASC,
	[HostKey] ASC
)
INCLUDE(BatchId, AllowanceEndDate)" );
		}
	}
}
