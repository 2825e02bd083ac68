/*
 * Sets table_columns for the ProductBatchHeader row of dw_load_tables to a fixed column list. An
 * extract that reads table_columns pastes this text after SELECT, so it must stay a valid
 * comma-separated column list.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="dw_load_tables: restrict output cols for ProductBatchHeader")]
    class Migration85 : IMigration {

        public void Up(IDatabase db) 
        {
			string sql = @"
UPDATE dw_load_tables SET table_columns = 'BatchId, StoreId, ProductBatchTypeId, StartDate, EndDate, Description, Sent, DateSent, ShowInProcessItemUpdates, IsReadOnly, DateSentToRCP, ReleasedTime, CreateTime, LastChangeTime, AutoApplyOnTime, AutoApplyOnSentTime, AutoApplyOffTime, AutoApplyOffSentTime' WHERE table_name = 'ProductBatchHeader'
";
            db.Execute(sql);
        } 
    }
}
