/*
 * Reads, adds and removes s3_group rows through Dapper on the caller's connection, passing each
 * optional transaction through so calls can join it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
	public class GroupRepo
	{
		AppDb _db;
		SqlConnection _cn;

		public GroupRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}

		public List<Group> All(SqlTransaction tx = null)
		{
			return _cn.Query<Group>("select * from s3_group", null, tx).ToList();
		}

		public void Delete(string group_name, SqlTransaction tx = null)
		{
			_cn.Execute("delete from s3_group where group_name=@p1", new { p1 = group_name }, tx);
		}

		public Group Get(string group_name, SqlTransaction tx = null)
		{
			// Gives null when no group has this name.
			return _cn.Query<Group>("select * from s3_group where group_name=@p1", new { p1 = group_name }, tx).FirstOrDefault();
		}

		public void Insert(Group e, SqlTransaction tx = null)
		{
			// Only the group_name column is written.
			_cn.Execute("insert into s3_group (group_name) values (@p1)", new { p1 = e.group_name }, tx);
		}
	}
}
