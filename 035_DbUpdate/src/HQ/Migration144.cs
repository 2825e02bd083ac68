/*
 * Adds a nullable Deposit column to BatchItem, then sets it to 0 on every existing row.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "BatchItem: add column Deposit")]
	class Migration144 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute("ALTER TABLE dbo.BatchItem ADD Deposit DECIMAL(18, 9) NULL");
            db.Execute("UPDATE BatchItem SET Deposit=0");
		}
	}
}
