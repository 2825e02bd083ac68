/*
 * Widens two note columns on price batch headers and replaces the audit triggers on the header,
 * store and detail tables. It then copies every ProductBatchLog row into the Audit table. The
 * triggers and the copied rows fill Audit's columns by position, in the same order. The Schema,
 * Triggers and Data Migration steps run in that order, and all of them go through the one
 * IDatabase handed to Up. Each trigger writes rows only when dbo.fn_AuditEnabled() returns 0x02 or
 * 0x03. Only the header update trigger also logs LastChangeTime, and it does so only at 0x03.
 */
using System.Linq;
using Dapper;
using MigSharp;
using Serilog;

namespace DbUpdate.CS
{
	/// <summary>
	/// The attribute places this migration in the CS module so that MigSharp can find and run it,
	/// and labels it with the tag.
	/// </summary>
	[MigrationExport(ModuleName = "CS", Tag = "Price Batch auditing")]
	class Migration244 : IMigration
	{
		/// <summary>
		/// Runs each statement in turn through db. Every CREATE TRIGGER gets its own Execute call
		/// because SQL Server requires CREATE TRIGGER to be the first statement in its batch.
		/// </summary>
		public void Up(IDatabase db)
		{
			#region Schema
			// The notes are widened to varchar(max) so that the update trigger can copy HqNotes
			// and StoreNotes whole into Audit's NewValue and OldValue.
			db.Execute(@"ALTER TABLE [dbo].[ProductBatchHeader] ALTER COLUMN [HqNotes] [varchar] (max)");
			db.Execute(@"ALTER TABLE [dbo].[ProductBatchHeader] ALTER COLUMN [StoreNotes] [varchar] (max)");
			#endregion

			#region Triggers
			// Each trigger is dropped only if OBJECT_ID finds it, so the CREATE statements below
			// do not fail when the triggers already exist.
			db.Execute(@"IF OBJECT_ID('ai_ProductBatchHeader', 'TR') is not null drop trigger ai_ProductBatchHeader");
			db.Execute(@"IF OBJECT_ID('au_ProductBatchHeader', 'TR') is not null drop trigger au_ProductBatchHeader");
			db.Execute(@"IF OBJECT_ID('ad_ProductBatchHeader', 'TR') is not null drop trigger ad_ProductBatchHeader");

			// Only insert and delete triggers are dropped and recreated for store assignments; no
			// update trigger for ProductBatchStore is created in this migration.
			db.Execute(@"IF OBJECT_ID('ai_ProductBatchStore', 'TR') is not null drop trigger ai_ProductBatchStore");
			db.Execute(@"IF OBJECT_ID('ad_ProductBatchStore', 'TR') is not null drop trigger ad_ProductBatchStore");

			db.Execute(@"IF OBJECT_ID('ai_ProductBatchDetail', 'TR') is not null drop trigger ai_ProductBatchDetail");
			db.Execute(@"IF OBJECT_ID('au_ProductBatchDetail', 'TR') is not null drop trigger au_ProductBatchDetail");
			db.Execute(@"IF OBJECT_ID('ad_ProductBatchDetail', 'TR') is not null drop trigger ad_ProductBatchDetail");

			// For each inserted header, writes one Audit row for Description and one for
			// StartDate, plus one for EndDate only when EndDate is not null. OldValue is '' in
			// each of them. For example, inserting two headers where only one has an EndDate
			// yields 2 + 2 + 1 = 5 rows. All of them share the single @now taken once per
			// statement.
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

			// Each column gets its own block. update(col) is true whenever the statement's SET
			// list names that column, even if the value stays the same. The where clause then
			// keeps only rows whose value actually differs, with nulls folded to ''. So setting
			// Sent to its current value adds no Audit row. New and old rows are paired on BatchId,
			// so a row whose BatchId itself changed finds no old row and is not logged. In the
			// BatchType block, the inner joins to ProductBatchType drop any change whose old or
			// new type id has no matching type row. ShowInProcessItemUpdates is logged under the
			// name 'ControlDiscount'.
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

			// Writes one Audit row per deleted header, carrying only the old Description. Deleting
			// a header therefore leaves its dates and other fields unrecorded in this trigger.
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

			// Writes one 'Add Store' row for each ProductBatchStore row inserted, with the batch
			// id as the key and the store id as the new value.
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

			// This mirrors the insert trigger: it writes one 'Remove Store' row per deleted store
			// link, and the store id moves to the OldValue position.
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

			// Unlike the header triggers, detail rows also fill the second key position with the
			// item's Upc. Each inserted item yields three rows: PriceMethod, Multiple and Price.
			// Inserting 10 items therefore writes 30 Audit rows.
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

			// Detail rows are matched to their old values on BatchId and Upc, so an update
			// touching several items in one batch logs each item against its own old value.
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
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.BatchPriceMethod,'') <> isnull(i.BatchPriceMethod,'')
		end
		if update(BatchDealQty) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Multiple', isnull(i.BatchDealQty,''), isnull(d.BatchDealQty,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.BatchDealQty,'') <> isnull(i.BatchDealQty,'')
		end
		if update(BatchSpecialPrice) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Price', isnull(i.BatchSpecialPrice,''), isnull(d.BatchSpecialPrice,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.BatchSpecialPrice,'') <> isnull(i.BatchSpecialPrice,'')
		end
		if update(BatchDealPrice) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'DealPrice', isnull(i.BatchDealPrice,''), isnull(d.BatchDealPrice,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.BatchDealPrice,'') <> isnull(i.BatchDealPrice,'')
		end
		if update(BatchMultiPriceGroup) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'MultiPriceGroup', isnull(i.BatchMultiPriceGroup,''), isnull(d.BatchMultiPriceGroup,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.BatchMultiPriceGroup,'') <> isnull(i.BatchMultiPriceGroup,'')
		end
		if update(Advertised) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Advertised', dbo.fn_FormatBitForAudit(i.Advertised), dbo.fn_FormatBitForAudit(d.Advertised) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.Advertised,'') <> isnull(i.Advertised,'')
		end
		if update(CouponUPC) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'CouponUPC', isnull(i.CouponUPC,''), isnull(d.CouponUPC,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.CouponUPC,'') <> isnull(i.CouponUPC,'')
		end
		if update(PromoCode) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'PromoCode', isnull(i.PromoCode,''), isnull(d.PromoCode,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.PromoCode,'') <> isnull(i.PromoCode,'')
		end
		if update(ForcePosValid) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'ForcePosValid', dbo.fn_FormatBitForAudit(i.ForcePosValid), dbo.fn_FormatBitForAudit(d.ForcePosValid) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.ForcePosValid,'') <> isnull(i.ForcePosValid,'')
		end
		if update(HasStarted) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'HasStarted', dbo.fn_FormatBitForAudit(i.HasStarted), dbo.fn_FormatBitForAudit(d.HasStarted) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.HasStarted,'') <> isnull(i.HasStarted,'')
		end
		if update(HasEnded) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'HasEnded', dbo.fn_FormatBitForAudit(i.HasEnded), dbo.fn_FormatBitForAudit(d.HasEnded) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.HasEnded,'') <> isnull(i.HasEnded,'')
		end
		if update(LabelBatchId) begin
			insert Audit select @now, 'PriceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'LabelBatchId', isnull(i.LabelBatchId,''), isnull(d.LabelBatchId,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.Upc = i.Upc
			where isnull(d.LabelBatchId,'') <> isnull(i.LabelBatchId,'')
		end
	end
