/*
 * Manages CostBatchHeader rows and, through the shared AppDb, their detail lines. It inserts,
 * updates, reads, clones and deletes batches, and runs the CostBatch_ApplyChanges stored
 * procedure. Delete removes the details before the header. Clone reads the old header, inserts a
 * new one and then copies the details, all under the caller's optional transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;

namespace CydeRex.Data.AppDb.Repos
{
	public class CostBatchHeaderRepo
	{
		private AppDb _db;
		private SqlConnection _cn;
		
		public CostBatchHeaderRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		
		/// <summary>
		/// A commandTimeout of 0 means no timeout, so this call waits however long the stored
		/// procedure runs; no BatchId parameter is sent.
		/// </summary>
		public void Apply(SqlTransaction tx = null)
		{
			_cn.Execute("CostBatch_ApplyChanges", transaction: tx, commandType: CommandType.StoredProcedure, commandTimeout: 0);
		}
		
		/// <summary>
		/// Sends BatchId to the same procedure; the positional 0 is again the command timeout,
		/// meaning no limit.
		/// </summary>
		public void Apply(int batchId, SqlTransaction tx = null)
		{
			_cn.Execute("CostBatch_ApplyChanges", new {BatchId=batchId}, tx, 0, CommandType.StoredProcedure);
		}

        /// <summary>
        /// The new header keeps StoreId and SupplierId, takes newDescription and starts today.
        /// Every detail line is then copied under the new id with HasProcessed reset to 0, and the
        /// new BatchId is returned. An unknown batchId makes Get return null, so old.StoreId throws
        /// NullReferenceException.
        /// </summary>
        public int Clone(int batchId, string newDescription, SqlTransaction tx = null)
        {
            var old = Get(batchId, tx);
            var newId = Insert(new CostBatchHeader { StoreId = old.StoreId, SupplierId = old.SupplierId, Description = newDescription, StartDate = DateTime.Today }, tx);
            var sql = @"INSERT INTO CostBatchDetail (
	UPC
	,BatchId
	,StoreId
	,SKU
	,Cost
	,IsPrimary
	,CaseUPC
	,PackSize
	,ContainerUPC
	,HasProcessed
)
SELECT
	UPC
	,@newBatchId
	,StoreId
	,SKU
	,Cost
	,IsPrimary
	,CaseUPC
	,PackSize
	,ContainerUPC
	,0
FROM
	CostBatchDetail
WHERE
	BatchId = @oldBatchId
";
            _cn.Execute(sql, new { newBatchId = newId, oldBatchId = batchId }, tx);
            return newId;
        }
		
		/// <summary>
		/// Detail lines are deleted first, then the header; passing the same tx makes both deletes
		/// commit or roll back together.
		/// </summary>
		public void Delete(int batchId, SqlTransaction tx = null) 
		{
			_db.CostBatchDetail.Delete(batchId, tx);
			string sql = 
				@"DELETE FROM CostBatchHeader WHERE BatchId=@p1";
			_cn.Execute(sql, new {p1=batchId}, tx);
		}
		public CostBatchHeader Get(int BatchId, SqlTransaction tx = null) 
		{
			string sql = 
				@"SELECT * FROM CostBatchHeader WHERE BatchId=@p1";
			return _cn.Query<CostBatchHeader>(sql, new {p1=BatchId}, tx).SingleOrDefault();
		}
		
		public int Insert(CostBatchHeader e, SqlTransaction tx = null) 
		{
			
			// BatchId is not supplied, so it comes from the table's identity. Casting
			// SCOPE_IDENTITY to INT lets Query<int>().Single() read it directly.
			string sql = 
				@"INSERT INTO CostBatchHeader (
	StoreId
	,SupplierId
	,Description
	,StartDate
) VALUES (
    @p1
    ,@p2
    ,@p3
    ,@p4
);
SELECT CAST(SCOPE_IDENTITY() as INT)";
			int Id = _cn.Query<int>(sql, new {p1=e.StoreId,p2=e.SupplierId,p3=e.Description,p4=e.StartDate}, tx).Single();
			return Id;
		}

		public void Update(CostBatchHeader e, SqlTransaction tx = null) 
		{
			// BatchId in p1 picks the row and is never changed. All four other columns are
			// overwritten from e, so fields left unset on e replace the stored values.
			string sql = 
				@"UPDATE CostBatchHeader SET
	StoreId = @p2
	,SupplierId = @p3
	,Description = @p4
	,StartDate = @p5
WHERE
    BatchId = @p1";
			_cn.Execute(sql, new {p1=e.BatchId,p2=e.StoreId,p3=e.SupplierId,p4=e.Description,p5=e.StartDate}, tx);
		}
		public List<CostBatchHeader> Where(string where, object whereParams = null, SqlTransaction tx = null) 
		{
			string sql = 
				"SELECT * FROM CostBatchHeader WHERE " + where;
			return _cn.Query<CostBatchHeader>(sql, whereParams, tx).ToList();
		}
	}

}
