/*
 * Data access for s3_user rows through Dapper on the shared connection: get, insert, update and
 * delete by user_name, free-form filtering, and a module access check that goes through group
 * membership. Write methods and lookups take an optional transaction; CanAccess runs without one.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using System.Collections.Generic;

namespace CydeRex.Data.AppDb.Repos
{
	public class UserRepo
	{
		private AppDb _db;
		private SqlConnection _cn;

		public UserRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}

		/// <summary>
		/// Follows user to s3_user_group to s3_group_security and returns true if any group of the
		/// user lists the module. An unknown user, or one in no group, gets false; several matching
		/// groups still give true.
		/// </summary>
		public bool CanAccess(string user_name, string module_name)
		{
			// this function does not consider user-specific security

			const string sql = @"select
	gs.module_name
from
	s3_user u 
inner join s3_user_group ug on
	ug.user_name = u.user_name
inner join s3_group_security gs on
	gs.group_name = ug.group_name
where
	u.user_name = @p1
	and module_name = @p2";

			var module_names = _cn.Query<string>(sql, new { p1 = user_name, p2 = module_name });
			return module_names.Count() > 0;
		}

		public void Delete(string user_name, SqlTransaction tx = null)
		{
			_cn.Execute("delete from s3_user where user_name=@p1", new { p1 = user_name }, tx);
		}

		public User Get(string user_name, SqlTransaction tx = null)
		{
			// Returns null when no user has this name.
			return _cn.Query<User>("select * from s3_user where user_name=@p1", new { p1 = user_name }, tx).SingleOrDefault();
		}

		public void Insert(User e, SqlTransaction tx = null)
		{
			_cn.Execute(@"insert into s3_user (
	user_name
	,password
	,is_disabled
	,email_address
	,is_super_user
	,full_name
	,comments
	,password_change_required
	,last_password_change_date
) VALUES (
    @p1
    ,@p2
    ,@p3
    ,@p4
	,@p5
	,@p6
	,@p7
	,@p8
	,@p9
)", new { p1 = e.user_name, p2 = e.password, p3 = e.is_disabled, p4 = e.email_address, p5 = e.is_super_user, p6 = e.full_name, p7 = e.comments, p8 = e.password_change_required, p9 = e.last_password_change_date }, tx);
		}

		public void Update(User e, SqlTransaction tx = null)
		{
			// Overwrites every column but user_name, which selects the row, so all fields of e
			// must be filled in, not only the changed ones.
			_cn.Execute(@"update s3_user set
	password = @p2
	,is_disabled = @p3
	,email_address = @p4
	,is_super_user = @p5
	,full_name = @p6
	,comments = @p7
	,password_change_required = @p8
	,last_password_change_date = @p9
where
	user_name = @p1", new { p1 = e.user_name, p2 = e.password, p3 = e.is_disabled, p4 = e.email_address, p5 = e.is_super_user, p6 = e.full_name, p7 = e.comments, p8 = e.password_change_required, p9 = e.last_password_change_date }, tx);
		}

		public List<User> Where(string where, object whereParams = null, SqlTransaction tx = null)
		{
			// The where text is appended after "where" as given, with parameters bound from
			// whereParams.
			return _cn.Query<User>("select * from s3_user where " + where, whereParams, tx).ToList();
		}

	}
}
