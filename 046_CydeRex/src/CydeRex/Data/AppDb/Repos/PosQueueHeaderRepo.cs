/*
 * Reads and writes pos_queue_header rows through Dapper on the connection given to the
 * constructor. Insert returns the generated header_key, Get loads one header, and Update
 * overwrites it. GetUnappliedBatchIds lists the keys of headers with no stop time, in processing
 * order. Every method but GetUnappliedBatchIds takes an optional transaction, which should be the
 * one open on the same connection.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using System.Collections.Generic;

namespace CydeRex.Data.AppDb.Repos
{
	public class PosQueueHeaderRepo
	{
		private AppDb _db;
		private SqlConnection _cn;

		public PosQueueHeaderRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}

		public int Insert(PosQueueHeader e, SqlTransaction tx = null)
		{
			// header_key is left out of the insert; SCOPE_IDENTITY in the same batch returns the
			// key this insert generated, and Single throws if no value comes back.
			int pkID = _cn.Query<int>(@"insert into pos_queue_header (
	priority
	,submit_time
	,login_name
	,source
	,comments
	,process_start_time
	,process_stop_time
) values (
	@p2
	,@p3
	,@p4
	,@p5
	,@p6
	,@p7
	,@p8
);
SELECT CAST(SCOPE_IDENTITY() as INT)", new { p2 = e.priority, p3 = e.submit_time, p4 = e.login_name, p5 = e.source, p6 = e.comments, p7 = e.process_start_time, p8 = e.process_stop_time }, tx).Single();
			return pkID;
		}

		public PosQueueHeader Get(int headerKey, SqlTransaction tx = null)
		{
			// SingleOrDefault returns null when no header has this key.
			return _cn.Query<PosQueueHeader>("select * from pos_queue_header where header_key=@p1", new { p1 = headerKey }, tx).SingleOrDefault();
		}

		public List<int> GetUnappliedBatchIds()
		{
			// The lowest priority value comes first, and ties go to the earlier submit_time; for
			// example, priority 1 submitted at 10:05 precedes priority 2 submitted at 09:00.
			const string sql = @"select
	header_key
from
	pos_queue_header
where process_stop_time is null
order by
	priority,
	submit_time
";
			return _cn.Query<int>(sql).ToList();
		}

		public void Update(PosQueueHeader e, SqlTransaction tx = null)
		{
			// Every column is written from e, so a null property clears the stored value; if no
			// row has e.header_key, nothing changes and no error is raised.
			_cn.Execute(@"update pos_queue_header set 
	priority=@p2
	,submit_time=@p3
	,login_name=@p4
	,source=@p5
	,comments=@p6
	,process_start_time=@p7
	,process_stop_time=@p8
where
	header_key=@p1", new { p1 = e.header_key, p2 = e.priority, p3 = e.submit_time, p4 = e.login_name, p5 = e.source, p6 = e.comments, p7 = e.process_start_time, p8 = e.process_stop_time }, tx);
		}

	}
}
