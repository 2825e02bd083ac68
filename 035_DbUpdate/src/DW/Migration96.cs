/*
 * Adds a nullable DECIMAL(18, 9) Deposit column to dbo.BatchItem, then sets it to 0 on every row
 * already present.
 */
using MigSharp;

namespace DbUpdate.DW
{
    [MigrationExport(ModuleName = "DW",
    Tag = "BatchItem: add column Deposit")]
    class Migration96 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute("ALTER TABLE dbo.BatchItem ADD Deposit DECIMAL(18, 9) NULL");
            db.Execute("UPDATE BatchItem SET Deposit=0");
        }
    }
}
