/*
 * Defines one MigSharp migration for the SS module that rebuilds row-level auditing on the
 * ReceiveHeader, ReceiveDetail and ReturnDetail tables in SQL Server. Up first widens
 * ReceiveHeader.Note, then drops any existing insert, update and delete triggers on those three
 * tables and recreates each one through a private helper that issues a single CREATE TRIGGER
 * statement. Every trigger reads dbo.fn_AuditEnabled once per firing and writes nothing unless it
 * returns 0x02 or 0x03. When auditing is on, it inserts set-based rows into Audit, one per
 * affected table row per audited column, each paired with the session details from
 * dbo.fn_AuditInfo. The drops must come before the creates, because CREATE TRIGGER fails when a
 * trigger of that name already exists.
 */
using MigSharp;

namespace DbUpdate.SS
{
    /// <summary>
    /// MigSharp finds migrations through this export attribute, and ModuleName groups this one with
    /// the other migrations exported under SS. Tag is a free-text label carried in the migration's
    /// metadata and does not change any of the SQL below.
    /// </summary>
    [MigrationExport(ModuleName="SS", Tag="Invoice auditing")]
    class Migration340 : IMigration
    {
        /// <summary>
        /// Issues every statement through db.Execute in a fixed order: the column change, then nine
        /// guarded drops, then nine creates. Each trigger body goes in its own Execute call with
        /// nothing ahead of CREATE TRIGGER in the string, because SQL Server requires CREATE
        /// TRIGGER to be the first statement of its batch. It therefore could not share a string
        /// with the IF ... DROP statements.
        /// </summary>
        public void Up(IDatabase db)
        {
            // Makes ReceiveHeader.Note a varchar(max) column. au_ReceiveHeader, created below,
            // copies i.Note and d.Note into the Audit row's new and old value slots with no cast.
            // It compares them through isnull(...,''), so a change from null to an empty string
            // writes no row.
            db.Execute("alter table ReceiveHeader alter column Note varchar(max)");

            // OBJECT_ID with type 'TR' returns null unless a trigger of this name exists. Each
            // drop therefore runs only when needed, and Up succeeds whether all, some or none of
            // the nine triggers are present. The name here must match the one in the matching
            // create helper, or the later CREATE fails on a duplicate name.
            db.Execute("IF OBJECT_ID('ai_ReceiveHeader', 'TR') is not null drop trigger ai_ReceiveHeader");
            // The update trigger is dropped together with the insert and delete ones. After Up,
            // ReceiveHeader carries only the three definitions written in this class, whatever
            // definitions of these names were there before.
            db.Execute("IF OBJECT_ID('au_ReceiveHeader', 'TR') is not null drop trigger au_ReceiveHeader");
            db.Execute("IF OBJECT_ID('ad_ReceiveHeader', 'TR') is not null drop trigger ad_ReceiveHeader");
            // The ReceiveDetail drops are independent of the header drops, so their order among
            // themselves is free. The one requirement is that every drop of a name comes before
            // the create of that same name.
            db.Execute("IF OBJECT_ID('ai_ReceiveDetail', 'TR') is not null drop trigger ai_ReceiveDetail");
            db.Execute("IF OBJECT_ID('au_ReceiveDetail', 'TR') is not null drop trigger au_ReceiveDetail");
            db.Execute("IF OBJECT_ID('ad_ReceiveDetail', 'TR') is not null drop trigger ad_ReceiveDetail");
            // ReturnDetail gets the same three guarded drops. Its new triggers write under the
            // same 'Invoice' entity as the receive tables.
            db.Execute("IF OBJECT_ID('ai_ReturnDetail', 'TR') is not null drop trigger ai_ReturnDetail");
            db.Execute("IF OBJECT_ID('au_ReturnDetail', 'TR') is not null drop trigger au_ReturnDetail");
            db.Execute("IF OBJECT_ID('ad_ReturnDetail', 'TR') is not null drop trigger ad_ReturnDetail");

            // All nine triggers follow one pattern. set nocount on keeps the audit inserts from
            // adding rows-affected messages to the caller's statement. @now is taken once from
            // sysutcdatetime, so every Audit row written by one firing shares a single UTC
            // timestamp. The level is read once into @level before any insert. Each trigger runs
            // once per statement over the whole inserted or deleted set, so a multi-row statement
            // writes its rows in one pass per audited column.
            Create_ai_ReceiveHeader(db);
            // au_ReceiveHeader tests each audited header column separately. Its rows appear only
            // for columns that the statement both named and actually changed.
            Create_au_ReceiveHeader(db);
            // The header delete trigger reads only deleted. It needs no join to inserted, which is
            // empty for a delete.
            Create_ad_ReceiveHeader(db);
            // ai_ReceiveDetail chooses which columns to record from the line's Product row and
            // from which optional fields hold a value.
            Create_ai_ReceiveDetail(db);
            // au_ReceiveDetail pairs old and new rows on ReceiveId and ReceiveItemId, not on UPC.
            // A line whose UPC changes is therefore still paired with its old row.
            Create_au_ReceiveDetail(db);
            // ad_ReceiveDetail records only the keys of each removed line.
            Create_ad_ReceiveDetail(db);
            // The three ReturnDetail triggers mirror the ReceiveDetail ones. They use the Return
            // column names and pair update rows on ReturnItemId.
            Create_ai_ReturnDetail(db);
            // au_ReturnDetail pairs rows on ReceiveId and ReturnItemId.
            Create_au_ReturnDetail(db);
            Create_ad_ReturnDetail(db);
        }

