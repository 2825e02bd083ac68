/*
 * Adds SQL Server audit triggers for price batch headers, their store assignments and their detail
 * lines, then copies the old ProductBatchLog rows into the Audit table. Up first widens the two
 * header notes columns, drops any existing copies of the eight triggers, and creates them again.
 * Last, it runs a delegate that reads ProductBatchLog through Dapper and inserts its rows into
 * Audit. Each trigger reads dbo.fn_AuditEnabled once and writes only when it returns 0x02 or 0x03.
 * Each audit row holds one column's name, new value and old value beside the context columns
 * returned by dbo.fn_AuditInfo. The nested ProductBatchLog class is what Dapper maps the old log
 * rows onto.
 */
using System.Linq;
using Dapper;
using MigSharp;
using Serilog;

namespace DbUpdate.SS
{
    /// <summary>
    /// Price Batch Auditing
    /// </summary>
    [MigrationExport(ModuleName="SS", Tag="Price Batch auditing")]
    class Migration335 : IMigration {
		/// <see cref="IMigration"/>
        public void Up(IDatabase db) {
			//some fields had insufficient length
			db.Execute(@"ALTER TABLE [dbo].[ProductBatchHeader] ALTER COLUMN [HqNotes] [varchar] (max)");
			// Both notes columns become varchar(max) before the triggers are recreated, and
			// au_ProductBatchHeader copies HqNotes and StoreNotes whole into the NewValue and
			// OldValue slots of the Audit row.
			db.Execute(@"ALTER TABLE [dbo].[ProductBatchHeader] ALTER COLUMN [StoreNotes] [varchar] (max)");

			//drop triggers to refresh them
			db.Execute("IF OBJECT_ID('ai_ProductBatchHeader', 'TR') is not null drop trigger ai_ProductBatchHeader");
			// Each drop is guarded by OBJECT_ID with type 'TR', so a database that never had the
			// trigger skips the drop instead of failing. The CREATE statements below fail on a
			// trigger name that still exists, so all eight drops have to run before them.
			db.Execute("IF OBJECT_ID('au_ProductBatchHeader', 'TR') is not null drop trigger au_ProductBatchHeader");
			db.Execute("IF OBJECT_ID('ad_ProductBatchHeader', 'TR') is not null drop trigger ad_ProductBatchHeader");
			// The store table gets only an insert trigger and a delete trigger, so no update
			// trigger is dropped or created for ProductBatchStore.
			db.Execute("IF OBJECT_ID('ai_ProductBatchStore', 'TR') is not null drop trigger ai_ProductBatchStore");
			db.Execute("IF OBJECT_ID('ad_ProductBatchStore', 'TR') is not null drop trigger ad_ProductBatchStore");
			// The ai_, au_ and ad_ names match the after insert, after update and after delete
			// triggers created below, and the detail table gets all three.
			db.Execute("IF OBJECT_ID('ai_ProductBatchDetail', 'TR') is not null drop trigger ai_ProductBatchDetail");
			db.Execute("IF OBJECT_ID('au_ProductBatchDetail', 'TR') is not null drop trigger au_ProductBatchDetail");
			db.Execute("IF OBJECT_ID('ad_ProductBatchDetail', 'TR') is not null drop trigger ad_ProductBatchDetail");

			#region create ai_ProductBatchHeader
			// Fires once per INSERT statement, not once per row. Each insert-select reads every
			// row of the inserted pseudo-table and cross joins it with fn_AuditInfo, so a
			// three-row insert writes three Description rows, three StartDate rows and up to three
			// EndDate rows for each context row that function returns. @now is read once, so all
			// of these rows share one timestamp. OldValue is '' because nothing existed before the
			// insert. EndDate rows are skipped when EndDate is null, but StartDate is written even
			// when null.
			db.Execute(@"CREATE trigger [dbo].[ai_ProductBatchHeader] on [dbo].[ProductBatchHeader] after insert as 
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
			#endregion

			#region create au_ProductBatchHeader
			// update(col) is true whenever the column is in the statement's SET list, even if its
			// value did not change, so each block also filters with isnull(old,'') <>
			// isnull(new,''). For example, setting StoreId from 'A' to 'A' passes update(StoreId)
			// but writes nothing, and setting it from null to 'B' compares '' with 'B' and writes
			// one row. Old and new rows are paired on BatchId, so the pairing only holds while
			// BatchId is not changed. LastChangeTime is audited only at level 0x03. Batch type is
			// logged as TypeName looked up in ProductBatchType, and ShowInProcessItemUpdates is
			// logged under the name ControlDiscount.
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
			#endregion

			#region create ad_ProductBatchHeader
			// Writes one 'Delete Header' row per deleted header, with Description as OldValue and
			// '' as NewValue. No other header column is recorded on delete.
			db.Execute(@"CREATE trigger [dbo].[ad_ProductBatchHeader] on [dbo].[ProductBatchHeader] after delete as 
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
			#endregion

			#region create ai_ProductBatchStore
			// Logs each store added to a batch as 'Add Store', keyed by BatchId, with the new
			// StoreId as NewValue. The trailing ai.StoreId comes from fn_AuditInfo and is a
			// separate value from the inserted row's StoreId.
			db.Execute(@"CREATE trigger [dbo].[ai_ProductBatchStore] on [dbo].[ProductBatchStore] after insert as 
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
			#endregion

			#region create ad_ProductBatchStore
			// Mirrors ai_ProductBatchStore: the removed StoreId goes into OldValue and NewValue is
			// ''.
			db.Execute(@"CREATE trigger [dbo].[ad_ProductBatchStore] on [dbo].[ProductBatchStore] after delete as 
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
			#endregion

			#region create ai_ProductBatchDetail
			// Each inserted detail line yields three 'Insert Detail' rows: PriceMethod from
			// BatchPriceMethod, Multiple from BatchDealQty and Price from BatchSpecialPrice. Each
			// row is keyed by BatchId, with the line's Upc in the second key slot. No other detail
			// column is written at insert time.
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
			#endregion

			#region create au_ProductBatchDetail
			// Follows the same pattern as au_ProductBatchHeader, except that deleted is paired
			// with inserted on both BatchId and UPC. An update that changes either key therefore
			// finds no partner and writes nothing for that row. Bit columns go through
			// fn_FormatBitForAudit for both values, while other columns are wrapped in
			// isnull(...,''). This trigger has no block that runs only at level 0x03.
			db.Execute(@"CREATE trigger [dbo].[au_ProductBatchDetail] on [dbo].[ProductBatchDetail] after update as 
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
			#endregion

			#region create ad_ProductBatchDetail
			// Records the same three columns that ai_ProductBatchDetail writes, but as OldValue
			// with '' as NewValue. An insert followed by a delete of the same line therefore
			// produces matching sets of rows.
			db.Execute(@"CREATE trigger [dbo].[ad_ProductBatchDetail] on [dbo].[ProductBatchDetail] after delete as 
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
			#endregion

			#region convert ProductBatchLog
			// Runs as a delegate so the Dapper calls use the migration's own connection and
			// transaction. Passing context.Transaction on each call is needed because SqlClient
			// rejects a command that is not enlisted in the connection's open local transaction.
			db.Execute(context => {
				// get rows to convert
				var rows = context.Connection.Query<ProductBatchLog>(
					"select * from ProductBatchLog order by RowId",
					transaction: context.Transaction).ToList();
				// The whole table is read into memory, ordered by RowId, so Audit receives the
				// rows in the old log's order. With an empty table the loop below never runs, and
				// the final log line reports 0.
				Log.Debug("{0:n0} ProductBatchLog rows to convert", rows.Count);

				// convert rows
				var total = 0;
				// Each group yielded by Batch(1000) is handed to Dapper as an enumerable
				// parameter. Dapper then runs the insert once for each ProductBatchLog in the
				// group, binding @LogtimeUtc, @BatchId, @Source and @Message from that object's
				// properties.
				foreach(var batch in rows.Batch(1000)) {
					// The values list names no columns, so it depends on the column order of
					// Audit. It supplies 19 values, the same count the triggers insert. Source
					// lands in the 13th slot and Message in the 18th, which are the slots the
					// triggers fill with AppContext and RowDescr. The store_number system option
					// lands where the triggers put the StoreId from fn_AuditInfo. The action,
					// column name and both value slots are left as ''. commandTimeout 0 disables
					// the ADO.NET command timeout, so a slow group is not cut off.
					context.Connection.Execute(@"insert into audit values (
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
)", batch, transaction: context.Transaction, commandTimeout: 0);
					// Count() walks the group again only to add its size to the running total.
					// With 2,500 rows and groups of 1000, the totals logged are 1,000, then 2,000,
					// then 2,500.
					total += batch.Count();
					// Progress is logged after each group so a long conversion shows movement in
					// the debug log.
					Log.Debug("{0:n0} rows converted...", total);
				}
				// {0:n0} prints thousands separators, so 2500 is written as 2,500 under an English
				// culture.
				Log.Debug("{0:n0} rows converted", total);
			});
			#endregion
		}

		#region ProductBatchLog
		/// <summary>
		/// Target of Dapper's select * mapping for the old log table, filled by matching column
		/// names to the settable properties. LogTimeUtc has no setter, so it is only read when the
		/// insert parameters are built.
		/// </summary>
		class ProductBatchLog {
			public int RowId { get; set; }
			public int BatchId { get; set; }
			public System.DateTime LogTime { get; set; }
			public string UserName { get; set; }
			public string Source { get; set; }
			public string Message { get; set; }
			/// <summary>
			/// SqlClient returns a datetime column with DateTimeKind.Unspecified, and
			/// ToUniversalTime treats that kind as the local time of the machine running the
			/// migration. On a machine at UTC-5, for example, 10:00 becomes 15:00. The converted
			/// times therefore depend on that machine's time zone and daylight-saving rules, not on
			/// the database server's.
			/// </summary>
			public System.DateTime LogTimeUtc { get { return LogTime.ToUniversalTime(); } }
		}
		#endregion
	}
}
