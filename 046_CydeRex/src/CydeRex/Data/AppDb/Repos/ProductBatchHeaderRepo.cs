/*
 * Maintains batch headers in ProductBatchHeader, and removes their ProductBatchDetail and
 * ProductBatchStore rows when a batch is deleted. Insert returns the BatchId the database
 * generates, which Get, Update and Delete then take as the key. Update rewrites every column from
 * the entity, and the two Where overloads run a caller-built filter with or without parameters.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using Dapper;

namespace CydeRex.Data.AppDb.Repos {
    public class ProductBatchHeaderRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public ProductBatchHeaderRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        /// <summary>
        /// Rows that refer to the batch go first and the header goes last, so a key from detail or
        /// store rows to the header cannot block the final delete. Pass tx to make the three
        /// deletes succeed or fail together; without it each delete stands alone, and a failure can
        /// leave the header with some of its rows gone.
        /// </summary>
        public void Delete(int batchId, SqlTransaction tx = null)
        {
            _cn.Execute("delete from ProductBatchDetail where BatchId = @p1", new {p1=batchId }, transaction: tx);
            _cn.Execute("delete from ProductBatchStore where BatchId = @p1", new {p1=batchId }, transaction: tx);
            _cn.Execute("delete from ProductBatchHeader where BatchId = @p1", new {p1=batchId }, transaction: tx);
        }

        public ProductBatchHeader Get(int batchId, SqlTransaction tx = null)
        {
            var sql = @"select 
    pbh.*
from 
    ProductBatchHeader pbh
where 
	BatchId = @p1";
            var e = _cn.Query<ProductBatchHeader>(sql, new {p1=batchId }, transaction: tx).FirstOrDefault();
            return e;
        }

        public ProductBatchHeader Get(string description, SqlTransaction tx = null)
        {
            var sql = @"select 
    pbh.*
from 
    ProductBatchHeader pbh
where 
	Description = @p1";
            // Description is not a key here: when several headers share it, the first row the
            // server returns is taken, and with no order by that choice is not fixed.
            var e = _cn.Query<ProductBatchHeader>(sql, new {p1=description }, transaction: tx).FirstOrDefault();
            return e;
        }

        public int Insert(ProductBatchHeader e, SqlTransaction tx = null)
        {
            var sql = @"insert into ProductBatchHeader (
	StoreId
	,ProductBatchTypeId
	,StartDate
	,EndDate
	,Description
	,Sent
	,DateSent
	,ShowInProcessItemUpdates
	,IsReadOnly
	,DateSentToRCP
	,ReleasedTime
	,CreateTime
	,LastChangeTime
	,AutoApplyOnTime
	,AutoApplyOnSentTime
	,AutoApplyOffTime
	,AutoApplyOffSentTime
	,HqNotes
	,StoreNotes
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
	,@p10
	,@p11
	,@p12
	,@p13
	,@p14
	,@p15
	,@p16
	,@p17
	,@p18
	,@p19
);
SELECT CAST(SCOPE_IDENTITY() as INT)";
            // SCOPE_IDENTITY gives the identity made by this insert in this scope, not one made by
            // a trigger, and Single reads that one value as the new BatchId.
            var res = _cn.Query<int>(sql, new {p1=e.StoreId,p2=e.ProductBatchTypeId,p3=e.StartDate,p4=e.EndDate,p5=e.Description,p6=e.Sent,p7=e.DateSent,p8=e.ShowInProcessItemUpdates,p9=e.IsReadOnly,p10=e.DateSentToRCP,p11=e.ReleasedTime,p12=e.CreateTime,p13=e.LastChangeTime,p14=e.AutoApplyOnTime,p15=e.AutoApplyOnSentTime,p16=e.AutoApplyOffTime,p17=e.AutoApplyOffSentTime,p18=e.HqNotes,p19=e.StoreNotes}, transaction: tx).Single();
            return res;
        }

        public void Update(ProductBatchHeader e, SqlTransaction tx = null)
        {
            // Every column except BatchId is set, so a property left null on the entity overwrites
            // the stored value; load the header with Get first to change only some fields.
            var sql = @"update ProductBatchHeader set
	StoreId = @p2
	,ProductBatchTypeId = @p3
	,StartDate = @p4
	,EndDate = @p5
	,Description = @p6
	,Sent = @p7
	,DateSent = @p8
	,ShowInProcessItemUpdates = @p9
	,IsReadOnly = @p10
	,DateSentToRCP = @p11
	,ReleasedTime = @p12
	,CreateTime = @p13
	,LastChangeTime = @p14
	,AutoApplyOnTime = @p15
	,AutoApplyOnSentTime = @p16
	,AutoApplyOffTime = @p17
	,AutoApplyOffSentTime = @p18
	,HqNotes = @p19
	,StoreNotes = @p20
where
	BatchId = @p1";
            _cn.Execute(sql, new {p1=e.BatchId,p2=e.StoreId,p3=e.ProductBatchTypeId,p4=e.StartDate,p5=e.EndDate,p6=e.Description,p7=e.Sent,p8=e.DateSent,p9=e.ShowInProcessItemUpdates,p10=e.IsReadOnly,p11=e.DateSentToRCP,p12=e.ReleasedTime,p13=e.CreateTime,p14=e.LastChangeTime,p15=e.AutoApplyOnTime,p16=e.AutoApplyOnSentTime,p17=e.AutoApplyOffTime,p18=e.AutoApplyOffSentTime,p19=e.HqNotes,p20=e.StoreNotes }, transaction: tx);
        }

        public List<ProductBatchHeader> Where(string where, SqlTransaction tx = null)
        {
            var sql = "select * from ProductBatchHeader where " + where;
            var list = _cn.Query<ProductBatchHeader>(sql, transaction: tx).ToList();
            return list;
        }

        public List<ProductBatchHeader> Where(string where, object whereParams, SqlTransaction tx = null)
        {
            return _cn.Query<ProductBatchHeader>("select * from ProductBatchHeader where " + where, whereParams, transaction: tx).ToList();
        }

    }
}
