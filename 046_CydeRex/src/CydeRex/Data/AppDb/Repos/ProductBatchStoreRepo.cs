/*
 * Manages the ProductBatchStore rows that pair a batch with a store, keyed by BatchId and StoreId.
 * Get with only a batch id lists all of that batch's store rows, while the two-key Get, Insert and
 * Delete each work on one pair.
 */
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos {
    public class ProductBatchStoreRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public ProductBatchStoreRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public void Delete(ProductBatchStore e, SqlTransaction tx = null)
        {
            var sql = @"delete from
	ProductBatchStore
where
	BatchId=@p1
	and StoreId=@p2";
            _cn.Execute(sql, new {p1=e.BatchId,p2=e.StoreId}, transaction: tx);
        }

        public System.Collections.Generic.List<ProductBatchStore> Get(int batchId, SqlTransaction tx = null)
        {
            var sql = @"select * from ProductBatchStore where BatchId=@p1";
            var list = _cn.Query<ProductBatchStore>(sql, new {p1=batchId }, transaction: tx).ToList();
            return list;
        }

        public ProductBatchStore Get(int batchId, short storeId, SqlTransaction tx = null)
        {
            var sql = @"select 
	* 
from 
	ProductBatchStore 
where 
	BatchId=@p1
	and StoreId=@p2";
            // SingleOrDefault returns null when the store is not on the batch and throws if the
            // pair appears twice.
            var e = _cn.Query<ProductBatchStore>(sql, new {p1=batchId,p2=storeId}, transaction: tx).SingleOrDefault();
            return e;
        }

        public void Insert(ProductBatchStore e, SqlTransaction tx = null)
        {
            // No check for an existing pair is made before inserting.
            var sql = @"insert into ProductBatchStore (
	BatchId
	,StoreId
)
values (
	@p1
	,@p2
)";
            _cn.Execute(sql, new {p1=e.BatchId,p2=e.StoreId}, transaction: tx);
        }

    }
}