        void Create_ai_ReceiveHeader(IDatabase db)
        {
            // InvoiceDate is cast to date, so only the calendar day is recorded. DocType is mapped
            // 1 to 'In' and 2 to 'Out'; any other value, null included, makes the CASE return null
            // as NewValue. With no column list, each select's 19 values fill Audit's columns by
            // position: timestamp, 'Invoice', the action, ReceiveId, ReceiveStoreId, three nulls,
            // column name, new value, old value, then the eight fn_AuditInfo columns. Every
            // trigger here depends on Audit keeping that count and order.
            db.Execute(
                "create trigger ai_ReceiveHeader on ReceiveHeader after insert as \r\n" +
                "begin\r\n" +
                "	set nocount on\r\n" +
                "	declare @now datetime2 = sysutcdatetime()\r\n" +
                "\r\n" +
                "	declare @level binary(1) = dbo.fn_AuditEnabled()\r\n" +
                "	if @level = 0x02 or @level = 0x03 begin\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Header', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(ReceiveStoreId as varchar), null, null, null\r\n" +
                "			,'InvoiceDate', cast(i.InvoiceDate as date), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Header', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(ReceiveStoreId as varchar), null, null, null\r\n" +
                "			,'DocType', case when i.DocType = 1 then 'In' when i.DocType=2 then 'Out' end, '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "	end\r\n" +
                "	if @level = 0x03 begin\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Header', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(ReceiveStoreId as varchar), null, null, null\r\n" +
                "			,'SupplierId', i.SupplierId, '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "	end\r\n" +
                "end\r\n");
        }

