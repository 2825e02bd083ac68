/*
 * Reads and writes s3_securable_item rows, each keyed by the pair module_name and module_category,
 * by running parameterized SQL through Dapper on the connection passed to the constructor. Every
 * method passes its optional SqlTransaction on, so several calls can run inside one transaction
 * the caller opened on that connection.
 */
using CydeRex.Data.AppDb;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
    public class SecurableItemRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public SecurableItemRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public void Delete(string module_name, string module_category, SqlTransaction tx = null)
        {
            _cn.Execute(@"delete from s3_securable_item where module_name=@p1 and module_category=@p2", new {
    p1=module_name,
    p2=module_category,
} , tx);
        }
        public SecurableItem Get(string module_name, string module_category, SqlTransaction tx = null)
        {
            // SingleOrDefault gives null when no row matches and throws if the pair matches more
            // than one row.
            return _cn.Query<SecurableItem>("select * from s3_securable_item where module_name=@p1 and module_category=@p2", new {
    p1=module_name,
    p2=module_category,
} , tx).SingleOrDefault();
        }
        public void Insert(SecurableItem e, SqlTransaction tx = null)
        {
            _cn.Execute(@"insert into s3_securable_item (
	module_name
	,module_category
	,module_description
) VALUES (
    @p1
    ,@p2
	,@p3
)", new  {
p1=e.module_name,
p2=e.module_catgegory,
p3=e.module_description,
}
, tx);
        }
        public void Update(SecurableItem e, SqlTransaction tx = null)
        {
            // Only module_description changes, because the name and category pair only locates the
            // row; renaming an item takes a Delete and an Insert.
            _cn.Execute(@"update s3_securable_item set 
	module_description = @p3
where
	module_name = @p1
	and module_category = @p2" , new  {
 p1=e.module_name,
 p2=e.module_catgegory,
 p3=e.module_description,
}
, tx);
        }
        public List<SecurableItem> Where(string where, object whereParams=null, SqlTransaction tx = null)
        {
            // The where text is appended after the where keyword as given, so it must be a
            // complete SQL condition; @names in it are bound from the properties of whereParams.
            var qry=_cn.Query<SecurableItem>("select * from s3_securable_item where " + where, whereParams, tx).ToList();
            return qry;
        }
    }
}
