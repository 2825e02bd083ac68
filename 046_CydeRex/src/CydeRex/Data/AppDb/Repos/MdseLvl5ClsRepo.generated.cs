/*
 * Manages the MdseLvl5Cls table, keyed by ClsCd and pointing to its parent through CatCd. All is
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
    public class MdseLvl5ClsRepo
    {
        private AppDb _db;
        private SqlConnection _cn;

        public MdseLvl5ClsRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }        
        
        public List<MdseLvl5Cls> All(SqlTransaction? tx = null) { return Where(null, null, tx); }
    
        /// <summary>
        /// Does not write LabelType, while Update does.
        /// </summary>
        public void Insert(MdseLvl5Cls e, SqlTransaction? tx = null)
        {
            _cn.Execute(@"insert into MdseLvl5Cls (
	ClsCd
	,ClsDescr
	,CatCd
	,DepartmentId
)
values 
(
	@p1
	,@p2
	,@p3
	,@p4
) ", new { p1=e.ClsCd, p2=e.ClsDescr, p3=e.CatCd, p4=e.DepartmentId }, tx);
        }        
        
        public void Update(MdseLvl5Cls e, SqlTransaction? tx = null)
        {
            // Selects the row by ClsCd and cannot change the key. An unknown code updates no row
            // and raises no error.
            _cn.Execute(@"update MdseLvl5Cls set 
	ClsDescr = @p2
	,CatCd = @p3
	,DepartmentId = @p4
	,LabelType = @p5
where
	ClsCd = @p1", new { p1=e.ClsCd, p2=e.ClsDescr, p3=e.CatCd, p4=e.DepartmentId, p5=e.LabelType }, tx);
        }

        /// <summary>
        /// A null where selects every row. Otherwise the text is appended after " where ", with its
        /// values taken from whereParams.
        /// </summary>
        public List<MdseLvl5Cls> Where(string? where = null, object? whereParams=null, SqlTransaction? tx = null)
        {
            string sql = "select * from MdseLvl5Cls"; 
            if (where!=null) { sql += " where " + where; }            
            return _cn.Query<MdseLvl5Cls>(sql, whereParams, tx).ToList();
        }
    }
}