        /// <summary>
        /// Builds the after-update trigger for ReceiveHeader, which writes one 'Update Header' row
        /// per changed column per updated header. Each column has its own block guarded by
        /// update(col). That test is true whenever the column appears in the UPDATE's SET list,
        /// even if the value stays the same, so the where clause then drops rows whose old and new
        /// values are equal. Example: SET TotalCase = 5 on a row already holding 5 passes
        /// update(TotalCase) but fails isnull(5,0) &lt;&gt; isnull(5,0), so nothing is written for
        /// that row.
        /// </summary>
        void Create_au_ReceiveHeader(IDatabase db)
        {
            // inserted and deleted are joined on ReceiveId and ReceiveStoreId, so a header whose
            // key is changed by the same statement finds no deleted match and gets no rows. isnull
            // defaults make null equal the default: TotalCase going from null to 0 compares 0 with
            // 0 and is skipped. InvoiceDate is compared as a date, so a time-only change writes
            // nothing. DocStatus is logged as ReceivingDocStatus.Description through inner joins,
            // so a code absent from that table yields no row. A DealAmount of 12.345 would be
            // recorded as 12.35 under decimal(18,2).
            db.Execute(
                "create trigger au_ReceiveHeader on ReceiveHeader after update as \r\n" +
                "begin\r\n" +
                "	set nocount on\r\n" +
                "	declare @now datetime2 = sysutcdatetime()\r\n" +
                "\r\n" +
                "	declare @level binary(1) = dbo.fn_AuditEnabled()\r\n" +
                "\r\n" +
                "	-- PK COLS\r\n" +
                "	-- ReceiveId\r\n" +
                "	-- ReceiveStoreId\r\n" +
                "\r\n" +
                "	-- NOT USED\r\n" +
                "	-- ReceiveDate\r\n" +
                "	-- PONumber\r\n" +
                "\r\n" +
                "	-- NOT UPDATABLE\r\n" +
                "	-- SupplierId\r\n" +
                "	-- DocType\r\n" +
                "	\r\n" +
                "	if @level = 0x02 or @level = 0x03 begin\r\n" +
                "		if update(InvoiceNumber) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'InvoiceNumber', i.InvoiceNumber, d.InvoiceNumber -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.InvoiceNumber,'') <> isnull(i.InvoiceNumber,'')\r\n" +
                "		end\r\n" +
                "		if update(InvoiceDate) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'InvoiceDate', cast(i.InvoiceDate as date), cast(d.InvoiceDate as date) -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(cast(d.InvoiceDate as date),'') <> isnull(cast(i.InvoiceDate as date),'')\r\n" +
                "		end\r\n" +
                "		if update(DocStatus) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'DocStatus', rdsi.Description, rdsd.Description -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "				inner join ReceivingDocStatus rdsi on rdsi.DocStatus = i.DocStatus\r\n" +
                "				inner join ReceivingDocStatus rdsd on rdsd.DocStatus = d.DocStatus\r\n" +
                "			where isnull(d.DocStatus,0) <> isnull(i.DocStatus,0)\r\n" +
                "		end\r\n" +
                "		if update(TotalCase) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'TotalCase', isnull(cast(i.TotalCase as varchar),''), isnull(cast(d.TotalCase as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.TotalCase,0) <> isnull(i.TotalCase,0)\r\n" +
                "		end\r\n" +
                "		if update(TotalUnit) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'TotalUnit', isnull(cast(i.TotalUnit as varchar),''), isnull(cast(d.TotalUnit as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.TotalUnit,0) <> isnull(i.TotalUnit,0)\r\n" +
                "		end\r\n" +
                "		if update(TotalCost) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'TotalCost', isnull(cast(i.TotalCost as varchar),''), isnull(cast(d.TotalCost as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.TotalCost,0.0) <> isnull(i.TotalCost,0.0)\r\n" +
                "		end\r\n" +
                "		if update(TotalWeight) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'TotalWeight', cast(i.TotalWeight as decimal(18,4)), cast(d.TotalWeight as decimal(18,4)) -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.TotalWeight,0.0) <> isnull(i.TotalWeight,0.0)\r\n" +
                "		end\r\n" +
                "		if update(SupplierCase) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'SupplierCase', isnull(cast(i.SupplierCase as varchar),''), isnull(cast(d.SupplierCase as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.SupplierCase,0) <> isnull(i.SupplierCase,0)\r\n" +
                "		end\r\n" +
                "		if update(SupplierCost) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'SupplierCost', isnull(cast(i.SupplierCost as varchar),''), isnull(cast(d.SupplierCost as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.SupplierCost,0.0) <> isnull(i.SupplierCost,0.0)\r\n" +
                "		end\r\n" +
                "		if update(SupplierUnits) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'SupplierUnits', isnull(cast(i.SupplierUnits as varchar),''), isnull(cast(d.SupplierUnits as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.SupplierUnits,0) <> isnull(i.SupplierUnits,0)\r\n" +
                "		end\r\n" +
                "		if update(SupplierWeight) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'SupplierWeight', cast(i.SupplierWeight as decimal(18,4)), cast(d.SupplierWeight as decimal(18,4)) -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.SupplierWeight,0.0) <> isnull(i.SupplierWeight,0.0)\r\n" +
                "		end\r\n" +
                "		if update(DealType) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'DealType', isnull(i.DealType,''), isnull(d.DealType,'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.DealType,'') <> isnull(i.DealType,'')\r\n" +
                "		end\r\n" +
                "		if update(DealAmount) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'DealAmount', cast(i.DealAmount as decimal(18,2)), cast(d.DealAmount as decimal(18,2)) -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.DealAmount,0.0) <> isnull(i.DealAmount,0.0)\r\n" +
                "		end\r\n" +
                "		if update(ChargeType) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'ChargeType', isnull(i.ChargeType,''), isnull(d.ChargeType,'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.ChargeType,'') <> isnull(i.ChargeType,'')\r\n" +
                "		end\r\n" +
                "		if update(ChargeAmount) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'ChargeAmount', cast(i.ChargeAmount as decimal(18,2)), cast(d.ChargeAmount as decimal(18,2)) -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.ChargeAmount,0.0) <> isnull(i.ChargeAmount,0.0)\r\n" +
                "		end\r\n" +
                "		if update(DepartmentId) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'DepartmentId', isnull(cast(i.DepartmentId as varchar),''), isnull(cast(d.DepartmentId as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.DepartmentId,0) <> isnull(i.DepartmentId,0)\r\n" +
                "		end\r\n" +
                "		if update(ReturnTotalUnits) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'ReturnTotalUnits', isnull(cast(i.ReturnTotalUnits as varchar),''), isnull(cast(d.ReturnTotalUnits as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.ReturnTotalUnits,0) <> isnull(i.ReturnTotalUnits,0)\r\n" +
                "		end\r\n" +
                "		if update(ReturnTotalWeight) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'ReturnTotalWeight', cast(i.ReturnTotalWeight as varchar), cast(d.ReturnTotalWeight as varchar) -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.ReturnTotalWeight,0.0) <> isnull(i.ReturnTotalWeight,0.0)\r\n" +
                "		end\r\n" +
                "		if update(SuppReturnTotalUnits) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'SuppReturnTotalUnits', isnull(cast(i.SuppReturnTotalUnits as varchar),''), isnull(cast(d.SuppReturnTotalUnits as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.SuppReturnTotalUnits,0.0) <> isnull(i.SuppReturnTotalUnits,0.0)\r\n" +
                "		end\r\n" +
                "		if update(SuppReturnTotalWght) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'SuppReturnTotalWght', isnull(cast(i.SuppReturnTotalWght as varchar),''), isnull(cast(d.SuppReturnTotalWght as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.SuppReturnTotalWght,0.0) <> isnull(i.SuppReturnTotalWght,0.0)\r\n" +
                "		end\r\n" +
                "		if update(Note) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'Note', i.Note, d.Note -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.Note,'') <> isnull(i.Note,'')\r\n" +
                "		end\r\n" +
                "		if update(IsTotalsOnly) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'IsTotalsOnly', dbo.fn_FormatBitForAudit(i.IsTotalsOnly), dbo.fn_FormatBitForAudit(d.IsTotalsOnly) -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.IsTotalsOnly,0) <> isnull(i.IsTotalsOnly,0)\r\n" +
                "		end\r\n" +
                "\r\n" +
                "		if update(SwVersion) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'SwVersion', i.SwVersion, d.SwVersion -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.SwVersion,'') <> isnull(i.SwVersion,'')\r\n" +
                "		end\r\n" +
                "		if update(ExportStatus) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'ExportStatus', isnull(cast(i.ExportStatus as varchar),''), isnull(cast(d.ExportStatus as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.ExportStatus,0) <> isnull(i.ExportStatus,0)\r\n" +
                "		end\r\n" +
                "		if update(ExportCount) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'ExportCount', isnull(cast(i.ExportCount as varchar),''), isnull(cast(d.ExportCount as varchar),'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.ExportCount,0) <> isnull(i.ExportCount,0)\r\n" +
                "		end\r\n" +
                "		if update(ExportTime) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Header', \r\n" +
                "				CAST(i.ReceiveId as varchar), CAST(i.ReceiveStoreId as varchar), null, null, null\r\n" +
                "				,'ExportTime', isnull(cast(i.ExportTime as datetime2), ''), isnull(cast(d.ExportTime as datetime2), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId\r\n" +
                "			where isnull(d.ExportTime,'') <> isnull(i.ExportTime,'')\r\n" +
                "		end\r\n" +
                "\r\n" +
                "	end\r\n" +
                "end\r\n");
        }
        
