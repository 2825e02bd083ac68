/*
 * Adds auditing of price batch changes. It replaces the insert, update and delete triggers on
 * ProductBatchHeader and ProductBatchDetail and the insert and delete triggers on
 * ProductBatchStore, then copies the existing ProductBatchLog rows into Audit. Each trigger reads
 * a level from dbo.fn_AuditEnabled() and writes only when that level is 0x02 or 0x03. Every row it
 * writes is tagged 'PriceBatch', with an action name, the BatchId as key and, for detail rows, the
 * UPC, while the context columns come from dbo.fn_AuditInfo(). The triggers and the conversion
 * insert fill Audit by column position, so all of them depend on its column order.
 */
using System.Linq;
using MigSharp;
using Dapper;

namespace DbUpdate.HQ
{
    /// <summary>
    /// MigSharp finds the migration through this attribute; ModuleName places it in the HQ module
    /// and Tag is a free-text label.
    /// </summary>
    [MigrationExport(ModuleName = "HQ", Tag = "Price Batch auditing")]
    class Migration193 : IMigration
    {
        /// <summary>
        /// The steps run in a fixed order. The note columns are widened, each trigger this
        /// migration owns is dropped if present, the eight triggers are created, and last the
        /// legacy log rows are converted. Dropping first lets Up run against a database that
        /// already has some or all of these triggers, because create trigger fails when the name
        /// already exists.
        /// </summary>
        public void Up(IDatabase db)
        {
            // Both notes columns become varchar(max). The header update trigger created below
            // compares and logs their full text, with null read as ''.
            db.Execute(@"ALTER TABLE [dbo].[ProductBatchHeader] ALTER COLUMN [HqNotes] [varchar] (max)");
            db.Execute(@"ALTER TABLE [dbo].[ProductBatchHeader] ALTER COLUMN [StoreNotes] [varchar] (max)");

            // OBJECT_ID with type 'TR' returns null when no trigger has that name, so each drop is
            // skipped instead of failing on a database that never had the trigger.
            db.Execute(@"IF OBJECT_ID('ai_ProductBatchHeader', 'TR') is not null drop trigger ai_ProductBatchHeader");
            db.Execute(@"IF OBJECT_ID('au_ProductBatchHeader', 'TR') is not null drop trigger au_ProductBatchHeader");
            db.Execute(@"IF OBJECT_ID('ad_ProductBatchHeader', 'TR') is not null drop trigger ad_ProductBatchHeader");
            // ProductBatchStore gets only insert and delete triggers in this migration, so no
            // update trigger name is dropped for it.
            db.Execute(@"IF OBJECT_ID('ai_ProductBatchStore', 'TR') is not null drop trigger ai_ProductBatchStore");
            db.Execute(@"IF OBJECT_ID('ad_ProductBatchStore', 'TR') is not null drop trigger ad_ProductBatchStore");
            db.Execute(@"IF OBJECT_ID('ai_ProductBatchDetail', 'TR') is not null drop trigger ai_ProductBatchDetail");
            db.Execute(@"IF OBJECT_ID('au_ProductBatchDetail', 'TR') is not null drop trigger au_ProductBatchDetail");
            db.Execute(@"IF OBJECT_ID('ad_ProductBatchDetail', 'TR') is not null drop trigger ad_ProductBatchDetail");

            // For each inserted header this writes one Audit row for Description and one for
            // StartDate, cast to date so any time of day is dropped. It adds a third row for
            // EndDate only when EndDate is not null, and OldValue is always '' because no earlier
            // value exists. @now is read once, so all rows from one insert statement share a
            // timestamp, and set nocount on keeps these extra inserts from adding row-count
            // messages to the caller's statement. At any level other than 0x02 or 0x03 nothing is
            // written.
            db.Execute(@"create trigger [dbo].[ai_ProductBatchHeader] on [dbo].[ProductBatchHeader] after insert as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()
	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'PriceBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'Description', i.Description, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'PriceBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'StartDate', cast(i.StartDate as date), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'PriceBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'EndDate', cast(i.EndDate as date), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			where i.EndDate is not null
	end
	-- if @level = 0x03 begin
		-- FUTURE: audit values of non-essential fields at time of insert
	-- end
end
");
            // update(col) is true whenever the column appears in the SET list, even if its value
            // did not change. Each block therefore also compares old and new through
            // isnull(...,'') and logs only real differences, so null to null is never logged. Old
            // and new rows are paired by BatchId, so a row whose BatchId itself changes has no
            // pair and writes nothing. BatchType is logged by TypeName through inner joins, so a
            // null or unknown type id writes nothing. ShowInProcessItemUpdates is logged as
            // 'ControlDiscount', and LastChangeTime is logged only at level 0x03.
            db.Execute(@"create trigger [dbo].[au_ProductBatchHeader] on [dbo].[ProductBatchHeader] after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		--BatchId PK
		if update(StoreId) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'StoreId', i.StoreId, d.StoreId -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.StoreId,'') <> isnull(i.StoreId,'')
		end
		if update(ProductBatchTypeId) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'BatchType', pbti.TypeName, pbtd.TypeName -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			inner join ProductBatchType pbti on	pbti.ProductBatchTypeId = i.ProductBatchTypeId
			inner join ProductBatchType pbtd on pbtd.ProductBatchTypeId = d.ProductBatchTypeId
			where isnull(d.ProductBatchTypeId,'') <> isnull(i.ProductBatchTypeId,'')
		end
		if update(StartDate) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'StartDate', case when i.StartDate is null then '' else cast(cast(i.StartDate as date) as varchar) end, case when d.StartDate is null then '' else cast(cast(d.StartDate as date) as varchar) end -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.StartDate,'') <> isnull(i.StartDate,'')
		end
		if update(EndDate) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'EndDate', case when i.EndDate is null then '' else cast(cast(i.EndDate as date) as varchar) end, case when d.EndDate is null then '' else cast(cast(d.EndDate as date) as varchar) end -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.EndDate,'') <> isnull(i.EndDate,'')
		end
		--Description not editable
		if update(Sent) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'Sent', i.Sent, d.Sent -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.Sent,'') <> isnull(i.Sent,'')
		end
		--DateSent
		if update(ShowInProcessItemUpdates) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'ControlDiscount', dbo.fn_FormatBitForAudit(i.ShowInProcessItemUpdates), dbo.fn_FormatBitForAudit(d.ShowInProcessItemUpdates) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.ShowInProcessItemUpdates,'') <> isnull(i.ShowInProcessItemUpdates,'')
		end
		if update(IsReadOnly) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'IsReadOnly', dbo.fn_FormatBitForAudit(i.IsReadOnly), dbo.fn_FormatBitForAudit(d.IsReadOnly) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.IsReadOnly,'') <> isnull(i.IsReadOnly,'')
		end
		--DateSentToRCP
		if update(ReleasedTime) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'ReleasedTime', isnull(cast(i.ReleasedTime as datetime2), ''), isnull(cast(d.ReleasedTime as datetime2), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.ReleasedTime,'') <> isnull(i.ReleasedTime,'')
		end
		--CreateTime never updated
		if update(AutoApplyOnTime) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'AutoApplyOnTime', isnull(cast(i.AutoApplyOnTime as datetime2),''), isnull(cast(d.AutoApplyOnTime as datetime2), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.AutoApplyOnTime,'') <> isnull(i.AutoApplyOnTime,'')
		end
		if update(AutoApplyOnSentTime) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'AutoApplyOnSentTime', isnull(cast(i.AutoApplyOnSentTime as datetime2), ''), isnull(cast(d.AutoApplyOnSentTime as datetime2), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.AutoApplyOnSentTime,'') <> isnull(i.AutoApplyOnSentTime,'')
		end
		if update(AutoApplyOffTime) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'AutoApplyOffTime', isnull(cast(i.AutoApplyOffTime as datetime2), ''), isnull(cast(d.AutoApplyOffTime as datetime2), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.AutoApplyOffTime,'') <> isnull(i.AutoApplyOffTime,'')
		end
		if update(AutoApplyOffSentTime) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'AutoApplyOffSentTime', isnull(cast(i.AutoApplyOffSentTime as datetime2), ''), isnull(cast(d.AutoApplyOffSentTime as datetime2), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.AutoApplyOffSentTime,'') <> isnull(i.AutoApplyOffSentTime,'')
		end
		if update(HqNotes) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'HqNotes', isnull(i.HqNotes,''), isnull(d.HqNotes,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.HqNotes,'') <> isnull(i.HqNotes,'')
		end
		if update(StoreNotes) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'StoreNotes', isnull(i.StoreNotes,''), isnull(d.StoreNotes,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.StoreNotes,'') <> isnull(i.StoreNotes,'')
		end
	end

	if @level = 0x03 begin
		if update(LastChangeTime) begin
			insert Audit select @now, 'PriceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'LastChangeTime', isnull(cast(i.LastChangeTime as datetime2), ''), isnull(cast(d.LastChangeTime as datetime2), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.LastChangeTime,'') <> isnull(i.LastChangeTime,'')
		end
	end

