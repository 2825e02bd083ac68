/*
 * Manages the MdseLvl1DeptGrp table, keyed by DeptGrpCd, with Dapper on the injected connection.
 * All is Where with no filter. Insert and Update both write DeptGrpDescr, DepartmentId and
 * LabelType.
 */
#nullable enable annotations
using Dapper;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace CydeRex.Data.AppDb.Repos
{
    public class MdseLvl1DeptGrpRepo
    {
        private AppDb _db;
        private SqlConnection _cn;

        public MdseLvl1DeptGrpRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }        
        
        public List<MdseLvl1DeptGrp> All(SqlTransaction? tx = null) { return Where(null, null, tx); }
    
        public void Insert(MdseLvl1DeptGrp e, SqlTransaction? tx = null)
        {
            _cn.Execute(@"insert into MdseLvl1DeptGrp (
	DeptGrpCd
	,DeptGrpDescr
	,DepartmentId
	,LabelType
)
values 
(
	@p1
	,@p2
	,@p3
	,@p4
) ", new { p1=e.DeptGrpCd, p2=e.DeptGrpDescr, p3=e.DepartmentId, p4=e.LabelType }, tx);
        }        
        
        public void Update(MdseLvl1DeptGrp e, SqlTransaction? tx = null)
        {
            // Updates by DeptGrpCd and cannot change the key. An unknown code updates no row and
            // raises no error.
            _cn.Execute(@"update MdseLvl1DeptGrp set 
	DeptGrpDescr = @p2
	,DepartmentId = @p3
	,LabelType = @p4
where
	DeptGrpCd = @p1", new { p1=e.DeptGrpCd, p2=e.DeptGrpDescr, p3=e.DepartmentId, p4=e.LabelType }, tx);
        }

        /// <summary>
        /// A null where returns the whole table. Otherwise the text follows " where " as it is,
        /// with values bound from whereParams.
        /// </summary>
        public List<MdseLvl1DeptGrp> Where(string? where = null, object? whereParams=null, SqlTransaction? tx = null)
        {
            string sql = "select * from MdseLvl1DeptGrp"; 
            if (where!=null) { sql += " where " + where; }            
            return _cn.Query<MdseLvl1DeptGrp>(sql, whereParams, tx).ToList();
        }
    }
}
