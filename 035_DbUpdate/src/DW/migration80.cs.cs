/*
 * Adds a nonclustered index on date_key of daily_store_item_fact_archive, so filters and lookups
 * by date can seek on the index.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="daily_store_item_fact_archive: add index IX_date_key")]
    class Migration80 : IMigration {

        public void Up(IDatabase db) 
        {
			string sql = "CREATE NONCLUSTERED INDEX [IX_date_key] ON [dbo].[daily_store_item_fact_archive] ([date_key])";
            db.Execute(sql);

        } 
    }
}
