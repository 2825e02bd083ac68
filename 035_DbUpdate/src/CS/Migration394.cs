using MigSharp;

namespace DbUpdate.CS
{
    /// <summary>
    /// Each UPC's rows are kept together, split by success, newest stop time first, so the latest
    /// transmission per UPC is read from the index without a sort.
    /// </summary>
    [MigrationExport(ModuleName="SS", Tag="pos_queue_item index IX_pqi_most_recent")]
    internal class Migration394 : IMigration
    {

        public void Up(IDatabase db)
        {
            // query in ssMonitor.checkForReportableExceptions
            // for every UPC that has ever been transmitted, get the most recent pos_queue_item record
            db.Execute("create nonclustered index IX_pqi_most_recent on pos_queue_item (upc, successful, process_stop_time desc)");
        }
    }
}
