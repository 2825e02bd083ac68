/*
 * Loads, updates and filters LabelBatchHeader rows, each keyed by LabelBatchId, via Dapper on the
 * caller's connection with an optional transaction passed through.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
	public class LabelBatchHeaderRepo
	{
		AppDb _db;
		SqlConnection _cn;

		public LabelBatchHeaderRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}

		/// <summary>
		/// Null for an unknown id; throws if the id matches more than one row.
		/// </summary>
		public LabelBatchHeader Get(int labelBatchId, SqlTransaction tx = null)
		{
			return _cn.Query<LabelBatchHeader>("select * from LabelBatchHeader where LabelBatchId=@p1", new { p1 = labelBatchId }, tx).SingleOrDefault();
		}

		/// <summary>
		/// Overwrites all six non-key columns, nulls included; an id matching no row changes
		/// nothing.
		/// </summary>
		public void Update(LabelBatchHeader e, SqlTransaction tx = null)
		{
			_cn.Execute(@"update LabelBatchHeader set
	OutputType = @p2
	,CreateTime = @p3
	,LoginName = @p4
	,Comments = @p5
	,CompletedTime = @p6
	,CompletedLoginName = @p7
where
	LabelBatchId = @p1
", new { p1 = e.LabelBatchId, p2 = e.OutputType, p3 = e.CreateTime, p4 = e.LoginName, p5 = e.Comments, p6 = e.CompletedTime, p7 = e.CompletedLoginName }, tx);
		}

		public List<LabelBatchHeader> Where(string where, object whereParams = null, SqlTransaction tx = null)
		{
			return _cn.Query<LabelBatchHeader>($"select * from LabelBatchHeader where {where}", whereParams, tx).ToList();
		}

	}
}
