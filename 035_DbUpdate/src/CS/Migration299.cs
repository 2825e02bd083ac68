/*
 * Adds a CS-module MigSharp migration that creates a nonclustered index on pos_queue_item over
 * upc, successful and process_stop_time descending.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "pos_queue_item index IX_pqi_most_recent")]
    internal class Migration299 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute(@"create nonclustered index IX_pqi_most_recent on pos_queue_item (upc, successful, process_stop_time desc)");
        }
    }
}
