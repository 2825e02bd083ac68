/*
 * Manages the MdseLvl4Cat table, keyed by CatCd and pointing to its parent through GrpCd. All is
 * Where with no filter, and every method passes the optional transaction through to Dapper.
 */
#nullable enable annotations
using Dapper;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace CydeRex.Data.AppDb.Repos
{
    public class MdseLvl4CatRepo
    {
        private AppDb _db;
        private SqlConnection _cn;

        public MdseLvl4CatRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }        
        
        public List<MdseLvl4Cat> All(SqlTransaction? tx = null) { return Where(null, null, tx); }
    
        /// <summary>
        /// Does not write LabelType, while Update does.
        /// </summary>
        public void Insert(MdseLvl4Cat e, SqlTransaction? tx = null)
        {
            _cn.Execute(@"insert into MdseLvl4Cat (
	CatCd
	,CatDescr
	,GrpCd
	,DepartmentId
)
values 
(
	@p1
	,@p2
	,@p3
	,@p4
) ", new { p1=e.CatCd, p2=e.CatDescr, p3=e.GrpCd, p4=e.DepartmentId }, tx);
        }        
        
        public void Update(MdseLvl4Cat e, SqlTransaction? tx = null)
        {
            // Selects the row by CatCd and cannot change the key. An unknown code updates no row
            // and raises no error.
            _cn.Execute(@"update MdseLvl4Cat set 
	CatDescr = @p2
	,GrpCd = @p3
	,DepartmentId = @p4
	,LabelType = @p5
where
	CatCd = @p1", new { p1=e.CatCd, p2=e.CatDescr, p3=e.GrpCd, p4=e.DepartmentId, p5=e.LabelType }, tx);
        }

        /// <summary>
        /// A null where selects every row. Otherwise the text is appended after " where ", with its
        /// values taken from whereParams.
        /// </summary>
        public List<MdseLvl4Cat> Where(string? where = null, object? whereParams=null, SqlTransaction? tx = null)
        {
            string sql = "select * from MdseLvl4Cat"; 
            if (where!=null) { sql += " where " + where; }            
            return _cn.Query<MdseLvl4Cat>(sql, whereParams, tx).ToList();
        }
    }
}
