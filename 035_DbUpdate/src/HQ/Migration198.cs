/*
 * Adds change auditing for the receiving tables ReceiveHeader, ReceiveDetail and ReturnDetail as
 * one MigSharp migration step. Up widens ReceiveHeader.Note, drops any existing insert, update and
 * delete trigger on the three tables, and then recreates all nine through private helpers, each of
 * which sends one CREATE TRIGGER statement through db.Execute. Every trigger reads
 * dbo.fn_AuditEnabled and writes to Audit only when it returns 0x02 or 0x03. Each row it writes
 * carries one UTC time per firing and the context columns of dbo.fn_AuditInfo. The helpers share
 * no state; the one order the code needs is that each drop runs before the create of the same
 * name.
 */
using System;
using MigSharp;

namespace DbUpdate.HQ; 

/// <summary>
/// MigSharp finds the migration through this export attribute; ModuleName places it among the HQ
/// module's migrations and Tag carries a description of the step. The class keeps no fields, so
/// everything Up needs arrives through the IDatabase argument.
/// </summary>
[MigrationExport(ModuleName = "HQ", Tag = "Invoice auditing")]
internal class Migration198 : IMigration
{
    /// <summary>
    /// Runs three phases in a fixed order: widen the Note column, drop the old triggers, create the
    /// new ones. Each statement is passed to db.Execute in the order written. The drops must come
    /// first because CREATE TRIGGER fails when a trigger of that name already exists. The OBJECT_ID
    /// guards let the same sequence run on a database that has all, some or none of the nine
    /// triggers.
    /// </summary>
    public void Up(IDatabase db)
    {
        // Widens Note to varchar(max) ahead of the triggers, because au_ReceiveHeader later copies
        // i.Note and d.Note unchanged into the Audit NewValue and OldValue positions. Widening a
        // varchar column does not truncate text that is already stored, so existing notes are kept
        // as they are.
        db.Execute("alter table ReceiveHeader alter column Note varchar(max)");

        // OBJECT_ID with type 'TR' returns null when no trigger of that name exists, so each of
        // these drops is skipped on a database that never had the trigger and removes the earlier
        // definition otherwise. The prefixes follow the trigger kinds created below: ai_ for after
        // insert, au_ for after update and ad_ for after delete, each followed by the table name.
        // These three drops cover ReceiveHeader.
        db.Execute("IF OBJECT_ID('ai_ReceiveHeader', 'TR') is not null drop trigger ai_ReceiveHeader");
        db.Execute("IF OBJECT_ID('au_ReceiveHeader', 'TR') is not null drop trigger au_ReceiveHeader");
        db.Execute("IF OBJECT_ID('ad_ReceiveHeader', 'TR') is not null drop trigger ad_ReceiveHeader");

        // These are the same guarded drops for ReceiveDetail. Each name here must match the name
        // used in the matching Create_ helper exactly. If the two names drifted apart, running Up
        // against a database that already holds the created trigger would fail at its CREATE.
        db.Execute("IF OBJECT_ID('ai_ReceiveDetail', 'TR') is not null drop trigger ai_ReceiveDetail");
        db.Execute("IF OBJECT_ID('au_ReceiveDetail', 'TR') is not null drop trigger au_ReceiveDetail");
        db.Execute("IF OBJECT_ID('ad_ReceiveDetail', 'TR') is not null drop trigger ad_ReceiveDetail");

        // Guarded drops for ReturnDetail, the third table whose triggers are rebuilt. After these
        // nine statements, none of the trigger names used below exists, whatever state the
        // database started in.
        db.Execute("IF OBJECT_ID('ai_ReturnDetail', 'TR') is not null drop trigger ai_ReturnDetail");
        db.Execute("IF OBJECT_ID('au_ReturnDetail', 'TR') is not null drop trigger au_ReturnDetail");
        db.Execute("IF OBJECT_ID('ad_ReturnDetail', 'TR') is not null drop trigger ad_ReturnDetail");

        // Each helper sends its CREATE TRIGGER in its own Execute call because SQL Server requires
        // CREATE TRIGGER to be the first statement of a batch, so two definitions cannot share one
        // string. None of the nine definitions calls or depends on another, so the order of these
        // create calls does not change the result.
        Create_ai_ReceiveHeader(db);
        // au_ReceiveHeader gives each audited column its own if update() block. Auditing another
        // header column means adding one block inside that trigger, with no change to Up.
        Create_au_ReceiveHeader(db);
        Create_ad_ReceiveHeader(db);

        // The three ReceiveDetail triggers put the line's UPC into the third key position of each
        // Audit row, which the header triggers leave null. Detail rows can therefore be traced to
        // one product line as well as to its ReceiveId and ReceiveStoreId.
        Create_ai_ReceiveDetail(db);
        // au_ReceiveDetail pairs inserted and deleted rows on ReceiveId and ReceiveItemId, while
        // au_ReceiveHeader pairs them on ReceiveId and ReceiveStoreId.
        Create_au_ReceiveDetail(db);
        Create_ad_ReceiveDetail(db);

        // ReturnDetail rows are written with the same 'Invoice' entity and the same 'Insert
        // Detail', 'Update Detail' and 'Delete Detail' actions as ReceiveDetail rows, keyed by
        // ReceiveId, ReceiveStoreId and UPC. In Audit they differ from receive lines only by
        // column names such as ReturnUnit or ReturnCost. A delete row from either table has the
        // same shape, with empty column fields.
        Create_ai_ReturnDetail(db);
        Create_au_ReturnDetail(db);
        Create_ad_ReturnDetail(db);
    }

