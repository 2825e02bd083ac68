/*
 * Installs after-insert, after-update and after-delete triggers on AllowanceBatchHeader and
 * AllowanceBatchDetail that write one Audit row per affected row and audited column, with session
 * details taken from fn_AuditInfo. Each trigger reads fn_AuditEnabled once. Level 0x02 or 0x03
 * logs the core columns, 0x03 alone adds extra columns on insert, and any other level, including
 * the default 0x01, writes nothing. Key1 holds the batch id and, for detail rows, Key2 holds the
 * UPC. The Audit table and both functions must already exist before these triggers fire.
 */
using System;
using MigSharp;

namespace DbUpdate.SS  
{
	// Generates Audit triggers

	[MigrationExport(ModuleName = "SS", Tag="Allowance batch auditing")]
	class Migration332 : IMigration
	{
		/// <summary>
		/// All six triggers are dropped before any is created, so running this again recreates them
		/// instead of colliding with existing names.
		/// </summary>
		public void Up(IDatabase db)
		{
			db.Execute("IF OBJECT_ID('ai_AllowanceBatchHeader', 'TR') is not null drop trigger ai_AllowanceBatchHeader");
			db.Execute("IF OBJECT_ID('au_AllowanceBatchHeader', 'TR') is not null drop trigger au_AllowanceBatchHeader");
			db.Execute("IF OBJECT_ID('ad_AllowanceBatchHeader', 'TR') is not null drop trigger ad_AllowanceBatchHeader");
			db.Execute("IF OBJECT_ID('ai_AllowanceBatchDetail', 'TR') is not null drop trigger ai_AllowanceBatchDetail");
			db.Execute("IF OBJECT_ID('au_AllowanceBatchDetail', 'TR') is not null drop trigger au_AllowanceBatchDetail");
			db.Execute("IF OBJECT_ID('ad_AllowanceBatchDetail', 'TR') is not null drop trigger ad_AllowanceBatchDetail");
			// The timestamp is captured once, so every Audit row from one statement shares it, and
			// set nocount keeps the trigger's inserts from adding row-count messages to the
			// caller's results. Example: inserting two headers at level 0x03 writes 2 × 6 = 12
			// rows, while at 0x02 it writes only 6 (Description, StartDate and EndDate per
			// header). Dates are cast to date, which drops the time, and NULL becomes ''.
			// SupplierId, HostCreated and HostKey go into NewVal without an explicit cast.
			db.Execute(@"
create trigger ai_AllowanceBatchHeader on AllowanceBatchHeader after insert as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'AllowanceBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'Description', i.Description, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'StartDate', isnull(cast(cast(i.AllowanceStartDate as date) as varchar), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'EndDate', isnull(cast(cast(i.AllowanceEndDate as date) as varchar), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
	if @level = 0x03 begin
		insert Audit select @now, 'AllowanceBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'SupplierId', i.SupplierId, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'HostCreated', i.HostCreated, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'HostKey', i.HostKey, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
end
");
			// UPDATE(col) is true whenever the column appears in the SET list, so the WHERE
			// comparing old and new values keeps only real changes; setting StartDate to its
			// current value writes nothing. Old and new rows pair on BatchId, so a row whose
			// BatchId itself changes finds no match and is not logged. Only the two date columns
			// are tracked on update, and OldVal comes from the deleted row.
			db.Execute(@"
create trigger au_AllowanceBatchHeader on AllowanceBatchHeader after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		if update(AllowanceStartDate) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'StartDate', isnull(cast(cast(i.AllowanceStartDate as date) as varchar), ''), isnull(cast(cast(d.AllowanceStartDate as date) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.AllowanceStartDate,'') <> isnull(i.AllowanceStartDate,'')
		end
		if update(AllowanceEndDate) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'EndDate', isnull(cast(cast(i.AllowanceEndDate as date) as varchar), ''), isnull(cast(cast(d.AllowanceEndDate as date) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.AllowanceEndDate,'') <> isnull(i.AllowanceEndDate,'')
		end
	end
end
");
			// Writes one marker row per deleted header, with empty column name and values,
			// identified only by Key1.
			db.Execute(@"
create trigger ad_AllowanceBatchHeader on AllowanceBatchHeader after delete as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'AllowanceBatch', 'Delete Header', 
			CAST(d.BatchId as varchar), null, null, null, null
			,'', '', '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end
end
");
			// At 0x02 only Amount is logged, cast to decimal(19,4). Level 0x03 adds Upc,
			// Threshold, Type, Percent and CommonDealType, so one inserted detail line gives 1
			// Audit row at 0x02 and 6 at 0x03. Key2 carries the UPC so that the Audit index can
			// find a single detail line. Threshold and Percent become '' when NULL.
			db.Execute(@"
create trigger ai_AllowanceBatchDetail on AllowanceBatchDetail after insert as 
begin

	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin

		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Amount', cast(i.AllowanceAmount as decimal(19,4)), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
	if @level = 0x03 begin
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Upc', i.UPC, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Threshold', isnull(cast(i.AllowanceThreshold as nvarchar(max)), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Type', i.AllowanceType, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Percent', isnull(cast(i.AllowancePercent as nvarchar(max)), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'CommonDealType', cast(i.CommonDealType as varchar), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
end
");
			// Each tracked column is checked on its own, so an update changing Amount and Percent
			// on three lines writes six rows. Old and new rows pair on both BatchId and UPC, so
			// changing either leaves the row unmatched and unlogged. NULL old or new values are
			// replaced by a default before comparing, so a change from NULL to that default, such
			// as 0.00 for Amount, writes no row. All five columns are tracked at level 0x02 as
			// well as 0x03.
			db.Execute(@"
create trigger au_AllowanceBatchDetail on AllowanceBatchDetail after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin

		if update(AllowanceThreshold) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Threshold', isnull(cast(i.AllowanceThreshold as nvarchar(max)), ''), isnull(cast(d.AllowanceThreshold as nvarchar(max)), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.AllowanceThreshold,'') <> isnull(i.AllowanceThreshold,'')
		end
		if update(AllowanceType) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Type', isnull(cast(i.AllowanceType as nvarchar(max)), ''), isnull(cast(d.AllowanceType as nvarchar(max)), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.AllowanceType,'') <> isnull(i.AllowanceType,'')
		end
		if update(AllowanceAmount) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Amount', isnull(cast(cast(i.AllowanceAmount as decimal(19,4)) as varchar), ''), isnull(cast(cast(d.AllowanceAmount as decimal(19,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.AllowanceAmount,0.00) <> isnull(i.AllowanceAmount,0.00)
		end
		if update(AllowancePercent) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Percent', isnull(cast(i.AllowancePercent as nvarchar(max)), ''), isnull(cast(d.AllowancePercent as nvarchar(max)), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.AllowancePercent,0.0) <> isnull(i.AllowancePercent,0.0)
		end
		if update(CommonDealType) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'CommonDealType', cast(i.CommonDealType as varchar), cast(d.CommonDealType as varchar) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.CommonDealType,0) <> isnull(i.CommonDealType,0)
		end
	end
end
");
			// Like the header delete trigger, this writes one empty-valued row per deleted line,
			// keyed by BatchId and UPC.
			db.Execute(@"
create trigger ad_AllowanceBatchDetail on AllowanceBatchDetail after delete as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin

		insert Audit select @now, 'AllowanceBatch', 'Delete Detail', 
			CAST(d.BatchId as varchar), d.Upc, null, null, null
			,'', '', '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end
end
");

		}
	}
}
