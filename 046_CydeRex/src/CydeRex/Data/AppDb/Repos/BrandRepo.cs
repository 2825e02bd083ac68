/*
 * Reads and adds Brand rows with Dapper over the connection given to the constructor. Each method
 * takes an optional SqlTransaction and passes it to the query, so callers can group several calls
 * into one transaction. Lookups return null when no row matches.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
using System.Transactions;

namespace CydeRex.Data.AppDb.Repos
{
	public class BrandRepo
	{
		private AppDb _db;
		private SqlConnection _cn;
		
		public BrandRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		
		public Brand Get(int brandId, SqlTransaction tx = null) 
		{
			string sql = 
				@"select * from Brand where BrandId=@p1";
			return _cn.Query<Brand>(sql, new {p1=brandId}, tx).SingleOrDefault();
		}
		
		/// <summary>
		/// SingleOrDefault throws if more than one brand has this name, so this lookup relies on
		/// brand names being distinct.
		/// </summary>
		public Brand Get(string brandName, SqlTransaction tx = null) 
		{
			string sql = 
				@"select * from Brand where BrandName=@p1";
			return _cn.Query<Brand>(sql, new {p1=brandName}, tx).SingleOrDefault();
		}
		public int Insert(string brandName, SqlTransaction tx = null)
		{
			// The insert and scope_identity() run as one batch, so the value read back is the
			// identity created by this insert in this scope.
			var brandId = _db.Cn.ExecuteScalar<int>(@"insert into Brand (BrandName) values (@p1)
select scope_identity()", new { p1 = brandName }, tx);
		    return brandId;
		}
		public List<Brand> Where(string where, object whereParams = null, SqlTransaction tx = null) 
		{
			// The caller's text is appended as-is after "where", so it must be a complete SQL
			// predicate; values go in whereParams as Dapper parameters.
			string sql = 
				"select * from Brand where " + where;
			return _cn.Query<Brand>(sql, whereParams, tx).ToList();
		}
	}

}