        /// <summary>
        /// Builds the after-delete trigger for ReceiveHeader. It reads only deleted, so NewValue is
        /// '' and OldValue holds the removed value. At level 0x02 or 0x03, each deleted header
        /// yields two rows, one with the invoice number and one with InvoiceDate. Deleting three
        /// headers in one statement therefore writes six rows.
        /// </summary>
        void Create_ad_ReceiveHeader(IDatabase db)
        {
            // Level 0x03 adds nothing here, so 0x02 and 0x03 write the same rows.
            // cast(d.InvoiceDate as date) matches the format used by the insert and update
            // triggers, so a header's InvoiceDate history reads the same way from insert to
            // delete.
            db.Execute(
                "CREATE trigger ad_ReceiveHeader on ReceiveHeader after delete as \r\n" +
                "begin\r\n" +
                "	set nocount on\r\n" +
                "	declare @now datetime2 = sysutcdatetime()\r\n" +
                "\r\n" +
                "	declare @level binary(1) = dbo.fn_AuditEnabled()\r\n" +
                "	if @level = 0x02 or @level = 0x03 begin\r\n" +
                "		insert Audit select @now, 'Invoice', 'Delete Header', \r\n" +
                "			CAST(d.ReceiveId as varchar), CAST(d.ReceiveStoreId as varchar), null, null, null\r\n" +
                "			,'InvoiceNmbr', '', d.InvoiceNumber -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "		from deleted d cross join dbo.fn_AuditInfo() ai\r\n" +
                "		insert Audit select @now, 'Invoice', 'Delete Header', \r\n" +
                "			CAST(d.ReceiveId as varchar), CAST(d.ReceiveStoreId as varchar), null, null, null\r\n" +
                "			,'InvoiceDate', '', cast(d.InvoiceDate as date) -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "		from deleted d cross join dbo.fn_AuditInfo() ai\r\n" +
                "	end\r\n" +
                "end\r\n");
        }

