/*
 * Drops daily_store_item_fact_current and daily_store_item_fact_archive as two separate
 * statements, each of which fails if its table does not exist.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="drop daily_store_item_fact_xxx tables")]
    class Migration93 : IMigration {

        public void Up(IDatabase db) 
        {
            db.Execute("DROP TABLE daily_store_item_fact_current");
            db.Execute("DROP TABLE daily_store_item_fact_archive");
        }

    }
}
