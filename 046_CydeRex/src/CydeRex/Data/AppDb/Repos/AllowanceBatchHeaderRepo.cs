/*
 * Creates, reads, updates, deletes and clones allowance batch headers. It uses the shared AppDb to
 * reach the detail repo whenever an operation also affects detail rows. Delete removes the batch's
 * detail rows before the header itself. Clone inserts a new header and then copies the source
 * batch's detail rows under the new id. When a transaction is passed, every statement in these
 * operations runs inside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos {
	public class AllowanceBatchHeaderRepo {

		AppDb _db;
		SqlConnection _cn;

		public AllowanceBatchHeaderRepo(SqlConnection cn, AppDb db) {
			this._db = db;
			this._cn = cn;
		}

		/// <summary>
		/// Get returns null for an unknown batchId, so reading target.StoreId throws before any
		/// insert happens. The copy starts today and ends today, keeps the source's store and
		/// supplier, and returns the new batch id.
		/// </summary>
		public int Clone(int batchId, string newDescription, SqlTransaction tx = null) {
			var target = this.Get(batchId, tx);
			var c = Insert(new AllowanceBatchHeader {
				AllowanceEndDate = DateTime.Today,
				AllowanceStartDate = DateTime.Today,
				Description = newDescription,
				HostCreated = false,
				HostKey = "",
				StoreId = target.StoreId,
				SupplierId = target.SupplierId
			}, tx);
			string sql = @"INSERT INTO AllowanceBatchDetail (
	UPC
	,BatchId
	,StoreId
	,AllowanceThreshold
	,AllowanceType
	,AllowanceAmount
	,AllowancePercent
	,CommonDealType
)
SELECT
	UPC
	,@newBatchId
	,StoreId
	,AllowanceThreshold
	,AllowanceType
	,AllowanceAmount
	,AllowancePercent
	,CommonDealType
FROM
	AllowanceBatchDetail
WHERE
	BatchId = @oldBatchId
";
			// A single INSERT…SELECT copies every detail row of the old batch, with only BatchId
			// changed to the new id.
			_cn.Execute(sql, new { newBatchId = c, oldBatchId = batchId}, tx);
			return c;
		}

		public void Delete(int batchId, SqlTransaction tx = null) {
			// Detail rows are deleted before the header, and both deletes use the same
			// transaction.
			_db.AllowanceBatchDetail.Delete(batchId, tx);
			var sql = "DELETE FROM AllowanceBatchHeader WHERE BatchId=@p1";
			_cn.Execute(sql, new {p1=batchId}, tx);
		}

		public AllowanceBatchHeader Get(int BatchId, SqlTransaction tx = null) {
			var sql = "SELECT * FROM AllowanceBatchHeader WHERE BatchId=@p1";
			// Returns null when no header has this id. SingleOrDefault throws if more than one row
			// matches.
			return _cn.Query<AllowanceBatchHeader>(sql, new {p1=BatchId}, tx).SingleOrDefault();
		}

		public int Insert(AllowanceBatchHeader e, SqlTransaction tx = null) {
			var sql = @"INSERT INTO AllowanceBatchHeader (
	StoreId
	,Description
	,SupplierId
	,AllowanceStartDate
	,AllowanceEndDate
	,HostCreated
	,HostKey
) VALUES (
    @p2
    ,@p3
    ,@p4
    ,@p5
    ,@p6
    ,@p7
    ,@p8
);
SELECT CAST(SCOPE_IDENTITY() as INT)";
			// SCOPE_IDENTITY returns the identity value generated by this INSERT's scope, and that
			// value becomes the new BatchId.
			var id = _cn.Query<int>(sql, new {p2=e.StoreId,p3=e.Description,p4=e.SupplierId,p5=e.AllowanceStartDate,p6=e.AllowanceEndDate,p7=e.HostCreated,p8=e.HostKey}, tx, true).Single();
			return id;
		}

		public void Update(AllowanceBatchHeader e, SqlTransaction tx = null) {
			var sql = @"UPDATE AllowanceBatchHeader SET
	StoreId = @p2
	,Description = @p3
 	,SupplierId = @p4
	,AllowanceStartDate = @p5
	,AllowanceEndDate = @p6
	,HostCreated = @p7
	,HostKey = @p8
WHERE
    BatchId = @p1";
			_cn.Execute(sql, new {p1=e.BatchId,p2=e.StoreId,p3=e.Description,p4=e.SupplierId,p5=e.AllowanceStartDate,p6=e.AllowanceEndDate,p7=e.HostCreated,p8=e.HostKey}, tx);
		}

		public List<AllowanceBatchHeader> Where(string where, object whereParams=null, SqlTransaction tx = null) {
			return _cn.Query<AllowanceBatchHeader>("SELECT * FROM AllowanceBatchHeader WHERE " + where, whereParams, tx).ToList();
		}
	}

}
