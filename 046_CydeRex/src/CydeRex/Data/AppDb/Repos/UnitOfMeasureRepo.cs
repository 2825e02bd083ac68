/*
 * Looks up one UnitOfMeasure by UOMCode and inserts new code/description pairs through Dapper on
 * the shared connection.
 */
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
	public class UnitOfMeasureRepo
	{
		private AppDb _db;
		private SqlConnection _cn;

		public UnitOfMeasureRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}

		public UnitOfMeasure Get(string UOMCode, SqlTransaction tx = null)
		{
			// Returns null when the code is absent.
			return _cn.Query<UnitOfMeasure>("select * from UnitOfMeasure where UOMCode=@p1", new { p1 = UOMCode }, tx).SingleOrDefault();
		}

		public void Insert(UnitOfMeasure e, SqlTransaction tx = null)
		{
			_cn.Execute(@"insert into UnitOfMeasure (
	UOMCode
	,UOMDescription
) VALUES (
    @p1
    ,@p2
)", new { p1 = e.UOMCode, p2 = e.UOMDescription }, tx);
		}

	}
}
