/*
 * Adds a nullable Deposit column to BatchItem, then sets Deposit to zero on every existing row.
 */
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "CS", Tag="BatchItem: add column Deposit")]
	class Migration184 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute("ALTER TABLE dbo.BatchItem ADD Deposit DECIMAL(18, 9) NULL");
			db.Execute("UPDATE BatchItem SET Deposit=0");
		}
	}
}