    private void Create_ai_ReceiveHeader(IDatabase db)
    {
        // At level 0x02 or 0x03, each inserted header yields two rows, InvoiceDate and DocType;
        // only level 0x03 adds a SupplierId row, so inserting three headers at 0x03 writes nine
        // rows. InvoiceDate is cast to date, so its time part is not logged. DocType maps 1 to
        // 'In' and 2 to 'Out', and any other code leaves NewValue null. The inserts have no column
        // list, so their nineteen values must match Audit's insertable columns in count and order.
        // The cross join with fn_AuditInfo copies its context onto each row and writes nothing if
        // the function returns no row.
        db.Execute(@"create trigger ai_ReceiveHeader on ReceiveHeader after insert as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'Invoice', 'Insert Header', 
			CAST(i.ReceiveId as varchar), cast(ReceiveStoreId as varchar), null, null, null
			,'InvoiceDate', cast(i.InvoiceDate as date), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Invoice', 'Insert Header', 
			CAST(i.ReceiveId as varchar), cast(ReceiveStoreId as varchar), null, null, null
			,'DocType', case when i.DocType = 1 then 'In' when i.DocType=2 then 'Out' end, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
	if @level = 0x03 begin
		insert Audit select @now, 'Invoice', 'Insert Header', 
			CAST(i.ReceiveId as varchar), cast(ReceiveStoreId as varchar), null, null, null
			,'SupplierId', i.SupplierId, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
end
");
    }

    /// <summary>
    /// Builds the after-update trigger on ReceiveHeader, which writes one row per changed column
    /// per updated header, all under level 0x02 or 0x03, with no columns limited to 0x03. The SQL
    /// comment block names the key columns, which serve only to match rows, and lists columns that
    /// get no block. Values are turned into readable text: DocStatus is logged by its
    /// ReceivingDocStatus Description instead of its code, InvoiceDate as a date, weights as
    /// decimal(18,4), deal and charge amounts as decimal(18,2), and IsTotalsOnly through
    /// fn_FormatBitForAudit.
    /// </summary>
    private void Create_au_ReceiveHeader(IDatabase db)
    {
        // update(col) is true whenever col is in the SET list, even if its value is unchanged, so
        // each block also compares the old and new values through isnull, which makes null equal
        // to the fill value. For example, TotalCase going from null to 0 logs nothing, while 5 to
        // 7 logs NewValue '7' and OldValue '5'. InvoiceDate is compared as a date, so a change to
        // the time alone logs nothing. Rows pair on ReceiveId and ReceiveStoreId, so a header
        // whose key values change has no deleted match and is skipped. The ReceivingDocStatus
        // inner joins also skip a status code missing from that table.
        db.Execute(@"create trigger au_ReceiveHeader on ReceiveHeader after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()

	-- PK COLS
	-- ReceiveId
	-- ReceiveStoreId

	-- NOT USED
	-- ReceiveDate
	-- PONumber

	-- NOT UPDATABLE
	-- SupplierId
	-- DocType
	
	if @level = 0x02 or @level = 0x03 begin
		if update(InvoiceNumber) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'InvoiceNumber', i.InvoiceNumber, d.InvoiceNumber -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.InvoiceNumber,'') <> isnull(i.InvoiceNumber,'')
		end
		if update(InvoiceDate) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'InvoiceDate', cast(i.InvoiceDate as date), cast(d.InvoiceDate as date) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(cast(d.InvoiceDate as date),'') <> isnull(cast(i.InvoiceDate as date),'')
		end
		if update(DocStatus) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'DocStatus', rdsi.Description, rdsd.Description -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
				inner join ReceivingDocStatus rdsi on rdsi.DocStatus = i.DocStatus
				inner join ReceivingDocStatus rdsd on rdsd.DocStatus = d.DocStatus
			where isnull(d.DocStatus,0) <> isnull(i.DocStatus,0)
		end
		if update(TotalCase) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'TotalCase', isnull(cast(i.TotalCase as varchar),''), isnull(cast(d.TotalCase as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.TotalCase,0) <> isnull(i.TotalCase,0)
		end
		if update(TotalUnit) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'TotalUnit', isnull(cast(i.TotalUnit as varchar),''), isnull(cast(d.TotalUnit as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.TotalUnit,0) <> isnull(i.TotalUnit,0)
		end
		if update(TotalCost) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'TotalCost', isnull(cast(i.TotalCost as varchar),''), isnull(cast(d.TotalCost as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.TotalCost,0.0) <> isnull(i.TotalCost,0.0)
		end
		if update(TotalWeight) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'TotalWeight', cast(i.TotalWeight as decimal(18,4)), cast(d.TotalWeight as decimal(18,4)) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.TotalWeight,0.0) <> isnull(i.TotalWeight,0.0)
		end
		if update(SupplierCase) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'SupplierCase', isnull(cast(i.SupplierCase as varchar),''), isnull(cast(d.SupplierCase as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.SupplierCase,0) <> isnull(i.SupplierCase,0)
		end
		if update(SupplierCost) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'SupplierCost', isnull(cast(i.SupplierCost as varchar),''), isnull(cast(d.SupplierCost as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.SupplierCost,0.0) <> isnull(i.SupplierCost,0.0)
		end
		if update(SupplierUnits) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'SupplierUnits', isnull(cast(i.SupplierUnits as varchar),''), isnull(cast(d.SupplierUnits as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.SupplierUnits,0) <> isnull(i.SupplierUnits,0)
		end
		if update(SupplierWeight) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'SupplierWeight', cast(i.SupplierWeight as decimal(18,4)), cast(d.SupplierWeight as decimal(18,4)) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.SupplierWeight,0.0) <> isnull(i.SupplierWeight,0.0)
		end
		if update(DealType) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'DealType', isnull(i.DealType,''), isnull(d.DealType,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.DealType,'') <> isnull(i.DealType,'')
		end
		if update(DealAmount) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'DealAmount', cast(i.DealAmount as decimal(18,2)), cast(d.DealAmount as decimal(18,2)) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.DealAmount,0.0) <> isnull(i.DealAmount,0.0)
		end
		if update(ChargeType) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'ChargeType', isnull(i.ChargeType,''), isnull(d.ChargeType,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.ChargeType,'') <> isnull(i.ChargeType,'')
		end
		if update(ChargeAmount) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'ChargeAmount', cast(i.ChargeAmount as decimal(18,2)), cast(d.ChargeAmount as decimal(18,2)) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.ChargeAmount,0.0) <> isnull(i.ChargeAmount,0.0)
		end
		if update(DepartmentId) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'DepartmentId', isnull(cast(i.DepartmentId as varchar),''), isnull(cast(d.DepartmentId as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.DepartmentId,0) <> isnull(i.DepartmentId,0)
		end
		if update(ReturnTotalUnits) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'ReturnTotalUnits', isnull(cast(i.ReturnTotalUnits as varchar),''), isnull(cast(d.ReturnTotalUnits as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.ReturnTotalUnits,0) <> isnull(i.ReturnTotalUnits,0)
		end
		if update(ReturnTotalWeight) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'ReturnTotalWeight', cast(i.ReturnTotalWeight as varchar), cast(d.ReturnTotalWeight as varchar) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.ReturnTotalWeight,0.0) <> isnull(i.ReturnTotalWeight,0.0)
		end
		if update(SuppReturnTotalUnits) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'SuppReturnTotalUnits', isnull(cast(i.SuppReturnTotalUnits as varchar),''), isnull(cast(d.SuppReturnTotalUnits as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.SuppReturnTotalUnits,0.0) <> isnull(i.SuppReturnTotalUnits,0.0)
		end
		if update(SuppReturnTotalWght) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'SuppReturnTotalWght', isnull(cast(i.SuppReturnTotalWght as varchar),''), isnull(cast(d.SuppReturnTotalWght as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.SuppReturnTotalWght,0.0) <> isnull(i.SuppReturnTotalWght,0.0)
		end
		if update(Note) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'Note', i.Note, d.Note -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.Note,'') <> isnull(i.Note,'')
		end
		if update(IsTotalsOnly) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'IsTotalsOnly', dbo.fn_FormatBitForAudit(i.IsTotalsOnly), dbo.fn_FormatBitForAudit(d.IsTotalsOnly) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.IsTotalsOnly,0) <> isnull(i.IsTotalsOnly,0)
		end

		if update(SwVersion) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'SwVersion', i.SwVersion, d.SwVersion -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.SwVersion,'') <> isnull(i.SwVersion,'')
		end
		if update(ExportStatus) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'ExportStatus', isnull(cast(i.ExportStatus as varchar),''), isnull(cast(d.ExportStatus as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.ExportStatus,0) <> isnull(i.ExportStatus,0)
		end
		if update(ExportCount) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'ExportCount', isnull(cast(i.ExportCount as varchar),''), isnull(cast(d.ExportCount as varchar),'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.ExportCount,0) <> isnull(i.ExportCount,0)
		end
		if update(ExportTime) begin
			insert Audit select @now, 'Invoice', 'Update Header', 
				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null
				,'ExportTime', isnull(cast(i.ExportTime as datetime2), ''), isnull(cast(d.ExportTime as datetime2), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.ExportTime,'') <> isnull(i.ExportTime,'')
		end

	end
end
");
    }

    /// <summary>
    /// Builds the after-delete trigger on ReceiveHeader, which keeps the invoice number and invoice
    /// date of each header as it stood when removed.
    /// </summary>
    private void Create_ad_ReceiveHeader(IDatabase db)
    {
        // Reads only the deleted rows, so NewValue is '' and OldValue holds the removed value.
        // Each deleted header writes two rows, so deleting four headers in one statement writes
        // eight. InvoiceDate is cast to date, as in the other header triggers. At any level other
        // than 0x02 or 0x03, Audit is left unchanged.
        db.Execute(@"CREATE trigger ad_ReceiveHeader on ReceiveHeader after delete as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'Invoice', 'Delete Header', 
			CAST(d.ReceiveId as varchar), CAST(d.ReceiveStoreId as varchar), null, null, null
			,'InvoiceNmbr', '', d.InvoiceNumber -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Invoice', 'Delete Header', 
			CAST(d.ReceiveId as varchar), CAST(d.ReceiveStoreId as varchar), null, null, null
			,'InvoiceDate', '', cast(d.InvoiceDate as date) -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end
end
");
    }

    /// <summary>
    /// Builds the after-insert trigger on ReceiveDetail, which records the starting values of a new
    /// invoice line. Which columns are logged depends on the product's ReceiveByWeight flag and on
    /// whether the optional fields are filled. The SQL comment block lists the columns that
    /// identify the line, which are not audited as values, and two columns the trigger expects to
    /// be unset on insert.
    /// </summary>
    private void Create_ai_ReceiveDetail(IDatabase db)
    {
        // Unit products (Product.ReceiveByWeight = 0) log ReceivedUnit and Pack, weighed products
        // (ReceiveByWeight = 1) log ReceivedWeight, and ReceivedCost is logged for every line. A
        // UPC with no Product row logs no units, Pack or weight. DealType and DealAmount need a
        // non-empty DealType, ChargeType and ChargeAmount need a non-empty ChargeType, IsContainer
        // is logged only when it is 1, and ContainerUPC only when it is non-empty. For example, a
        // weighed line with no deal, charge or container writes two rows, and a cost of 3.5
        // becomes '3.5000' through decimal(18,4).
        db.Execute(@"create trigger ai_ReceiveDetail on ReceiveDetail after insert as 
begin

	set nocount on
	declare @now datetime2 = sysutcdatetime()

	-- PK cols
	--ReceiveId
	--ReceiveItemId

	-- Treat these as if part of PK
	--ReceiveStoreId
	--UPC

	-- never set for inserts
	-- ExtendedCost
	-- AllowanceAmount

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'ReceivedUnit', isnull(i.ReceivedUnit, ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join Product p on p.Upc = i.Upc and p.ReceiveByWeight = 0
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'Pack', isnull(i.Pack, ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join Product p on p.Upc = i.Upc and p.ReceiveByWeight = 0
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'ReceivedCost', isnull(cast(cast(i.ReceivedCost as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'ReceivedWeight', isnull(cast(cast(i.ReceivedWeight as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join Product p on p.Upc = i.UPC and p.ReceiveByWeight = 1
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'DealType', isnull(i.DealType, ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			where isnull(i.DealType,'') <> ''
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'DealAmount', isnull(cast(cast(i.DealAmount as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			where isnull(i.DealType,'') <> ''
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'ChargeType', isnull(i.ChargeType, ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			where isnull(i.ChargeType,'') <> ''
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'ChargeAmount', isnull(cast(cast(i.ChargeAmount as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			where isnull(i.ChargeType,'') <> ''
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'IsContainer', dbo.fn_FormatBitForAudit(i.IsContainer), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			where isnull(i.IsContainer,0) = 1
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'ContainerUPC', isnull(i.ContainerUPC,''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			where isnull(i.ContainerUPC,'') <> ''
	end


	--if @level = 0x03 begin

		--OriginalCost
		--DealAllowanceType
		--LowestPrice
		--RegularUnitPrice
		--MarkupCost
		--DepartmentId
		--
		--ReceivedFreeUnit
		--ReceivedFreeWeight
		--ContainerUPC
		--NofDescription
	--end
end
");

    }

    /// <summary>
    /// Builds the after-update trigger on ReceiveDetail, which logs each changed column of each
    /// updated line with its new and old values. It uses the same update() check plus isnull
    /// comparison as the header update trigger, with every block under level 0x02 or 0x03. Costs,
    /// prices, amounts and weights are written as decimal(18,4) text, IsContainer goes through
    /// fn_FormatBitForAudit, and ReceivedUnit, DealType and ChargeType are copied as they stand.
    /// </summary>
    private void Create_au_ReceiveDetail(IDatabase db)
    {
        // Lines are paired on ReceiveId and ReceiveItemId, and ReceiveStoreId and UPC in the Audit
        // row are taken from inserted. A line whose ReceiveItemId changes in the same statement
        // has no deleted match and is not logged. For example, ReceivedCost going from 2.5 to 2.75
        // logs NewValue '2.7500' and OldValue '2.5000', while DealType going from null to '' logs
        // nothing, since both read '' after isnull. A statement that sets several audited columns
        // on several lines writes one row per changed column per line.
        db.Execute(@"create trigger au_ReceiveDetail on ReceiveDetail after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin

		if update(ReceivedUnit) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ReceivedUnit', i.ReceivedUnit, d.ReceivedUnit -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.ReceivedUnit,0) <> isnull(i.ReceivedUnit,0)
		end
		if update(ReceivedCost) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ReceivedCost', isnull(cast(cast(i.ReceivedCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ReceivedCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.ReceivedCost,0.0) <> isnull(i.ReceivedCost,0.0)
		end
		if update(ReceivedWeight) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ReceivedWeight', isnull(cast(cast(i.ReceivedWeight as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ReceivedWeight as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.ReceivedWeight,0.0) <> isnull(i.ReceivedWeight,0.0)
		end
		if update(ExtendedCost) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ExtendedCost', isnull(cast(cast(i.ExtendedCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ExtendedCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.ExtendedCost,0.0) <> isnull(i.ExtendedCost,0.0)
		end
		if update(DealType) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'DealType', i.DealType, d.DealType -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.DealType,'') <> isnull(i.DealType,'')
		end
		if update(DealAmount) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'DealAmount', isnull(cast(cast(i.DealAmount as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.DealAmount as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.DealAmount,0.0) <> isnull(i.DealAmount,0.0)
		end
		if update(ChargeType) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ChargeType', i.ChargeType, d.ChargeType -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.ChargeType,'') <> isnull(i.ChargeType,'')
		end
		if update(ChargeAmount) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ChargeAmount', isnull(cast(cast(i.ChargeAmount as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ChargeAmount as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.ChargeAmount,0.0) <> isnull(i.ChargeAmount,0.0)
		end
		if update(AllowanceAmount) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'AllowanceAmount', isnull(cast(cast(i.AllowanceAmount as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.AllowanceAmount as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.AllowanceAmount,0.0) <> isnull(i.AllowanceAmount,0.0)
		end
		if update(OriginalCost) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'OriginalCost', isnull(cast(cast(i.OriginalCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.OriginalCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.OriginalCost,0.0) <> isnull(i.OriginalCost,0.0)
		end
		if update(DealAllowanceType) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'DealAllowanceType', isnull(i.DealAllowanceType, ''), isnull(d.DealAllowanceType,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.DealAllowanceType,'') <> isnull(i.DealAllowanceType,'')
		end
		if update(LowestPrice) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'LowestPrice', isnull(cast(cast(i.LowestPrice as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.LowestPrice as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.LowestPrice,0.0) <> isnull(i.LowestPrice,0.0)
		end
		if update(RegularUnitPrice) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'RegularUnitPrice', isnull(cast(cast(i.RegularUnitPrice as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.RegularUnitPrice as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.RegularUnitPrice,0.0) <> isnull(i.RegularUnitPrice,0.0)
		end
		if update(MarkupCost) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'MarkupCost', isnull(cast(cast(i.MarkupCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.MarkupCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.MarkupCost,0.0) <> isnull(i.MarkupCost,0.0)
		end
		if update(DepartmentId) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'DepartmentId', isnull(i.DepartmentId,''), isnull(d.DepartmentId,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.DepartmentId,0) <> isnull(i.DepartmentId,0)
		end
		if update(IsContainer) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'IsContainer', dbo.fn_FormatBitForAudit(i.IsContainer), dbo.fn_FormatBitForAudit(d.IsContainer) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.IsContainer,0) <> isnull(i.IsContainer,0)
		end
		if update(ReceivedFreeUnit) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ReceivedFreeUnit', isnull(i.ReceivedFreeUnit,''), isnull(d.ReceivedFreeUnit,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.ReceivedFreeUnit,0) <> isnull(i.ReceivedFreeUnit,0)
		end
		if update(ReceivedFreeWeight) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ReceivedFreeWeight', isnull(cast(cast(i.ReceivedFreeWeight as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ReceivedFreeWeight as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.ReceivedFreeWeight,0.0) <> isnull(i.ReceivedFreeWeight,0.0)
		end
		if update(ContainerUpc) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ContainerUpc', isnull(i.ContainerUpc,''), isnull(d.ContainerUpc,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.ContainerUpc,'') <> isnull(i.ContainerUpc,'')
		end
		if update(NofDescription) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'NofDescription', isnull(i.NofDescription,''), isnull(d.NofDescription,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId
			where isnull(d.NofDescription,'') <> isnull(i.NofDescription,'')
		end
	end
end
");
    }

    /// <summary>
    /// Builds the after-delete trigger on ReceiveDetail, which records that a line was removed
    /// without keeping any of its values.
    /// </summary>
    private void Create_ad_ReceiveDetail(IDatabase db)
    {
        // Writes one row per deleted line with ColName, NewValue and OldValue all set to '', so
        // only ReceiveId, ReceiveStoreId and Upc identify what was removed. Deleting ten lines in
        // one statement writes ten rows. Nothing is written unless fn_AuditEnabled returns 0x02 or
        // 0x03.
        db.Execute(@"create trigger ad_ReceiveDetail on ReceiveDetail after delete as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin

		insert Audit select @now, 'Invoice', 'Delete Detail', 
			CAST(d.ReceiveId as varchar), cast(d.ReceiveStoreId as varchar), d.Upc, null, null
			,'', '', '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end
end
");
    }

    /// <summary>
    /// Builds the after-insert trigger on ReturnDetail, which logs the starting values of a new
    /// return line with OldValue set to ''.
    /// </summary>
    private void Create_ai_ReturnDetail(IDatabase db)
    {
        // Follows the ReceiveDetail insert trigger on the return columns: ReturnUnit and Pack only
        // for products with ReceiveByWeight = 0, ReturnWeight only for ReceiveByWeight = 1,
        // ReturnCost always as decimal(18,4) text, and IsContainer only when it is 1. For example,
        // a return line for a unit product with IsContainer 0 writes three rows: ReturnUnit,
        // ReturnCost and Pack. The rows are keyed by ReceiveId, so a return line is traced through
        // the invoice it belongs to. The commented block at the end runs nothing.
        db.Execute(@"create trigger ai_ReturnDetail on ReturnDetail after insert as 
begin

	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'ReturnUnit', isnull(i.ReturnUnit, ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join Product p on p.Upc = i.Upc and p.ReceiveByWeight = 0
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'ReturnCost', isnull(cast(cast(i.ReturnCost as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'ReturnWeight', isnull(cast(cast(i.ReturnWeight as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join Product p on p.Upc = i.UPC and p.ReceiveByWeight = 1
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'Pack', isnull(i.Pack, ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join Product p on p.Upc = i.Upc and p.ReceiveByWeight = 0
		insert Audit select @now, 'Invoice', 'Insert Detail', 
			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
			,'IsContainer', dbo.fn_FormatBitForAudit(i.IsContainer), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			where isnull(i.IsContainer,0) = 1
	end

	--if @level = 0x03 begin
		--ExtendedCost
		--OriginalCost
		--LowestPrice
		--RegularUnitPrice
		--DepartmentId
		--NofDescription
	--end
end
");                
    }

    /// <summary>
    /// Builds the after-update trigger on ReturnDetail, which logs each changed return column with
    /// its new and old values under level 0x02 or 0x03. It uses update() to pick the candidate
    /// columns and isnull on both sides to skip values that did not really change.
    /// </summary>
    private void Create_au_ReturnDetail(IDatabase db)
    {
        // Return lines are paired on ReceiveId and ReturnItemId, so a line whose ReturnItemId
        // changes in the same statement writes nothing. Pack is compared through isnull(...,0):
        // Pack going from null to 0 logs nothing, while 6 to 12 logs NewValue '12' and OldValue
        // '6'. Costs and prices use the same decimal(18,4) text as the receive-line trigger, and
        // IsContainer goes through fn_FormatBitForAudit.
        db.Execute(@"create trigger au_ReturnDetail on ReturnDetail after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin

		if update(ReturnUnit) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ReturnUnit', i.ReturnUnit, d.ReturnUnit -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId
			where isnull(d.ReturnUnit,0) <> isnull(i.ReturnUnit,0)
		end
		if update(ReturnCost) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ReturnCost', isnull(cast(cast(i.ReturnCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ReturnCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId
			where isnull(d.ReturnCost,0.0) <> isnull(i.ReturnCost,0.0)
		end
		if update(ReturnWeight) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ReturnWeight', isnull(cast(cast(i.ReturnWeight as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ReturnWeight as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId
			where isnull(d.ReturnWeight,0.0) <> isnull(i.ReturnWeight,0.0)
		end
		if update(ExtendedCost) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'ExtendedCost', isnull(cast(cast(i.ExtendedCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ExtendedCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId
			where isnull(d.ExtendedCost,0.0) <> isnull(i.ExtendedCost,0.0)
		end
		if update(OriginalCost) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'OriginalCost', isnull(cast(cast(i.OriginalCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.OriginalCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId
			where isnull(d.OriginalCost,0.0) <> isnull(i.OriginalCost,0.0)
		end
		if update(LowestPrice) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'LowestPrice', isnull(cast(cast(i.LowestPrice as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.LowestPrice as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId
			where isnull(d.LowestPrice,0.0) <> isnull(i.LowestPrice,0.0)
		end
		if update(RegularUnitPrice) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'RegularUnitPrice', isnull(cast(cast(i.RegularUnitPrice as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.RegularUnitPrice as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId
			where isnull(d.RegularUnitPrice,0.0) <> isnull(i.RegularUnitPrice,0.0)
		end
		if update(DepartmentId) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'DepartmentId', isnull(i.DepartmentId,''), isnull(d.DepartmentId,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId
			where isnull(d.DepartmentId,0) <> isnull(i.DepartmentId,0)
		end
		if update(NofDescription) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'NofDescription', isnull(i.NofDescription,''), isnull(d.NofDescription,'') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId
			where isnull(d.NofDescription,'') <> isnull(i.NofDescription,'')
		end
		if update(Pack) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'Pack', i.Pack, d.Pack -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId
			where isnull(d.Pack,0) <> isnull(i.Pack,0)
		end
		if update(IsContainer) begin
			insert Audit select @now, 'Invoice', 'Update Detail', 
				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null
				,'IsContainer', dbo.fn_FormatBitForAudit(i.IsContainer), dbo.fn_FormatBitForAudit(d.IsContainer) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId
			where isnull(d.IsContainer,0) <> isnull(i.IsContainer,0)
		end
	end
end
");
    }

    /// <summary>
    /// Builds the after-delete trigger on ReturnDetail, which records each removed return line by
    /// its key alone.
    /// </summary>
    private void Create_ad_ReturnDetail(IDatabase db)
    {
        // Writes one row per deleted return line, with an empty column name and empty values, so
        // deleting three return lines writes three rows. At any level other than 0x02 or 0x03,
        // nothing is written.
        db.Execute(@"create trigger ad_ReturnDetail on ReturnDetail after delete as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin

		insert Audit select @now, 'Invoice', 'Delete Detail', 
			CAST(d.ReceiveId as varchar), cast(d.ReceiveStoreId as varchar), d.Upc, null, null
			,'', '', '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end
end
");
    }
}
