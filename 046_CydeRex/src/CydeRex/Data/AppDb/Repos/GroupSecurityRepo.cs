/*
 * Manages s3_group_security rows that pair a group_name with a module_name, using Dapper on the
 * caller's connection and an optional transaction. Rows can be removed by module or by group,
 * fetched by the pair, or filtered by a condition the caller writes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
	public class GroupSecurityRepo
	{
		AppDb _db;
		SqlConnection _cn;

		public GroupSecurityRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}

		/// <summary>
		/// Removes the rows for this module in every group, not a single pair.
		/// </summary>
		public void Delete(string module_name, SqlTransaction tx = null)
		{
			_cn.Execute("delete from s3_group_security where module_name=@p1", new { p1 = module_name }, tx);
		}

		public void DeleteByGroup(string group_name, SqlTransaction tx = null)
		{
			_cn.Execute("delete from s3_group_security where group_name=@p1", new { p1 = group_name }, tx);
		}


		/// <summary>
		/// FirstOrDefault yields null when the pair is absent and the first row when several match.
		/// </summary>
		public GroupSecurity Get(string group_name, string module_name, SqlTransaction tx = null)
		{
			return _cn.Query<GroupSecurity>(@"select
	*
from
	s3_group_security
where
	group_name=@p1
	and module_name=@p2
", new { p1 = group_name, p2 = module_name }, tx).FirstOrDefault();
		}

		public void Insert(GroupSecurity e, SqlTransaction tx = null)
		{
			_cn.Execute(@"insert into s3_group_security (
	group_name
	,module_name
)
values (
	@p1
	,@p2
)", new { p1 = e.group_name, p2 = e.module_name }, tx);
		}

		public List<GroupSecurity> Where(string where, object whereParams = null, SqlTransaction tx = null)
		{
			return _cn.Query<GroupSecurity>($"select * from s3_group_security where {where}", whereParams, tx).ToList();
		}

	}
}