end");
            // Writes one row per deleted header. Only Description is recorded, as OldValue with an
            // empty NewValue, and no other header column is captured on delete.
            db.Execute(@"create trigger [dbo].[ad_ProductBatchHeader] on [dbo].[ProductBatchHeader] after delete as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'PriceBatch', 'Delete Header', 
			CAST(d.BatchId as varchar), null, null, null, null
			,'Description', '', d.Description -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end
end");
            // Writes one 'Add Store' row per inserted ProductBatchStore row, keyed by BatchId,
            // with the store id as NewValue and '' as OldValue. Because the source rows are cross
            // joined with dbo.fn_AuditInfo(), the number of audit rows also depends on how many
            // rows that function returns.
            db.Execute(@"create trigger [dbo].[ai_ProductBatchStore] on [dbo].[ProductBatchStore] after insert as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'PriceBatch', 'Add Store', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'StoreId', i.StoreId, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
end
");
            // Mirrors the store insert trigger. The removed store id goes to OldValue, NewValue is
            // '', and the action is 'Remove Store'.
            db.Execute(@"create trigger [dbo].[ad_ProductBatchStore] on [dbo].[ProductBatchStore] after delete as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'PriceBatch', 'Remove Store', 
			CAST(d.BatchId as varchar), null, null, null, null
			,'StoreId', '', d.StoreId -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end
end");
            // Writes three rows per inserted detail: price method, deal quantity under the name
            // 'Multiple', and special price under the name 'Price', each keyed by BatchId and UPC.
            // Unlike the header EndDate row, none of these is skipped when its value is null.
            // Other detail columns, such as the deal price and coupon, are not recorded on insert.
            db.Execute(@"create trigger [dbo].[ai_ProductBatchDetail] on [dbo].[ProductBatchDetail] after insert as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'PriceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.Upc, null, null, null
			,'PriceMethod', i.BatchPriceMethod, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'PriceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.Upc, null, null, null
			,'Multiple', BatchDealQty, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'PriceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), Upc, null, null, null
			,'Price', i.BatchSpecialPrice, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
end
");
            // Follows the header update pattern: each update(col) check is narrowed by an isnull
            // comparison, so unchanged values write nothing. Old and new rows are paired on both
            // BatchId and UPC, so changing either key leaves that detail with no pair and no audit
            // row. The bit flags Advertised, ForcePosValid, HasStarted and HasEnded are written
            // through dbo.fn_FormatBitForAudit, and every other column is written through
            // isnull(...,''). This trigger has no level 0x03 section, so both levels log the same
            // columns here.
            db.Execute(@"create trigger [dbo].[au_ProductBatchDetail] on [dbo].[ProductBatchDetail] after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		if update(BatchPriceMethod) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'PriceMethod', isnull(i.BatchPriceMethod,''), isnull(d.BatchPriceMethod,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.BatchPriceMethod,'') <> isnull(i.BatchPriceMethod,'')
		end
		if update(BatchDealQty) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Multiple', isnull(i.BatchDealQty,''), isnull(d.BatchDealQty,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.BatchDealQty,'') <> isnull(i.BatchDealQty,'')
		end
		if update(BatchSpecialPrice) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Price', isnull(i.BatchSpecialPrice,''), isnull(d.BatchSpecialPrice,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.BatchSpecialPrice,'') <> isnull(i.BatchSpecialPrice,'')
		end
		if update(BatchDealPrice) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'DealPrice', isnull(i.BatchDealPrice,''), isnull(d.BatchDealPrice,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.BatchDealPrice,'') <> isnull(i.BatchDealPrice,'')
		end
		if update(BatchMultiPriceGroup) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'MultiPriceGroup', isnull(i.BatchMultiPriceGroup,''), isnull(d.BatchMultiPriceGroup,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.BatchMultiPriceGroup,'') <> isnull(i.BatchMultiPriceGroup,'')
		end
		if update(Advertised) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Advertised', dbo.fn_FormatBitForAudit(i.Advertised), dbo.fn_FormatBitForAudit(d.Advertised) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.Advertised,'') <> isnull(i.Advertised,'')
		end
		if update(CouponUPC) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'CouponUPC', isnull(i.CouponUPC,''), isnull(d.CouponUPC,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.CouponUPC,'') <> isnull(i.CouponUPC,'')
		end
		if update(PromoCode) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'PromoCode', isnull(i.PromoCode,''), isnull(d.PromoCode,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.PromoCode,'') <> isnull(i.PromoCode,'')
		end
		if update(ForcePosValid) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'ForcePosValid', dbo.fn_FormatBitForAudit(i.ForcePosValid), dbo.fn_FormatBitForAudit(d.ForcePosValid) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.ForcePosValid,'') <> isnull(i.ForcePosValid,'')
		end
		if update(HasStarted) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'HasStarted', dbo.fn_FormatBitForAudit(i.HasStarted), dbo.fn_FormatBitForAudit(d.HasStarted) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.HasStarted,'') <> isnull(i.HasStarted,'')
		end
		if update(HasEnded) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'HasEnded', dbo.fn_FormatBitForAudit(i.HasEnded), dbo.fn_FormatBitForAudit(d.HasEnded) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.HasEnded,'') <> isnull(i.HasEnded,'')
		end
		if update(LabelBatchId) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'LabelBatchId', isnull(i.LabelBatchId,''), isnull(d.LabelBatchId,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.LabelBatchId,'') <> isnull(i.LabelBatchId,'')
		end
	end
end
");
            // Records the same three values as the detail insert trigger, now as OldValue with
            // NewValue '', one set per deleted detail keyed by BatchId and UPC.
            db.Execute(@"create trigger [dbo].[ad_ProductBatchDetail] on [dbo].[ProductBatchDetail] after delete as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'PriceBatch', 'Delete Detail', 
			CAST(d.BatchId as varchar), d.UPC, null, null, null
			,'PriceMethod', '', d.BatchPriceMethod  -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'PriceBatch', 'Delete Detail', 
			CAST(d.BatchId as varchar), d.UPC, null, null, null
			,'Multiple', '', d.BatchDealQty -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'PriceBatch', 'Delete Detail', 
			CAST(d.BatchId as varchar), d.UPC, null, null, null
			,'Price', '', d.BatchSpecialPrice  -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end
end");
            // The conversion runs as a delegate so that it receives the migration's runtime
            // context. Every query and insert below passes context.Transaction, so they run inside
            // that transaction rather than on their own.
            db.Execute(
                delegate(IRuntimeContext context)
                {
                    // Reads every ProductBatchLog row into memory at once, ordered by RowId so the
                    // Audit rows are inserted in that order. Dapper takes the insert's
                    // @LogtimeUtc, @BatchId, @Source and @Message values from the properties of
                    // these objects by name. The rows stay in ProductBatchLog; nothing here
                    // deletes them.
                    var logs = context.Connection.Query<ProductBatchLog>("select * from ProductBatchLog order by RowId", transaction: context.Transaction).ToList();
                    // The n0 format adds digit grouping to the count, so 12345 rows print as
                    // 12,345.
                    Serilog.Log.Debug("{0:n0} ProductBatchLog rows to convert",logs.Count);
                    // Running total of inserted rows, used only for the progress messages.
                    var done = 0;
                    // The rows are split into groups by Batch(100), and each group is passed whole
                    // as the Dapper parameter. Dapper runs the command once per element of an
                    // enumerable parameter, so a group of n rows means n single-row inserts. With
                    // no log rows there are no groups and no inserts.
                    logs.Batch(100).ToList().ForEach(x => {
                        // Values reach Audit by position, not by name. Matched against the trigger
                        // inserts, BatchId fills the key column, Source fills the column the
                        // triggers fill with ai.AppContext, Message fills the ai.RowDescr column,
                        // and the store_number option fills the StoreId column. The action, UPC,
                        // column-name and value columns are all ''. commandTimeout 0 removes the
                        // command time limit, so a long insert run is not cut off.
                        context.Connection.Execute(
@"insert into audit values (
	@LogtimeUtc	-- Logtime converted to UTC
	,'PriceBatch'
	,''
	,@BatchId -- BatchId
	,''
	,''
	,''
	,''
	,''
	,''
	,''
	,''
	,@Source -- Source
	,''
	,''
	,''
	,''
	,@Message -- Message
	,dbo.fn_GetSystemOptionAsINT('store_number')
)", x, context.Transaction, commandTimeout: 0);
                        // x.Count() is the size of the group just written. For example, 250 rows
                        // arriving in groups of 100, 100 and 50 log 100, 200 and then 250.
                        done += x.Count();
                        Serilog.Log.Debug("{0:n0} rows converted...",done);
                    });
                    // Final total after the last group; when ProductBatchLog is empty the ForEach
                    // never runs and this reports 0.
                    Serilog.Log.Debug("{0:n0} rows converted",done);
                }
            );
        }
    }
}
