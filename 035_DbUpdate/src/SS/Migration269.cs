/*
 * Adds a nullable Deposit DECIMAL(18,9) column to BatchItem, then sets it to 0 on all existing
 * rows.
 */
using System.Data.SqlClient;
using System.Dynamic;


namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "BatchItem: add column Deposit")]
    class Migration269 : MigSharp.IMigration
    {
        public void Up(MigSharp.IDatabase db)
        {
            db.Execute(@"ALTER TABLE dbo.BatchItem ADD Deposit DECIMAL(18, 9) NULL");
            db.Execute(@"UPDATE BatchItem SET Deposit=0");
        }
    }
}
