/*
 * Appends a job's record to JobHistory, copying the completion time and status, the creation time,
 * the job type, five string and five integer data slots, and RowId from the entity.
 */
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos {
    public class JobHistoryRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public JobHistoryRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public void Insert(JobHistory e, SqlTransaction tx = null)
        {
            // RowId is written from the entity rather than left to the database, so the caller
            // must set it.
            var sql = @"insert into JobHistory (
	CompletedTmspUtc
	,CompletedStatus
	,CreateTmspUtc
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
	,RowId
) values (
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
	,@p13
	,@p14
	,@p15
)";
            _cn.Execute(sql, new {p1=e.CompletedTmspUtc,p2=e.CompletedStatus,p3=e.CreateTmspUtc,p4=e.JobType,p5=e.StringData1,p6=e.StringData2,p7=e.StringData3,p8=e.StringData4,p9=e.StringData5,p10=e.IntData1,p11=e.IntData2,p12=e.IntData3,p13=e.IntData4,p14=e.IntData5,p15=e.RowId}, transaction: tx);
        }

    }
}
