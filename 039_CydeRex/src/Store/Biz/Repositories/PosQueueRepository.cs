using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Store.Biz.Repositories
{
    /// <summary>
    /// The POS queue: pos_queue_header rows with their pos_queue_item rows. A header waits until
    /// process_stop_time is set, by the POS update job or by a skip.
    /// </summary>
    internal class PosQueueRepository : IPosQueueRepository
    {
        public ConnectionType ConnectionType { get; set; }

        public PosQueueRepository(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        /// <summary>
        /// Closes the batch without sending it: its unsent items are marked unsuccessful with the
        /// user's name, and the header gets its stop time.
        /// </summary>
        public void SkipPosQueueBatch(int headerKey, string userName)
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            using (SqlTransaction tx = cn.BeginTransaction())
            {
                cn.Execute(@"update pos_queue_item set
	successful = 0
	,process_status = @status
	,process_stop_time = getdate()
where header_key = @headerKey and process_stop_time is null", new { headerKey, status = "Skipped by " + userName }, tx);
                cn.Execute(@"update pos_queue_header set
	process_start_time = isnull(process_start_time, getdate())
	,process_stop_time = getdate()
where header_key = @headerKey", new { headerKey }, tx);
                tx.Commit();
            }
        }

        /// <summary>
        /// The waiting header that goes next (lowest priority value, then oldest), or 0 when none waits.
        /// </summary>
        public int GetNextUnprocessedPosQueueHeaderKey(PosQueueService posService)
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                return cn.Query<int>(@"select top 1 header_key from pos_queue_header
where process_stop_time is null
order by priority, submit_time").FirstOrDefault();
            }
        }

        public PosQueueHeaderEntity GetPosQueueHeaderByHeaderKey(int headerKey, bool includeDetail)
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                var header = new PosQueueHeaderEntity(headerKey);
                IPrefetchPath2 path = new PrefetchPath2(CydeRex.Shared.Dal.EntityType.PosQueueHeaderEntity);
                if (includeDetail)
                    path.Add(PosQueueHeaderEntity.PrefetchPathPosQueueItem);
                adapter.FetchEntity(header, path);
                return header;
            }
        }

        /// <summary>
        /// Every time the item was queued for the POS, newest first, with the batch it went in.
        /// </summary>
        public DataTable GetPosHistoryByUpc(string upc)
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                var table = new DataTable("PosHistory");
                table.Load(cn.ExecuteReader(@"select
	h.header_key
	,h.submit_time
	,h.login_name
	,h.source
	,h.comments
	,i.process_start_time
	,i.process_stop_time
	,i.successful
	,i.process_status
from pos_queue_item i
	join pos_queue_header h on h.header_key = i.header_key
where i.upc = @upc
order by h.submit_time desc", new { upc }));
                return table;
            }
        }
    }
}
