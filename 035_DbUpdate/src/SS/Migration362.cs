/*
 * Redefines the after-update audit trigger on ProductBatchDetail. Every tracked column that really
 * changed on an updated row is logged as its own Audit row, holding its new and old values. New
 * and old images are paired by joining inserted to deleted on both BatchId and Upc, so each row
 * meets only its own prior image. Joining on just one of them would pair a row with others sharing
 * that value and log changes that never happened. A row whose BatchId or Upc was itself changed
 * finds no partner and is not logged.
 */
using System;
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.SS
{
	/// <summary>
	/// ModuleName "SS" groups this step with the other SS migrations; Tag carries its short
	/// description.
	/// </summary>
	[MigrationExport(ModuleName = "SS", Tag = "au_ProductBatchDetail join with BatchId+Upc")]
	class Migration362 : IMigration
	{
		/// <summary>
		/// Runs a single ALTER TRIGGER, which requires au_ProductBatchDetail to exist already; on a
		/// database without it the step fails.
		/// </summary>
		public void Up(IDatabase db)
		{
			// Logging runs only when fn_AuditEnabled returns 0x02 or 0x03; other levels make the
			// trigger a no-op. One UTC timestamp is taken, so all rows from one statement share
			// it. UPDATE(column) is true whenever the column is in the SET list, so the WHERE
			// filter drops unchanged values. Example: setting BatchSpecialPrice from 2.99 to 2.49
			// and PromoCode to its same value logs one 'Price' row (new 2.49, old 2.99) and none
			// for PromoCode. Values are positional and must match Audit's column order. Bit
			// columns go through fn_FormatBitForAudit.
			db.Execute(@"ALTER trigger au_ProductBatchDetail on ProductBatchDetail after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()
	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		if update(BatchPriceMethod) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'PriceMethod', isnull(i.BatchPriceMethod, ''), isnull(d.BatchPriceMethod, '')-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.BatchPriceMethod,'') <> isnull(i.BatchPriceMethod, '')
		end
		if update(BatchDealQty) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Multiple', isnull(i.BatchDealQty, ''), isnull(d.BatchDealQty, '')-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.BatchDealQty,'') <> isnull(i.BatchDealQty, '')
		end
		if update(BatchSpecialPrice) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Price', isnull(i.BatchSpecialPrice, ''), isnull(d.BatchSpecialPrice, '')-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.BatchSpecialPrice,'') <> isnull(i.BatchSpecialPrice, '')
		end
		if update(BatchDealPrice) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'DealPrice', isnull(i.BatchDealPrice, ''), isnull(d.BatchDealPrice, '')-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.BatchDealPrice,'') <> isnull(i.BatchDealPrice, '')
		end
		if update(BatchMultiPriceGroup) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'MultiPriceGroup', isnull(i.BatchMultiPriceGroup, ''), isnull(d.BatchMultiPriceGroup, '')-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.BatchMultiPriceGroup,'') <> isnull(i.BatchMultiPriceGroup, '')
		end
		if update(Advertised) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Advertised', dbo.fn_FormatBitForAudit(i.Advertised), dbo.fn_FormatBitForAudit(d.Advertised)-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.Advertised,'') <> isnull(i.Advertised, '')
		end
		if update(CouponUPC) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'CouponUPC', isnull(i.CouponUPC, ''), isnull(d.CouponUPC, '')-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.CouponUPC,'') <> isnull(i.CouponUPC, '')
		end
		if update(PromoCode) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'PromoCode', isnull(i.PromoCode, ''), isnull(d.PromoCode, '')-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.PromoCode,'') <> isnull(i.PromoCode, '')
		end
		if update(ForcePosValid) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'ForcePosValid', dbo.fn_FormatBitForAudit(i.ForcePosValid), dbo.fn_FormatBitForAudit(d.ForcePosValid)-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.ForcePosValid,'') <> isnull(i.ForcePosValid, '')
		end
		if update(HasStarted) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'HasStarted', dbo.fn_FormatBitForAudit(i.HasStarted), dbo.fn_FormatBitForAudit(d.HasStarted)-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.HasStarted,'') <> isnull(i.HasStarted, '')
		end
		if update(HasEnded) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'HasEnded', dbo.fn_FormatBitForAudit(i.HasEnded), dbo.fn_FormatBitForAudit(d.HasEnded)-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.HasEnded,'') <> isnull(i.HasEnded, '')
		end
		if update(LabelBatchId) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'LabelBatchId', isnull(i.LabelBatchId, ''), isnull(d.LabelBatchId, '')-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.LabelBatchId,'') <> isnull(i.LabelBatchId, '')
		end
	end
end
");
		}
	}
}