        /// <summary>
        /// Builds the after-insert trigger for ReceiveDetail. ReceivedUnit and Pack are recorded
        /// only when the line's UPC matches a Product with ReceiveByWeight = 0, and ReceivedWeight
        /// only when it matches one with ReceiveByWeight = 1. ReceivedCost is recorded for every
        /// line, and the deal, charge and container columns only when they hold a value. Example: a
        /// unit-received line with no deal, charge or container writes 3 rows (ReceivedUnit, Pack,
        /// ReceivedCost). A weight-received line with a deal writes 4 rows (ReceivedCost,
        /// ReceivedWeight, DealType, DealAmount).
        /// </summary>
        void Create_ai_ReceiveDetail(IDatabase db)
        {
            // The key slots hold ReceiveId, ReceiveStoreId and UPC, so a line's Audit entries are
            // found by those three values. The Product joins are inner joins, so a UPC with no
            // Product row gets neither the unit nor the weight columns. DealAmount is written only
            // when DealType is non-empty, and ChargeAmount only when ChargeType is non-empty.
            // IsContainer is written only when it is 1, formatted by fn_FormatBitForAudit. Costs
            // and amounts pass through decimal(18,4) and then varchar, so 2.5 is recorded as
            // 2.5000.
            db.Execute(
                "create trigger ai_ReceiveDetail on ReceiveDetail after insert as \r\n" +
                "begin\r\n" +
                "\r\n" +
                "	set nocount on\r\n" +
                "	declare @now datetime2 = sysutcdatetime()\r\n" +
                "\r\n" +
                "	-- PK cols\r\n" +
                "	--ReceiveId\r\n" +
                "	--ReceiveItemId\r\n" +
                "\r\n" +
                "	-- Treat these as if part of PK\r\n" +
                "	--ReceiveStoreId\r\n" +
                "	--UPC\r\n" +
                "\r\n" +
                "	-- never set for inserts\r\n" +
                "	-- ExtendedCost\r\n" +
                "	-- AllowanceAmount\r\n" +
                "\r\n" +
                "	declare @level binary(1) = dbo.fn_AuditEnabled()\r\n" +
                "	if @level = 0x02 or @level = 0x03 begin\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'ReceivedUnit', isnull(i.ReceivedUnit, ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join Product p on p.Upc = i.Upc and p.ReceiveByWeight = 0\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'Pack', isnull(i.Pack, ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join Product p on p.Upc = i.Upc and p.ReceiveByWeight = 0\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'ReceivedCost', isnull(cast(cast(i.ReceivedCost as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'ReceivedWeight', isnull(cast(cast(i.ReceivedWeight as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join Product p on p.Upc = i.UPC and p.ReceiveByWeight = 1\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'DealType', isnull(i.DealType, ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			where isnull(i.DealType,'') <> ''\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'DealAmount', isnull(cast(cast(i.DealAmount as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			where isnull(i.DealType,'') <> ''\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'ChargeType', isnull(i.ChargeType, ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			where isnull(i.ChargeType,'') <> ''\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'ChargeAmount', isnull(cast(cast(i.ChargeAmount as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			where isnull(i.ChargeType,'') <> ''\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'IsContainer', dbo.fn_FormatBitForAudit(i.IsContainer), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			where isnull(i.IsContainer,0) = 1\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'ContainerUPC', isnull(i.ContainerUPC,''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			where isnull(i.ContainerUPC,'') <> ''\r\n" +
                "	end\r\n" +
                "\r\n" +
                "\r\n" +
                "	--if @level = 0x03 begin\r\n" +
                "\r\n" +
                "		--OriginalCost\r\n" +
                "		--DealAllowanceType\r\n" +
                "		--LowestPrice\r\n" +
                "		--RegularUnitPrice\r\n" +
                "		--MarkupCost\r\n" +
                "		--DepartmentId\r\n" +
                "		--\r\n" +
                "		--ReceivedFreeUnit\r\n" +
                "		--ReceivedFreeWeight\r\n" +
                "		--ContainerUPC\r\n" +
                "		--NofDescription\r\n" +
                "	--end\r\n" +
                "end\r\n");
        }

