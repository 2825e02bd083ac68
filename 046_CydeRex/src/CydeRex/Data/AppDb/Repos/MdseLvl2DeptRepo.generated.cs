/*
 * Manages the MdseLvl2Dept table, keyed by DeptCd and pointing to its parent through DeptGrpCd.
 * All is Where with no filter, and every method passes the optional transaction through to Dapper.
 */
#nullable enable annotations
using Dapper;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace CydeRex.Data.AppDb.Repos
{
    public class MdseLvl2DeptRepo
    {
        private AppDb _db;
        private SqlConnection _cn;

        public MdseLvl2DeptRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }        
        
        public List<MdseLvl2Dept> All(SqlTransaction? tx = null) { return Where(null, null, tx); }
    
        /// <summary>
        /// Does not write LabelType, while Update does.
        /// </summary>
        public void Insert(MdseLvl2Dept e, SqlTransaction? tx = null)
        {
            _cn.Execute(@"insert into MdseLvl2Dept (
	DeptCd
	,DeptDescr
	,DeptGrpCd
	,DepartmentId
)
values 
(
	@p1
	,@p2
	,@p3
	,@p4
) ", new { p1=e.DeptCd, p2=e.DeptDescr, p3=e.DeptGrpCd, p4=e.DepartmentId }, tx);
        }        
        
        public void Update(MdseLvl2Dept e, SqlTransaction? tx = null)
        {
            // Selects the row by DeptCd and cannot change the key. An unknown code updates no row
            // and raises no error.
            _cn.Execute(@"update MdseLvl2Dept set 
	DeptDescr = @p2
	,DeptGrpCd = @p3
	,DepartmentId = @p4
	,LabelType = @p5
where
	DeptCd = @p1", new { p1=e.DeptCd, p2=e.DeptDescr, p3=e.DeptGrpCd, p4=e.DepartmentId, p5=e.LabelType }, tx);
        }

        /// <summary>
        /// A null where selects every row. Otherwise the text is appended after " where ", with its
        /// values taken from whereParams.
        /// </summary>
        public List<MdseLvl2Dept> Where(string? where = null, object? whereParams=null, SqlTransaction? tx = null)
        {
            string sql = "select * from MdseLvl2Dept"; 
            if (where!=null) { sql += " where " + where; }            
            return _cn.Query<MdseLvl2Dept>(sql, whereParams, tx).ToList();
        }
    }
}
