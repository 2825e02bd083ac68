/*
 * Reads ProductType rows into ProdType objects and answers whether a product type counts toward
 * sales.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
using System.Transactions;

namespace CydeRex.Data.AppDb.Repos
{
	public class ProductTypeRepo
	{
		private AppDb _db;
		private SqlConnection _cn;
		
		public ProductTypeRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		
		public ProdType Get(string productType, SqlTransaction tx = null) 
		{
			string sql = 
				@"select * from ProductType where ProductType=@p1";
			// SingleOrDefault returns null for an unknown type and throws if more than one row
			// matches.
			return _cn.Query<ProdType>(sql, new {p1=productType}, tx).SingleOrDefault();
		}
		
		public bool IncludeInSales(string productType, SqlTransaction tx = null)
		{
			// An unknown product type gives false rather than an exception, because a null result
			// from Get is mapped to false.
			var pt = Get(productType, tx);
			return pt == null ? false : pt.IncludeInSales;
		}
		
		public List<ProdType> Where(string where, object whereParams = null, SqlTransaction tx = null) 
		{
			// The predicate is concatenated after "where", so callers supply valid SQL and bind
			// values through whereParams.
			string sql = 
				"select * from ProductType where " + where;
			return _cn.Query<ProdType>(sql, whereParams, tx).ToList();
		}
	}

}
