/*
 * Manages per-store rows of a batch detail, keyed by BatchId, StoreId and UPC. It can fetch one
 * row, insert one, or delete one either by entity or by the three key values.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Dapper;


namespace CydeRex.Data.AppDb.Repos
{
	public class ProductBatchDetailStoreRepo
	{
		AppDb _db = null;
		SqlConnection _cn = null;
		public ProductBatchDetailStoreRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		/// <summary>
		/// Forwards the entity's three key fields to the key-based overload.
		/// </summary>
		public void Delete(ProductBatchDetailStore e, SqlTransaction tx = null)
		{
			Delete(e.BatchId, e.StoreId, e.Upc, tx);
		}
		public void Delete(Int32 batchId, Int32 storeId, String upc, SqlTransaction tx = null)
		{
			_cn.Execute("delete from ProductBatchDetailStore where BatchId = @p1 and StoreId = @p2 and Upc = @p3", new { p1 = batchId, p2 = storeId, p3 = upc }, tx);
		}
		/// <summary>
		/// Returns null when no row matches and throws when several do.
		/// </summary>
		public ProductBatchDetailStore Get(Int32 batchId, Int32 storeId, String upc, SqlTransaction tx = null)
		{
			return _cn.Query<ProductBatchDetailStore>(@"select
	* 
from 
	ProductBatchDetailStore 
where 
	BatchId = @p1
	and StoreId = @p2
	and Upc = @p3", new { p1 = batchId, p2 = storeId, p3 = upc }, tx).SingleOrDefault();
		}
		/// <summary>
		/// Writes only these four columns; any other column gets its database default or null.
		/// </summary>
		public void Insert(ProductBatchDetailStore e, SqlTransaction tx = null)
		{
			_cn.Execute(@"insert into ProductBatchDetailStore (
	BatchId
	,StoreId
	,Upc
	,EnableDiscountableAtBatchEnd
) values (
	@p1
	,@p2
	,@p3
	,@p4)", new { p1 = e.BatchId, p2 = e.StoreId, p3 = e.Upc, p4 = e.EnableDiscountableAtBatchEnd }, tx);
		}
	}
}