        /// <summary>
        /// Builds the after-update trigger for ReceiveDetail, which covers twenty columns, each
        /// guarded by update(col) and a where clause that skips unchanged values. deleted is
        /// matched to inserted on ReceiveId and ReceiveItemId, while the Audit keys ReceiveId,
        /// ReceiveStoreId and UPC come from the new row. If one statement changes UPC together with
        /// an audited column, that column's row is filed under the new UPC.
        /// </summary>
        void Create_au_ReceiveDetail(IDatabase db)
        {
            // No Product join is used here, so ReceivedUnit and ReceivedWeight changes are logged
            // whatever the product's ReceiveByWeight flag. ReceivedUnit, DealType and ChargeType
            // are written raw, so a change to null records NewValue as null. Cost, price and
            // weight columns become decimal(18,4) then varchar, with '' for null. Example:
            // ReceivedCost going from 1.2 to 1.25 records '1.2500' as new and '1.2000' as old. A
            // line whose ReceiveId or ReceiveItemId is changed by the same statement has no
            // deleted match, so none of its changes are logged.
            db.Execute(
                "create trigger au_ReceiveDetail on ReceiveDetail after update as \r\n" +
                "begin\r\n" +
                "	set nocount on\r\n" +
                "	declare @now datetime2 = sysutcdatetime()\r\n" +
                "\r\n" +
                "	declare @level binary(1) = dbo.fn_AuditEnabled()\r\n" +
                "	if @level = 0x02 or @level = 0x03 begin\r\n" +
                "\r\n" +
                "		if update(ReceivedUnit) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ReceivedUnit', i.ReceivedUnit, d.ReceivedUnit -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.ReceivedUnit,0) <> isnull(i.ReceivedUnit,0)\r\n" +
                "		end\r\n" +
                "		if update(ReceivedCost) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ReceivedCost', isnull(cast(cast(i.ReceivedCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ReceivedCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.ReceivedCost,0.0) <> isnull(i.ReceivedCost,0.0)\r\n" +
                "		end\r\n" +
                "		if update(ReceivedWeight) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ReceivedWeight', isnull(cast(cast(i.ReceivedWeight as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ReceivedWeight as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.ReceivedWeight,0.0) <> isnull(i.ReceivedWeight,0.0)\r\n" +
                "		end\r\n" +
                "		if update(ExtendedCost) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ExtendedCost', isnull(cast(cast(i.ExtendedCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ExtendedCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.ExtendedCost,0.0) <> isnull(i.ExtendedCost,0.0)\r\n" +
                "		end\r\n" +
                "		if update(DealType) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'DealType', i.DealType, d.DealType -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.DealType,'') <> isnull(i.DealType,'')\r\n" +
                "		end\r\n" +
                "		if update(DealAmount) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'DealAmount', isnull(cast(cast(i.DealAmount as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.DealAmount as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.DealAmount,0.0) <> isnull(i.DealAmount,0.0)\r\n" +
                "		end\r\n" +
                "		if update(ChargeType) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ChargeType', i.ChargeType, d.ChargeType -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.ChargeType,'') <> isnull(i.ChargeType,'')\r\n" +
                "		end\r\n" +
                "		if update(ChargeAmount) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ChargeAmount', isnull(cast(cast(i.ChargeAmount as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ChargeAmount as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.ChargeAmount,0.0) <> isnull(i.ChargeAmount,0.0)\r\n" +
                "		end\r\n" +
                "		if update(AllowanceAmount) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'AllowanceAmount', isnull(cast(cast(i.AllowanceAmount as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.AllowanceAmount as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.AllowanceAmount,0.0) <> isnull(i.AllowanceAmount,0.0)\r\n" +
                "		end\r\n" +
                "		if update(OriginalCost) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'OriginalCost', isnull(cast(cast(i.OriginalCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.OriginalCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.OriginalCost,0.0) <> isnull(i.OriginalCost,0.0)\r\n" +
                "		end\r\n" +
                "		if update(DealAllowanceType) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'DealAllowanceType', isnull(i.DealAllowanceType, ''), isnull(d.DealAllowanceType,'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.DealAllowanceType,'') <> isnull(i.DealAllowanceType,'')\r\n" +
                "		end\r\n" +
                "		if update(LowestPrice) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'LowestPrice', isnull(cast(cast(i.LowestPrice as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.LowestPrice as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.LowestPrice,0.0) <> isnull(i.LowestPrice,0.0)\r\n" +
                "		end\r\n" +
                "		if update(RegularUnitPrice) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'RegularUnitPrice', isnull(cast(cast(i.RegularUnitPrice as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.RegularUnitPrice as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.RegularUnitPrice,0.0) <> isnull(i.RegularUnitPrice,0.0)\r\n" +
                "		end\r\n" +
                "		if update(MarkupCost) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'MarkupCost', isnull(cast(cast(i.MarkupCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.MarkupCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.MarkupCost,0.0) <> isnull(i.MarkupCost,0.0)\r\n" +
                "		end\r\n" +
                "		if update(DepartmentId) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'DepartmentId', isnull(i.DepartmentId,''), isnull(d.DepartmentId,'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.DepartmentId,0) <> isnull(i.DepartmentId,0)\r\n" +
                "		end\r\n" +
                "		if update(IsContainer) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'IsContainer', dbo.fn_FormatBitForAudit(i.IsContainer), dbo.fn_FormatBitForAudit(d.IsContainer) -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.IsContainer,0) <> isnull(i.IsContainer,0)\r\n" +
                "		end\r\n" +
                "		if update(ReceivedFreeUnit) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ReceivedFreeUnit', isnull(i.ReceivedFreeUnit,''), isnull(d.ReceivedFreeUnit,'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.ReceivedFreeUnit,0) <> isnull(i.ReceivedFreeUnit,0)\r\n" +
                "		end\r\n" +
                "		if update(ReceivedFreeWeight) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ReceivedFreeWeight', isnull(cast(cast(i.ReceivedFreeWeight as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ReceivedFreeWeight as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.ReceivedFreeWeight,0.0) <> isnull(i.ReceivedFreeWeight,0.0)\r\n" +
                "		end\r\n" +
                "		if update(ContainerUpc) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ContainerUpc', isnull(i.ContainerUpc,''), isnull(d.ContainerUpc,'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.ContainerUpc,'') <> isnull(i.ContainerUpc,'')\r\n" +
                "		end\r\n" +
                "		if update(NofDescription) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'NofDescription', isnull(i.NofDescription,''), isnull(d.NofDescription,'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveItemId = i.ReceiveItemId\r\n" +
                "			where isnull(d.NofDescription,'') <> isnull(i.NofDescription,'')\r\n" +
                "		end\r\n" +
                "	end\r\n" +
                "end\r\n");
        }

