/*
 * Reads StoreConfig rows in four ways: every row, every row except those marked HQ, one store by
 * id, or the rows matching a caller-built filter.
 */
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos {
    public class StoreConfigRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public StoreConfigRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public System.Collections.Generic.List<StoreConfig> All(SqlTransaction tx = null)
        {
            var sql = @"select * from StoreConfig";
            var list = _cn.Query<StoreConfig>(sql, transaction: tx).ToList();
            return list;
        }

        public System.Collections.Generic.List<StoreConfig> AllExceptHq(SqlTransaction tx = null)
        {
            // A null SoftwareVersion makes the comparison unknown, so stores with no version are
            // left out along with HQ.
            var sql = @"select * from StoreConfig where SoftwareVersion <> 'HQ'";
            var list = _cn.Query<StoreConfig>(sql, transaction: tx).ToList();
            return list;
        }

        public StoreConfig Get(short storeId, SqlTransaction tx = null)
        {
            var sql = @"select * from StoreConfig where StoreId =@p1";
            // SingleOrDefault returns null for an unknown store id and throws if two rows share
            // it.
            var e = _cn.Query<StoreConfig>(sql, new {p1=storeId}, transaction: tx).SingleOrDefault();
            return e;
        }

        public System.Collections.Generic.List<StoreConfig> Where(string where, object whereParams = null, SqlTransaction tx = null)
        {
            // whereParams supplies the values for any named parameters used in the fragment.
            var sql = "select * from StoreConfig where" + where;
            var list = _cn.Query<StoreConfig>(sql, whereParams, transaction: tx).ToList();
            return list;
        }

    }
}
