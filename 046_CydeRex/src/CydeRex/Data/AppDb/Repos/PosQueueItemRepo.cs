/*
 * Reads and writes pos_queue_item rows, which are grouped under a header_key. Update locates rows
 * by header_key and upc and rewrites only the processing fields, so priority and batch stay as
 * inserted.
 */
namespace CydeRex.Data.AppDb.Repos
{
  using System.Collections.Generic;
  using CydeRex.Data.AppDb;
  using System.Data.SqlClient;
  using Dapper;
  using System.Linq;

  public class PosQueueItemRepo
  {
    private AppDb _db;
    private SqlConnection _cn;

    public PosQueueItemRepo(SqlConnection cn, AppDb db)
    {
      _db = db;
      _cn = cn;
    }

    public IEnumerable<PosQueueItem> All(int headerKey, SqlTransaction tx = null)
    {
      // Returns all items of one header in server order.
      return _cn.Query<PosQueueItem>("select * from pos_queue_item where header_key=@p1", new { p1 = headerKey }, tx);
    }

    public PosQueueItem GetMostRecent(string upc, SqlTransaction tx = null)
    {
      // Only successful items count; the one with the latest process_stop_time wins, and null is
      // returned when there is none.
      return _cn.Query<PosQueueItem>("select top 1 * from pos_queue_item where upc = @p1 and successful=1 order by process_stop_time desc", new { p1 = upc }, transaction: tx).FirstOrDefault();
    }

    public void Insert(PosQueueItem e, SqlTransaction tx = null)
    {
      _cn.Execute(@"insert into pos_queue_item (
	header_key
	,item_priority
	,upc
	,batchid
	,process_start_time
	,process_stop_time
	,successful
	,process_status
) values (
	@p1
	,@p2
	,@p3
	,@p4
	,@p5
	,@p6
	,@p7
	,@p8
)",
          new
          {
            p1 = e.header_key,
            p2 = e.item_priority,
            p3 = e.upc,
            p4 = e.batchid,
            p5 = e.process_start_time,
            p6 = e.process_stop_time,
            p7 = e.successful,
            p8 = e.process_status
          }, tx);
    }

    public void Update(PosQueueItem e, SqlTransaction tx = null)
    {
      // Every row that matches both header_key and upc is updated; item_priority and batchid are
      // passed in but not written.
      _cn.Execute(@"update pos_queue_item set 
	process_start_time=@p5
	,process_stop_time=@p6
	,successful=@p7
	,process_status=@p8
where
	header_key=@p1
	and upc=@p3",
          new
          {
            p1 = e.header_key,
            p2 = e.item_priority,
            p3 = e.upc,
            p4 = e.batchid,
            p5 = e.process_start_time,
            p6 = e.process_stop_time,
            p7 = e.successful,
            p8 = e.process_status
          }, tx);
    }
  }
}