        /// <summary>
        /// Builds the after-delete trigger for ReceiveDetail. At level 0x02 or 0x03, each deleted
        /// line writes exactly one 'Delete Detail' row carrying only ReceiveId, ReceiveStoreId and
        /// Upc. Its column name and both values are ''. The line's quantities and costs at the
        /// moment of deletion are not copied into Audit.
        /// </summary>
        void Create_ad_ReceiveDetail(IDatabase db)
        {
            // The cross join multiplies the deleted rows by the rows fn_AuditInfo returns. With
            // one info row, deleting five lines writes five Audit rows sharing @now. With no info
            // row, the trigger writes nothing even when auditing is enabled, and the same holds in
            // every trigger here.
            db.Execute(
                "create trigger ad_ReceiveDetail on ReceiveDetail after delete as \r\n" +
                "begin\r\n" +
                "	set nocount on\r\n" +
                "	declare @now datetime2 = sysutcdatetime()\r\n" +
                "\r\n" +
                "	declare @level binary(1) = dbo.fn_AuditEnabled()\r\n" +
                "	if @level = 0x02 or @level = 0x03 begin\r\n" +
                "\r\n" +
                "		insert Audit select @now, 'Invoice', 'Delete Detail', \r\n" +
                "			CAST(d.ReceiveId as varchar), cast(d.ReceiveStoreId as varchar), d.Upc, null, null\r\n" +
                "			,'', '', '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "		from deleted d cross join dbo.fn_AuditInfo() ai\r\n" +
                "	end\r\n" +
                "end\r\n");
        }

        /// <summary>
        /// Builds the after-insert trigger for ReturnDetail, which writes under the same 'Invoice'
        /// entity and 'Insert Detail' action as ReceiveDetail inserts. Return lines are told apart
        /// only by their column names. ReturnUnit and Pack are written for products with
        /// ReceiveByWeight = 0, and ReturnWeight for ReceiveByWeight = 1. ReturnCost is written for
        /// every line, and IsContainer only when it is 1. Example: a weight-received container
        /// return writes 3 rows (ReturnCost, ReturnWeight and IsContainer).
        /// </summary>
        void Create_ai_ReturnDetail(IDatabase db)
        {
            // The key slots hold ReceiveId, ReceiveStoreId and UPC, the same triple used for
            // receive lines. A UPC without a Product row therefore gets only ReturnCost, plus
            // IsContainer when it is flagged, because the unit, pack and weight inserts use inner
            // joins to Product. Costs and weights are cast to decimal(18,4) then varchar, so a
            // weight of 3 is recorded as 3.0000.
            db.Execute(
                "create trigger ai_ReturnDetail on ReturnDetail after insert as \r\n" +
                "begin\r\n" +
                "\r\n" +
                "	set nocount on\r\n" +
                "	declare @now datetime2 = sysutcdatetime()\r\n" +
                "\r\n" +
                "	declare @level binary(1) = dbo.fn_AuditEnabled()\r\n" +
                "	if @level = 0x02 or @level = 0x03 begin\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'ReturnUnit', isnull(i.ReturnUnit, ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join Product p on p.Upc = i.Upc and p.ReceiveByWeight = 0\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'ReturnCost', isnull(cast(cast(i.ReturnCost as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'ReturnWeight', isnull(cast(cast(i.ReturnWeight as decimal(18,4)) as varchar), ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join Product p on p.Upc = i.UPC and p.ReceiveByWeight = 1\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'Pack', isnull(i.Pack, ''), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join Product p on p.Upc = i.Upc and p.ReceiveByWeight = 0\r\n" +
                "		insert Audit select @now, 'Invoice', 'Insert Detail', \r\n" +
                "			CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "			,'IsContainer', dbo.fn_FormatBitForAudit(i.IsContainer), '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			where isnull(i.IsContainer,0) = 1\r\n" +
                "	end\r\n" +
                "\r\n" +
                "	--if @level = 0x03 begin\r\n" +
                "		--ExtendedCost\r\n" +
                "		--OriginalCost\r\n" +
                "		--LowestPrice\r\n" +
                "		--RegularUnitPrice\r\n" +
                "		--DepartmentId\r\n" +
                "		--NofDescription\r\n" +
                "	--end\r\n" +
                "end\r\n");
        }

