/*
 * Looks up ProductBatchType rows by id, by group and type name, or by a caller-built filter.
 * Active builds on Where to list only the types that are not disabled.
 */
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos {
    public class ProductBatchTypeRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public ProductBatchTypeRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public System.Collections.Generic.List<ProductBatchType> Active(SqlTransaction tx = null)
        {
            // isnull treats a missing IsDisabled as 0, so rows with null or 0 both count as active
            // and only nonzero values are left out.
            var sql = @"isnull(IsDisabled,0)=0";
            // tx is passed by name because the parameter object sits between where and tx, and
            // this fragment needs no parameters.
            var list = Where(sql, tx: tx);
            return list;
        }

        public ProductBatchType Get(int productBatchTypeId, SqlTransaction tx = null)
        {
            var sql = @"select 
    *
from 
    ProductBatchType 
where 
	ProductBatchTypeId = @p1";
            var e = _cn.Query<ProductBatchType>(sql, new {p1=productBatchTypeId }, transaction: tx).FirstOrDefault();
            return e;
        }

        public ProductBatchType Get(string groupName, string typeName, SqlTransaction tx = null)
        {
            var sql = @"select 
    *
from 
    ProductBatchType 
where 
	GroupName = @p1
	and TypeName = @p2";
            // FirstOrDefault takes the first match if a group and type name pair appears more than
            // once.
            var e = _cn.Query<ProductBatchType>(sql, new {p1=groupName,p2=typeName}, transaction: tx).FirstOrDefault();
            return e;
        }

        public System.Collections.Generic.List<ProductBatchType> Where(string where, object whereParams = null, SqlTransaction tx = null)
        {
            var sql = "select * from ProductBatchType where " + where;
            var list = _cn.Query<ProductBatchType>(sql, whereParams, transaction: tx).ToList();
            return list;
        }

    }
}
