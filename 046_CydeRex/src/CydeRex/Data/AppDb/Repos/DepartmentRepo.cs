/*
 * Reads Department rows. All is Where with no filter, and Where adds a " where " clause only when
 * a predicate string is given.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
	public class DepartmentRepo
	{
		private AppDb _db;
		private SqlConnection _cn;
		
		public DepartmentRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		
		public List<Department> All(SqlTransaction tx = null) 
		{
			return Where(null, null, tx);
		}
		
		public Department Get(int departmentId, SqlTransaction tx = null) 
		{
			// Returns null for an unknown id; SingleOrDefault throws if the id matches more than
			// one row.
			var sql = "select * from Department where DepartmentId=@p1";
			return _cn.Query<Department>(sql, new {p1=departmentId}, tx).SingleOrDefault();
		}
		public List<Department> Where(string where = null, object whereParams = null, SqlTransaction tx = null) 
		{
		    var sql = "select * from Department";
            // Unlike the other repos' Where, a null predicate here means no filter, so every
            // department is returned.
            if (where != null) sql += " where " + where;
			return _cn.Query<Department>(sql, whereParams, tx).ToList();
		}
	}

}
