/*
 * Reads Supplier rows with Dapper on the given connection, either one by SupplierId, all of them,
 * or those matching a caller-supplied SQL condition, each optionally inside the caller's
 * transaction.
 */
using CydeRex.Data.AppDb;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
    public class SupplierRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public SupplierRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        
        public List<Supplier> All(SqlTransaction tx = null)
        {
            // The always-true condition 1=1 lets All reuse Where and return every Supplier row.
            return Where("1=1", null, tx);

        }
        public Supplier Get(string supplierId, SqlTransaction tx = null)
        {
            // Gives null when the id is unknown; more than one row for an id throws.
            return _cn.Query<Supplier>("select * from Supplier where SupplierId=@p1", new {
    p1=supplierId,
}	, tx).SingleOrDefault();
        }
        
        public List<Supplier> Where(string where, object whereParams=null, SqlTransaction tx = null)
        {
            var qry=_cn.Query<Supplier>("select * from Supplier where " + where, whereParams, tx).ToList();
            return qry;
        }
    }
}