        /// <summary>
        /// Builds the after-update trigger for ReturnDetail, covering eleven columns, each guarded
        /// by update(col) plus an old-versus-new comparison. deleted is matched to inserted on
        /// ReceiveId and ReturnItemId. The logged keys ReceiveId, ReceiveStoreId and UPC are taken
        /// from the new row.
        /// </summary>
        void Create_au_ReturnDetail(IDatabase db)
        {
            // ReturnUnit and Pack are written raw, while the cost, price and weight columns use
            // the decimal(18,4)-then-varchar format with '' for null. The where clauses compare
            // through isnull, so Pack going from null to 0, or NofDescription going from null to
            // '', counts as no change and writes nothing. Example: one statement that changes
            // ReturnCost and Pack on two lines writes 4 rows, two per column, all stamped with the
            // same @now.
            db.Execute(
                "create trigger au_ReturnDetail on ReturnDetail after update as \r\n" +
                "begin\r\n" +
                "	set nocount on\r\n" +
                "	declare @now datetime2 = sysutcdatetime()\r\n" +
                "\r\n" +
                "	declare @level binary(1) = dbo.fn_AuditEnabled()\r\n" +
                "	if @level = 0x02 or @level = 0x03 begin\r\n" +
                "\r\n" +
                "		if update(ReturnUnit) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ReturnUnit', i.ReturnUnit, d.ReturnUnit -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId\r\n" +
                "			where isnull(d.ReturnUnit,0) <> isnull(i.ReturnUnit,0)\r\n" +
                "		end\r\n" +
                "		if update(ReturnCost) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ReturnCost', isnull(cast(cast(i.ReturnCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ReturnCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId\r\n" +
                "			where isnull(d.ReturnCost,0.0) <> isnull(i.ReturnCost,0.0)\r\n" +
                "		end\r\n" +
                "		if update(ReturnWeight) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ReturnWeight', isnull(cast(cast(i.ReturnWeight as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ReturnWeight as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId\r\n" +
                "			where isnull(d.ReturnWeight,0.0) <> isnull(i.ReturnWeight,0.0)\r\n" +
                "		end\r\n" +
                "		if update(ExtendedCost) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'ExtendedCost', isnull(cast(cast(i.ExtendedCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.ExtendedCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId\r\n" +
                "			where isnull(d.ExtendedCost,0.0) <> isnull(i.ExtendedCost,0.0)\r\n" +
                "		end\r\n" +
                "		if update(OriginalCost) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'OriginalCost', isnull(cast(cast(i.OriginalCost as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.OriginalCost as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId\r\n" +
                "			where isnull(d.OriginalCost,0.0) <> isnull(i.OriginalCost,0.0)\r\n" +
                "		end\r\n" +
                "		if update(LowestPrice) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'LowestPrice', isnull(cast(cast(i.LowestPrice as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.LowestPrice as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId\r\n" +
                "			where isnull(d.LowestPrice,0.0) <> isnull(i.LowestPrice,0.0)\r\n" +
                "		end\r\n" +
                "		if update(RegularUnitPrice) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'RegularUnitPrice', isnull(cast(cast(i.RegularUnitPrice as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.RegularUnitPrice as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId\r\n" +
                "			where isnull(d.RegularUnitPrice,0.0) <> isnull(i.RegularUnitPrice,0.0)\r\n" +
                "		end\r\n" +
                "		if update(DepartmentId) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'DepartmentId', isnull(i.DepartmentId,''), isnull(d.DepartmentId,'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId\r\n" +
                "			where isnull(d.DepartmentId,0) <> isnull(i.DepartmentId,0)\r\n" +
                "		end\r\n" +
                "		if update(NofDescription) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'NofDescription', isnull(i.NofDescription,''), isnull(d.NofDescription,'') -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId\r\n" +
                "			where isnull(d.NofDescription,'') <> isnull(i.NofDescription,'')\r\n" +
                "		end\r\n" +
                "		if update(Pack) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'Pack', i.Pack, d.Pack -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId\r\n" +
                "			where isnull(d.Pack,0) <> isnull(i.Pack,0)\r\n" +
                "		end\r\n" +
                "		if update(IsContainer) begin\r\n" +
                "			insert Audit select @now, 'Invoice', 'Update Detail', \r\n" +
                "				CAST(i.ReceiveId as varchar), cast(i.ReceiveStoreId as varchar), i.UPC, null, null\r\n" +
                "				,'IsContainer', dbo.fn_FormatBitForAudit(i.IsContainer), dbo.fn_FormatBitForAudit(d.IsContainer) -- ColName, NewValue, OldValue\r\n" +
                "				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "			from inserted i cross join dbo.fn_AuditInfo() ai\r\n" +
                "			inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReturnItemId = i.ReturnItemId\r\n" +
                "			where isnull(d.IsContainer,0) <> isnull(i.IsContainer,0)\r\n" +
                "		end\r\n" +
                "	end\r\n" +
                "end\r\n");
        }

        /// <summary>
        /// Builds the after-delete trigger for ReturnDetail. It writes the same one-row-per-line
        /// 'Delete Detail' shape as the ReceiveDetail delete trigger, with an empty column name and
        /// empty values.
        /// </summary>
        void Create_ad_ReturnDetail(IDatabase db)
        {
            // The entity, action and empty column name match those written for deleted receive
            // lines. A row from this trigger and one from the ReceiveDetail delete trigger for the
            // same ReceiveId, ReceiveStoreId and Upc carry the same labels and keys. Only the
            // remaining columns, such as those from fn_AuditInfo and the timestamp, can differ.
            db.Execute(
                "create trigger ad_ReturnDetail on ReturnDetail after delete as \r\n" +
                "begin\r\n" +
                "	set nocount on\r\n" +
                "	declare @now datetime2 = sysutcdatetime()\r\n" +
                "\r\n" +
                "	declare @level binary(1) = dbo.fn_AuditEnabled()\r\n" +
                "	if @level = 0x02 or @level = 0x03 begin\r\n" +
                "\r\n" +
                "		insert Audit select @now, 'Invoice', 'Delete Detail', \r\n" +
                "			CAST(d.ReceiveId as varchar), cast(d.ReceiveStoreId as varchar), d.Upc, null, null\r\n" +
                "			,'', '', '' -- ColName, NewValue, OldValue\r\n" +
                "			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId\r\n" +
                "		from deleted d cross join dbo.fn_AuditInfo() ai\r\n" +
                "	end\r\n" +
                "end\r\n");
        }
    }
}
