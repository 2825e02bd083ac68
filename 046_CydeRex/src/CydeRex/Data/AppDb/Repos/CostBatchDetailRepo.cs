/*
 * Manages CostBatchDetail rows, the per-UPC lines of a cost batch keyed by BatchId and UPC. It
 * offers deletes, a MERGE upsert, lookups and a search for the next dated cost change joined to
 * CostBatchHeader. Every call runs on the constructor's connection and forwards the optional
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
using System.Transactions;

namespace CydeRex.Data.AppDb.Repos
{
	public class CostBatchDetailRepo
	{
		private AppDb _db;
		private SqlConnection _cn;
		
		public CostBatchDetailRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		
		/// <summary>
		/// Removes every detail line of the batch; CostBatchHeaderRepo.Delete calls this before it
		/// deletes the header row.
		/// </summary>
		public void Delete(int batchId, SqlTransaction tx = null) 
		{
			string sql = 
				@"DELETE FROM CostBatchDetail WHERE BatchId=@p1";
			_cn.Execute(sql, new {p1=batchId}, tx);
		}
		public void Delete(int batchId, string upc, SqlTransaction tx = null) 
		{
			string sql = 
				@"DELETE FROM CostBatchDetail WHERE BatchId=@p1 and UPC = @p2";
			_cn.Execute(sql, new {p1=batchId, p2=upc}, tx);
		}
		
		/// <summary>
		/// Looks for a cost line for this UPC and supplier whose batch starts inside a window of
		/// whole days. With effDt at 2:30 pm on day D and days = 7, the range runs from D 00:00 to
		/// D+7 00:00, and BETWEEN includes both ends. The query has no ORDER BY, so when several
		/// batches fall in the window, FirstOrDefault takes whichever row the server returns first.
		/// It returns null when none match.
		/// </summary>
		public NextCostChangeQueryRow FindNext(string upc, string supplierId, int days, DateTime effDt, SqlTransaction tx = null)
		{
		    var sql = @"select
	cbd.Cost
	,cbh.StartDate
	,cbh.BatchId
	,cbh.Description
from
	CostBatchDetail cbd
inner join CostBatchHeader cbh on
	cbh.BatchId = cbd.BatchId
where
	cbd.upc = @p1
	and cbh.SupplierId = @p2
	and cbh.StartDate between @p3 and @p4";
		    return _cn.Query<NextCostChangeQueryRow>(sql, new { p1 = upc, p2 = supplierId, p3 = effDt.Date, p4 = effDt.Date.AddDays(days) }, tx).FirstOrDefault();
		}
		
		public CostBatchDetail Get(int batchId, string upc, SqlTransaction tx = null) 
		{
			string sql = 
				@"SELECT * FROM CostBatchDetail WHERE BatchId=@p1 and UPC=@p2";
			return _cn.Query<CostBatchDetail>(sql, new {p1=batchId,p2=upc}, tx).FirstOrDefault();
		}
		
		/// <summary>
		/// The MERGE matches on (UPC, BatchId) and either updates the eight other columns or
		/// inserts the full row, all in one statement. Parameters p1 to p10 follow the order of the
		/// VALUES column list.
		/// </summary>
		public void Upsert(CostBatchDetail e, SqlTransaction tx = null) 
		{
			string sql = 
				@"MERGE 
	CostBatchDetail AS t
USING 
	(VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)) AS new(Upc, BatchId, StoreId, SKU, Cost, IsPrimary, CaseUpc, PackSize, ContainerUpc, HasProcessed)
ON 
	t.UPC = new.UPC
	and t.BatchId = new.BatchId
WHEN MATCHED THEN UPDATE SET 
	StoreId = new.StoreId
	,SKU = new.SKU
	,Cost = new.Cost
	,IsPrimary = new.IsPrimary
	,CaseUpc = new.CaseUpc
	,PackSize = new.PackSize
	,ContainerUpc = new.ContainerUpc
	,HasProcessed = new.HasProcessed
WHEN NOT MATCHED THEN
  INSERT (Upc, BatchId, StoreId, SKU, Cost, IsPrimary, CaseUpc, PackSize, ContainerUpc, HasProcessed)
  VALUES (Upc, BatchId, StoreId, SKU, Cost, IsPrimary, CaseUpc, PackSize, ContainerUpc, HasProcessed); 
";
			_cn.Execute(sql, new {p1=e.Upc,p2=e.BatchId,p3=e.StoreId,p4=e.SKU,p5=e.Cost,p6=e.IsPrimary,p7=e.CaseUpc,p8=e.PackSize,p9=e.ContainerUpc,p10=e.HasProcessed}, tx);
		}

		/// <summary>
		/// The predicate text follows WHERE unchanged, so any values should be bound through
		/// whereParams.
		/// </summary>
		public List<CostBatchDetail> Where(string where, object whereParams = null, SqlTransaction tx = null) 
		{
			string sql = 
				"SELECT * FROM CostBatchDetail WHERE " + where;
			return _cn.Query<CostBatchDetail>(sql, whereParams, tx).ToList();
		}
	}

}
