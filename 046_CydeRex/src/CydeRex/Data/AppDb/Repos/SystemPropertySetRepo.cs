/*
 * Keeps named property sets in s3_system_property_set, one prop_set_value per prop_set_name, using
 * Dapper reads and writes that can join a caller's transaction.
 */
using CydeRex.Data.AppDb;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
    public class SystemPropertySetRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public SystemPropertySetRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public List<SystemPropertySet> All(SqlTransaction tx = null)
        {
            // Returns every row in the table, or an empty list when the table is empty.
            var qry=_cn.Query<SystemPropertySet>("select * from s3_system_property_set", null, tx).ToList();
            return qry;
        }
        public SystemPropertySet Get(string prop_set_name, SqlTransaction tx = null)
        {
            // Gives null when the name is not stored; more than one row with the name throws.
            return _cn.Query<SystemPropertySet>("select * from s3_system_property_set where prop_set_name=@p1", new {
    p1=prop_set_name,
} , tx).SingleOrDefault();
        }
        public void Insert(SystemPropertySet e, SqlTransaction tx = null)
        {
            _cn.Execute("insert into s3_system_property_set (prop_set_name, prop_set_value) values (@p1, @p2)", new {
    p1=e.prop_set_name,
    p2=e.prop_set_value,
}
, tx);
        }
        public void Update(SystemPropertySet e, SqlTransaction tx = null)
        {
            // prop_set_name is the key and only the value is replaced; an unknown name updates
            // nothing.
            _cn.Execute("update s3_system_property_set set prop_set_value=@p2 where prop_set_name=@p1", new {
    p1=e.prop_set_name,
    p2=e.prop_set_value,
}
, tx);
        }
        public List<SystemPropertySet> Where(string where, object whereParams=null, SqlTransaction tx = null)
        {
            // The where text is appended unchanged after the where keyword, and whereParams binds
            // its @names.
            var qry=_cn.Query<SystemPropertySet>("select * from s3_system_property_set where " + where, whereParams, tx).ToList();
            return qry;
        }
    }
}
