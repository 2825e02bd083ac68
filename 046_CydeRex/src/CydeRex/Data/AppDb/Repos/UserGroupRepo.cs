/*
 * Keeps user-to-group membership in s3_user_group, one row per user_name and group_name pair,
 * through Dapper with an optional caller transaction. There is no Update, so membership changes by
 * deleting and inserting rows.
 */
using CydeRex.Data.AppDb;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
    public class UserGroupRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public UserGroupRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public void DeleteByGroup(string group_name, SqlTransaction tx = null)
        {
            // Removes every membership of this group; the same users' other groups stay in place.
            _cn.Execute(@"delete from s3_user_group where group_name=@p1" ,new {
    p1=group_name,
} , tx);
        }
        public void DeleteByUser(string user_name, SqlTransaction tx = null)
        {
            // Removes every group membership of this user.
            _cn.Execute(@"delete from s3_user_group where user_name=@p1" ,new {
    p1=user_name,
} , tx);
        }
        public UserGroup Get(string user_name, string group_name, SqlTransaction tx = null)
        {
            // Gives null when the user is not in the group; throws if the pair is stored twice.
            return _cn.Query<UserGroup>("select * from s3_user_group where user_name=@p1 and group_name=@p2" ,new {
    p1=user_name,
    p2=group_name,
}	, tx).SingleOrDefault();
        }
        public void Insert(UserGroup e, SqlTransaction tx = null)
        {
            _cn.Execute(@"insert into s3_user_group (
	user_name
	,group_name	
) VALUES (
    @p1
    ,@p2
)", new  {
p1=e.user_name,
p2=e.group_name,
}
	, tx);
        }
        public List<UserGroup> Where(string where, object whereParams=null, SqlTransaction tx = null)
        {
            // The where text is appended as given after the where keyword, with @names bound from
            // whereParams.
            var qry=_cn.Query<UserGroup>("select * from s3_user_group where " + where, whereParams, tx).ToList();
            return qry;
        }
    }
}
