/*
 * Loads the whole ProductMarkup table into a list through Dapper, optionally inside a transaction
 * on the injected connection.
 */
#nullable enable annotations
using Dapper;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace CydeRex.Data.AppDb.Repos
{
    public class ProductMarkupRepo
    {
        private AppDb _db;
        private SqlConnection _cn;

        public ProductMarkupRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }        
        
        public List<ProductMarkup> All(SqlTransaction? tx = null)
        {
            // Has no filter, so every row is read into memory; Dapper maps columns to properties
            // by name.
            return _cn.Query<ProductMarkup>("select * from ProductMarkup", null, tx).ToList();
        }
    
    }
}
