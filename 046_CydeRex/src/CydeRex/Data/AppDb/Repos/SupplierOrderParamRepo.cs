/*
 * Dapper access to SupplierOrderParam rows, keyed by SupplierId, with min, max and warning order
 * quantities. Each method runs on the shared connection and takes an optional transaction.
 */
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using System.Collections.Generic;

namespace CydeRex.Data.AppDb.Repos
{
	public class SupplierOrderParamRepo
	{
		private AppDb _db;
		private SqlConnection _cn;

		public SupplierOrderParamRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}

		public void Delete(string supplierId, SqlTransaction tx = null)
		{
			_cn.Execute("delete from SupplierOrderParam where SupplierId=@p1", new { p1 = supplierId }, tx);
		}

		public SupplierOrderParam Get(string supplierId, SqlTransaction tx = null)
		{
			// Returns null when the supplier has no row.
			return _cn.Query<SupplierOrderParam>("select * from SupplierOrderParam where SupplierId=@p1", new { p1 = supplierId }, tx).SingleOrDefault();
		}

		public void Insert(SupplierOrderParam e, SqlTransaction tx = null)
		{
			_cn.Execute(@"insert into SupplierOrderParam (
	SupplierId
	,MinOrdQty
	,MaxOrdQty
	,WarnOrdQty	
) VALUES (
    @p1
    ,@p2
    ,@p3
	,@p4
)", new { p1 = e.SupplierId, p2 = e.MinOrdQty, p3 = e.MaxOrdQty, p4 = e.WarnOrdQty }, tx);
		}

		public void Update(SupplierOrderParam e, SqlTransaction tx = null)
		{
			// Sets all three quantities from e; SupplierId only picks the row and is never
			// changed.
			_cn.Execute(@"update SupplierOrderParam set
	MinOrdQty = @p2
	,MaxOrdQty = @p3
	,WarnOrdQty = @p4
where
	SupplierID = @p1", new { p1 = e.SupplierId, p2 = e.MinOrdQty, p3 = e.MaxOrdQty, p4 = e.WarnOrdQty }, tx);
		}

		public List<SupplierOrderParam> Where(string where, object whereParams = null, SqlTransaction tx = null)
		{
			// The caller's text follows "where" unchanged, and names in it bind from whereParams,
			// e.g. Where("MinOrdQty > @q", new { q = 5 }).
			return _cn.Query<SupplierOrderParam>("select * from SupplierOrderParam where " + where, whereParams, tx).ToList();
		}

	}
}
