/*
 * Manages the MdseLvl3Grp table, keyed by GrpCd and pointing to its parent through DeptCd. All is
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
    public class MdseLvl3GrpRepo
    {
        private AppDb _db;
        private SqlConnection _cn;

        public MdseLvl3GrpRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }        
        
        public List<MdseLvl3Grp> All(SqlTransaction? tx = null) { return Where(null, null, tx); }
    
        /// <summary>
        /// Does not write LabelType, while Update does.
        /// </summary>
        public void Insert(MdseLvl3Grp e, SqlTransaction? tx = null)
        {
            _cn.Execute(@"insert into MdseLvl3Grp (
	GrpCd
	,GrpDescr
	,DeptCd
	,DepartmentId
)
values 
(
	@p1
	,@p2
	,@p3
	,@p4
) ", new { p1=e.GrpCd, p2=e.GrpDescr, p3=e.DeptCd, p4=e.DepartmentId }, tx);
        }        
        
        public void Update(MdseLvl3Grp e, SqlTransaction? tx = null)
        {
            // Selects the row by GrpCd and cannot change the key. An unknown code updates no row
            // and raises no error.
            _cn.Execute(@"update MdseLvl3Grp set 
	GrpDescr = @p2
	,DeptCd = @p3
	,DepartmentId = @p4
	,LabelType = @p5
where
	GrpCd = @p1", new { p1=e.GrpCd, p2=e.GrpDescr, p3=e.DeptCd, p4=e.DepartmentId, p5=e.LabelType }, tx);
        }

        /// <summary>
        /// A null where selects every row. Otherwise the text is appended after " where ", with its
        /// values taken from whereParams.
        /// </summary>
        public List<MdseLvl3Grp> Where(string? where = null, object? whereParams=null, SqlTransaction? tx = null)
        {
            string sql = "select * from MdseLvl3Grp"; 
            if (where!=null) { sql += " where " + where; }            
            return _cn.Query<MdseLvl3Grp>(sql, whereParams, tx).ToList();
        }
    }
}
