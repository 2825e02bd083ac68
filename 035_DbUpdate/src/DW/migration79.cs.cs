/*
 * Drops the HqNotes and StoreNotes columns from raw_ProductBatchHeader in one ALTER statement,
 * which fails if either column does not exist.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="raw_ProductBatchHeader: drop columns HqNotes, StoreNotes")]
    class Migration79 : IMigration {

        public void Up(IDatabase db) 
        {
			string sql = @"ALTER TABLE [dbo].[raw_ProductBatchHeader] DROP
COLUMN [HqNotes],
COLUMN [StoreNotes]
";
            db.Execute(sql);
        } 
    }
}
