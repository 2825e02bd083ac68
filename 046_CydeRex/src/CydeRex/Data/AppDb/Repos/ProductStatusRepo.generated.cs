/*
 * Reads ProductStatus rows through Dapper using a filter that the caller writes, mapping each row
 * to a ProductStatus object.
 */
#nullable enable annotations
using Dapper;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace CydeRex.Data.AppDb.Repos
{
    public class ProductStatusRepo
    {
        private AppDb _db;
        private SqlConnection _cn;

        public ProductStatusRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }        

        public List<ProductStatus> Where(string where, object? whereParams=null, SqlTransaction? tx = null)
        {
            // The ProductStatus column is aliased to ProductStatusCd so Dapper can map it. The
            // where text is required and is appended as it is, with values bound from whereParams.
            return _cn.Query<ProductStatus>(@"select ProductStatus as ProductStatusCd, ProductStatusDescription from ProductStatus where " + where, whereParams, tx).ToList();
        }
    }
}
