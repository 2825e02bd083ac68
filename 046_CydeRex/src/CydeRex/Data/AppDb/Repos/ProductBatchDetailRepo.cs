/*
 * Reads and writes batch detail rows, each tied to a batch header by BatchId and to a product by
 * UPC. ActiveBatches joins details with their headers and with the coupon's price to list the
 * batches running today for one UPC, while Get, Delete and Upsert work on detail rows directly.
 * MarkSent loads a detail and its header through the shared AppDb, sets HasStarted and HasEnded
 * from the header dates compared with today, and writes the detail back with Upsert.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Dapper;
using WELVANIX.Framework;


namespace CydeRex.Data.AppDb.Repos
{
	public class ProductBatchDetailRepo
	{
		AppDb _db = null;
		SqlConnection _cn = null;
		public ProductBatchDetailRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		/// <summary>
		/// Only headers with an EndDate are returned. Both bounds are cast to date, so a batch
		/// starting later today or ending earlier today still counts. The left join keeps details
		/// with no coupon, and the Coup columns are then null. Rows are ordered by StartDate, then
		/// EndDate, then BatchId.
		/// </summary>
		public List<ActiveBatchRow> ActiveBatches(String upc, SqlTransaction tx = null)
		{
			return _cn.Query<ActiveBatchRow>(@"select 
	pbh.BatchId
	,pbh.StartDate
	,pbh.EndDate
	,pbh.Description
	,pbd.BatchPriceMethod
	,pbd.BatchDealQty
	,pbd.BatchSpecialPrice
	,pbd.HasStarted
	,pbd.CouponUPC
	,ppcoup.PriceMethod as CoupPriceMethod
	,ppcoup.Price as CoupPrice
	,ppcoup.DealQty as CoupDealQty
	,pbd.PromoCode
	,pbh.ReleasedTime
from
	ProductBatchDetail pbd
inner join ProductBatchHeader pbh on
	pbh.BatchId = pbd.BatchId
left join ProductPrice ppcoup on
	ppcoup.upc = pbd.CouponUPC
	and ppcoup.PriceType = 'N'
where
	pbd.Upc = @p1
	and pbh.EndDate is not null
	and cast(pbh.StartDate as date) <= cast(getdate() as date)
	and cast(pbh.EndDate as date) >= cast(getdate() as date)
order by
	pbh.StartDate
	,pbh.EndDate
	,pbh.BatchId", new { p1 = upc}, tx).ToList();
		}
		/// <summary>
		/// Returns every detail in the batch, or an empty list when it has none.
		/// </summary>
		public List<ProductBatchDetail> Get(int batchId, SqlTransaction tx = null)
		{
			return _cn.Query<ProductBatchDetail>(@"select * from ProductBatchDetail where BatchId=@p1", new { p1 = batchId}, tx).ToList();
		}
		/// <summary>
		/// Returns null when no detail matches and throws when more than one does.
		/// </summary>
		public ProductBatchDetail Get(int batchId, String upc, SqlTransaction tx = null)
		{
			return _cn.Query<ProductBatchDetail>(@"select * from ProductBatchDetail where BatchId=@p1 and Upc=@p2", new { p1 = batchId, p2 = upc}, tx).SingleOrDefault();
		}
		/// <summary>
		/// Only BatchId and UPC of e are used; its other fields are ignored.
		/// </summary>
		public void Delete(ProductBatchDetail e, SqlTransaction tx = null)
		{
			_cn.Execute(@"delete from 
	ProductBatchDetail
where
	BatchId = @p1
	and Upc = @p2", new { p1 = e.BatchId, p2 = e.UPC}, tx);
		}
		/// <summary>
		/// Keyed on BatchId and Upc: a match updates the twelve other columns, otherwise all
		/// fourteen are inserted.
		/// </summary>
		public void Upsert(ProductBatchDetail e, SqlTransaction tx = null)
		{
			_cn.Execute(@"MERGE 
	ProductBatchDetail AS t
USING 
	(VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)) AS new(UPC,BatchId,BatchPriceMethod,BatchDealQty,BatchSpecialPrice,BatchDealPrice,BatchMultiPriceGroup,Advertised,CouponUPC,PromoCode,ForcePosValid,HasStarted,HasEnded,LabelBatchId)
ON 
	t.BatchId = new.BatchId
	and t.Upc = new.Upc
WHEN MATCHED THEN UPDATE SET 
	BatchPriceMethod = new.BatchPriceMethod
	,BatchDealQty = new.BatchDealQty
	,BatchSpecialPrice = new.BatchSpecialPrice
	,BatchDealPrice = new.BatchDealPrice
	,BatchMultiPriceGroup = new.BatchMultiPriceGroup
	,Advertised = new.Advertised
	,CouponUPC = new.CouponUPC
	,PromoCode = new.PromoCode
	,ForcePosValid = new.ForcePosValid
	,HasStarted = new.HasStarted
	,HasEnded = new.HasEnded
	,LabelBatchId = new.LabelBatchId
WHEN NOT MATCHED THEN
  INSERT (UPC,BatchId,BatchPriceMethod,BatchDealQty,BatchSpecialPrice,BatchDealPrice,BatchMultiPriceGroup,Advertised,CouponUPC,PromoCode,ForcePosValid,HasStarted,HasEnded,LabelBatchId)
  VALUES (UPC,BatchId,BatchPriceMethod,BatchDealQty,BatchSpecialPrice,BatchDealPrice,BatchMultiPriceGroup,Advertised,CouponUPC,PromoCode,ForcePosValid,HasStarted,HasEnded,LabelBatchId); 
", new { p1 = e.UPC, p2 = e.BatchId, p3 = e.BatchPriceMethod, p4 = e.BatchDealQty, p5 = e.BatchSpecialPrice, p6 = e.BatchDealPrice, p7 = e.BatchMultiPriceGroup, p8 = e.Advertised, p9 = e.CouponUPC, p10 = e.PromoCode, p11 = e.ForcePosValid, p12 = e.HasStarted, p13 = e.HasEnded, p14 = e.LabelBatchId}, tx);
		}
		/// <summary>
		/// Takes no transaction, so the reads and the Upsert run on the bare connection. When the
		/// detail or header is missing, it returns unsuccessful with no message.
		/// </summary>
		public ServiceResult MarkSent(int batchId, string upc)
		{
			ServiceResult sr = new ServiceResult() { };
			StringBuilder sb = new StringBuilder();
			var detail = Get(batchId, upc);
			var header = _db.ProductBatchHeader.Get(batchId);
			if(detail == null || header == null)
			{
				sr.Successful = false;
				return sr;
			}
			// An open-ended batch that has started only gets HasStarted; HasEnded is left as it
			// was.
			if(header.StartDate <= DateTime.Today && !header.EndDate.HasValue)
			{
				detail.HasStarted = true;
				sb.Append("SET:HasStarted");
			}
			// With an EndDate of yesterday, both flags are set. With an EndDate of today or later
			// and a StartDate of today or earlier, HasStarted is set and HasEnded is cleared. With
			// a future StartDate, nothing changes and the message stays empty.
			if(header.EndDate.HasValue)
			{
				if(header.EndDate < DateTime.Today)
				{
					detail.HasStarted = true;
					detail.HasEnded = true;
					sb.Append(", SET:HasStarted,HasEnded");
				}else if(header.StartDate <= DateTime.Today)
				{
					detail.HasStarted = true;
					detail.HasEnded = false;
					sb.Append(", SET:HasStarted, UNSET:HasEnded");
				}
				
			}
			// Runs even when no flag changed, rewriting the detail with its loaded values.
			this.Upsert(detail);
			sr.Messages.Add(sb.ToString());
			sr.Successful = true;
			return sr;
		}
	}
}
