using System;
using System.Data;

namespace CydeRex.Store.Biz.Schema
{
    /// <summary>
    /// The items of a POS queue batch as the monitor and the log history list them: one table,
    /// PosQueueItem, with the columns of pos_queue_item, the item's description from item_view and
    /// the description of its price batch.
    /// </summary>
    public class PosQueueItemDataSet : DataSet
    {
        public PosQueueItemDataSet()
        {
            DataSetName = "PosQueueItemDataSet";
            DataTable table = Tables.Add("PosQueueItem");
            table.Columns.Add("upc", typeof(string));
            table.Columns.Add("brandname", typeof(string));
            table.Columns.Add("branditemdescription", typeof(string));
            table.Columns.Add("productsize", typeof(string));
            table.Columns.Add("productuom", typeof(string));
            table.Columns.Add("posvalid", typeof(bool));
            table.Columns.Add("process_start_time", typeof(DateTime));
            table.Columns.Add("process_stop_time", typeof(DateTime));
            table.Columns.Add("successful", typeof(bool));
            table.Columns.Add("process_status", typeof(string));
            table.Columns.Add("batchid", typeof(int));
            table.Columns.Add("description", typeof(string));
        }

        public DataTable PosQueueItem => Tables["PosQueueItem"];
    }
}
