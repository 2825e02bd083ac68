/*
 * Works the JobQueue table as a first-in, first-out list per job type: Insert adds a row, GetNext
 * reads the row with the lowest RowId for a type, and Delete removes a row by RowId. GetNext
 * leaves the row in place, so the caller deletes it once it is handled.
 */
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos {
    public class JobQueueRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public JobQueueRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public void Delete(JobQueue e, SqlTransaction tx = null)
        {
            var sql = @"delete from JobQueue where RowId=@p1";
            _cn.Execute(sql, new {p1=e.RowId}, transaction: tx);
        }

        public JobQueue GetNext(string jobType, SqlTransaction tx = null)
        {
            // Sorting by RowId ascending picks the lowest RowId for the type, and null comes back
            // when none is queued.
            var sql = @"select top 1
	*
from
	JobQueue
where
	JobType=@p1
order by
	RowId asc";
            var e = _cn.Query<JobQueue>(sql, new {p1=jobType }, transaction: tx).FirstOrDefault();
            return e;
        }

        public void Insert(JobQueue e, SqlTransaction tx = null)
        {
            // RowId is not supplied here, so the database assigns it and the caller does not get
            // it back.
            var sql = @"insert into JobQueue (
	CreateTmspUtc
	,JobType
	,StringData1
	,StringData2
	,StringData3
	,StringData4
	,StringData5
	,IntData1
	,IntData2
	,IntData3
	,IntData4
	,IntData5
)
values 
(
	@p1
	,@p2
	,@p3
	,@p4
	,@p5
	,@p6
	,@p7
	,@p8
	,@p9
	,@p10
	,@p11
	,@p12
) ";
            _cn.Execute(sql, new {p1=e.CreateTmspUtc,p2=e.JobType,p3=e.StringData1,p4=e.StringData2,p5=e.StringData3,p6=e.StringData4,p7=e.StringData5,p8=e.IntData1,p9=e.IntData2,p10=e.IntData3,p11=e.IntData4,p12=e.IntData5 }, transaction: tx);
        }

    }
}
