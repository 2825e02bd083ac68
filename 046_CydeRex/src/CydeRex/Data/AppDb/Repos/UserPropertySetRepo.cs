/*
 * Stores per-user property sets in s3_user_property_set, one prop_set_value for each login_name
 * and prop_set_name pair, with Dapper calls that can join a caller's transaction.
 */
using CydeRex.Data.AppDb;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
    public class UserPropertySetRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public UserPropertySetRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public UserPropertySet Get(string user_name, string prop_set_name, SqlTransaction tx = null)
        {
            // The user_name argument is matched against the login_name column; gives null when no
            // row matches and throws when more than one does.
            return _cn.Query<UserPropertySet>("select * from s3_user_property_set where login_name=@p1 and prop_set_name=@p2" ,new {
    p1=user_name,
    p2=prop_set_name,
} , tx).SingleOrDefault();
        }
        public void Insert(UserPropertySet e, SqlTransaction tx = null)
        {
            _cn.Execute(@"insert into s3_user_property_set (
	login_name
	,prop_set_name
	,prop_set_value
) VALUES (
    @p1
    ,@p2
    ,@p3
)", new  {
p1=e.login_name,
p2=e.prop_set_name,
p3=e.prop_set_value,
}
, tx);
        }
        public void Update(UserPropertySet e, SqlTransaction tx = null)
        {
            // login_name and prop_set_name only locate the row, so only prop_set_value changes.
            _cn.Execute(@"update s3_user_property_set set
	prop_set_value = @p3
where
	login_name = @p1
	and prop_set_name = @p2"  , new {
 p1=e.login_name,
 p2=e.prop_set_name,
 p3=e.prop_set_value,
}
, tx);
        }
        public List<UserPropertySet> Where(string where, object whereParams=null, SqlTransaction tx = null)
        {
            // The where text is appended unchanged after the where keyword, with @names bound from
            // whereParams.
            var qry=_cn.Query<UserPropertySet>("select * from s3_user_property_set where " + where, whereParams, tx).ToList();
            return qry;
        }
    }
}
