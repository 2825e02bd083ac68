using System;
using System.Data;

namespace CydeRex.Store.Biz.Schema
{
    /// <summary>
    /// The POS queue's batch headers as the monitor and the log history list them: one table,
    /// PosQueueHeader, with the columns of pos_queue_header and the batch's item count.
    /// </summary>
    public class PosQueueHeaderDataSet : DataSet
    {
        public PosQueueHeaderDataSet()
        {
            DataSetName = "PosQueueHeaderDataSet";
            DataTable table = Tables.Add("PosQueueHeader");
            table.Columns.Add("header_key", typeof(int));
            table.Columns.Add("priority", typeof(int));
            table.Columns.Add("submit_time", typeof(DateTime));
            table.Columns.Add("login_name", typeof(string));
            table.Columns.Add("source", typeof(string));
            table.Columns.Add("comments", typeof(string));
            table.Columns.Add("process_start_time", typeof(DateTime));
            table.Columns.Add("process_stop_time", typeof(DateTime));
            table.Columns.Add("item_count", typeof(int));
        }

        public DataTable PosQueueHeader => Tables["PosQueueHeader"];
    }
}