end
");

			// For each deleted item, writes three rows: PriceMethod, Multiple and Price. These are
			// the same three fields the insert trigger records, so an item's price settings appear
			// at both ends of its life.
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

			#region Data Migration
			// The lambda form exposes the connection and its transaction. Every Dapper call passes
			// c.Transaction because a command on a connection with an open transaction must enlist
			// in it. It also means the copied rows commit or roll back together with the schema
			// and trigger changes.
			db.Execute(c =>
			{
				// Read in and convert data
				var records = c.Connection.Query<ProductBatchLog>(
					"select * from ProductBatchLog order by RowId",
					0, c.Transaction)
					.ToList();
				// The rows are held in a list, so the whole read finishes before any insert runs
				// on the same connection. The list also gives the count for this log line.
				Log.Debug("{0:n0} ProductBatchLog rows to convert", records.Count);

				// Write converted data
				const string sql =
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
)";
				// The values list has no column names, so each value lands by position. Counting
				// along the triggers' select order, @Source takes the slot the triggers fill with
				// ai.AppContext, and @Message the slot they fill with ai.RowDescr. The last value,
				// store_number, fills the StoreId slot. The '' values in the ColName, NewValue and
				// OldValue positions mean migrated rows carry no field-level change. @LogtimeUtc,
				// @BatchId, @Source and @Message are bound by Dapper from members of the same name
				// on each ProductBatchLog record.
				var count = 0;
				// The records are split into groups of up to 100. With 250 records, the groups
				// hold 100, 100 and 50, and progress is logged at 100, 200 and 250.
				foreach (var batch in records.Batch(100))
				{
					// Given an enumerable parameter, Dapper executes the insert once per record in
					// the group. A commandTimeout of 0 lets a slow group run without a time limit
					// under SqlClient.
					c.Connection.Execute(sql, batch, c.Transaction, 0);
					// The running total adds the size of this group. That size is smaller than 100
					// only for the final group.
					count += batch.Count();
					Log.Debug("{0:n0} rows converted...", count);
				}
				// When ProductBatchLog is empty, the loop never runs and this line reports 0.
				// ProductBatchLog itself is left unchanged by this migration.
				Log.Debug("{0:n0} rows converted", count);
			});
			#endregion
		}
	}
}
