/*
 * Widens ReceiveHeader.Note to varchar(max) and rebuilds nine audit triggers: an after-insert, an
 * after-update and an after-delete trigger on each of ReceiveHeader, ReceiveDetail and
 * ReturnDetail. Up runs a fixed sequence of steps. It changes the column, drops each trigger if it
 * exists, then calls one private Create_ method per trigger, and each method sends a single create
 * trigger statement through IDatabase.Execute. Every trigger calls dbo.fn_AuditEnabled() when it
 * fires and writes nothing unless the result is 0x02 or 0x03. Each audit row is inserted into
 * Audit by position and pairs the changed row with every row returned by dbo.fn_AuditInfo(). All
 * nine triggers share one 19-value row layout, so the Audit column order, both functions and the
 * Product and ReceivingDocStatus tables must be in place whenever a trigger fires.
 */
using System;
using MigSharp;


namespace DbUpdate.CS
{
   /// <summary>
   /// MigSharp discovers this migration through the export attribute, which places it in module CS
   /// and attaches a tag. The class defines only Up, so nothing here reverses the column change or
   /// removes the rebuilt triggers.
   /// </summary>
   [MigrationExport(ModuleName="CS", Tag="Invoice auditing")]
   internal class Migration249 : IMigration
   {
      /// <summary>
      /// The steps must run in this order: the column change, then the nine guarded drops, then the
      /// nine creates. The drops come first because create trigger fails when a trigger of that
      /// name already exists. Each create gets its own Execute call because SQL Server requires
      /// create trigger to be the only statement in its batch. If any Execute throws, none of the
      /// later steps in this method run.
      /// </summary>
      public void Up(IDatabase db)
      {
			// Widens Note before the triggers are rebuilt. The update trigger created below
			// compares old and new Note through isnull(...,'') and copies both values, uncast,
			// into the NewValue and OldValue positions of the audit row.
			db.Execute("alter table ReceiveHeader alter column Note varchar(max)");

			// Each drop is guarded by OBJECT_ID with type 'TR', which returns null when no trigger
			// of that name exists. The migration therefore runs on databases that already have
			// these triggers and on databases that never had them. The nine guarded names match
			// the nine names created below, one for one.
			db.Execute("IF OBJECT_ID('ai_ReceiveHeader', 'TR') is not null drop trigger ai_ReceiveHeader");
			db.Execute("IF OBJECT_ID('au_ReceiveHeader', 'TR') is not null drop trigger au_ReceiveHeader");
			db.Execute("IF OBJECT_ID('ad_ReceiveHeader', 'TR') is not null drop trigger ad_ReceiveHeader");
			// The ReceiveDetail triggers are dropped here and recreated by the three
			// Create_*_ReceiveDetail methods.
			db.Execute("IF OBJECT_ID('ai_ReceiveDetail', 'TR') is not null drop trigger ai_ReceiveDetail");
			db.Execute("IF OBJECT_ID('au_ReceiveDetail', 'TR') is not null drop trigger au_ReceiveDetail");
			db.Execute("IF OBJECT_ID('ad_ReceiveDetail', 'TR') is not null drop trigger ad_ReceiveDetail");

			// For ReturnDetail only the detail table's three triggers are rebuilt. No ReturnDetail
			// header trigger is touched by this migration.
			db.Execute("IF OBJECT_ID('ai_ReturnDetail', 'TR') is not null drop trigger ai_ReturnDetail");
			db.Execute("IF OBJECT_ID('au_ReturnDetail', 'TR') is not null drop trigger au_ReturnDetail");
			db.Execute("IF OBJECT_ID('ad_ReturnDetail', 'TR') is not null drop trigger ad_ReturnDetail");

			// The triggers are created table by table, in the order insert, update, delete. They
			// are independent objects, so the order among the creates does not affect behaviour.
			// All of them must still follow the drops above.
			Create_ai_ReceiveHeader(db);
			Create_au_ReceiveHeader(db);
			Create_ad_ReceiveHeader(db);

			// Recreates the ReceiveDetail triggers. These key the audit row on ReceiveId,
			// ReceiveStoreId and the UPC, and store that UPC in the sixth value position instead
			// of null.
			Create_ai_ReceiveDetail(db);
			Create_au_ReceiveDetail(db);
			Create_ad_ReceiveDetail(db);

			// The ReturnDetail triggers reuse the 'Invoice' category and the 'Insert Detail',
			// 'Update Detail' and 'Delete Detail' actions used for ReceiveDetail. Those labels
			// alone therefore do not tell which table an audit row came from. For delete rows,
			// whose ColName is empty, nothing in the row tells them apart.
			Create_ai_ReturnDetail(db);
			Create_au_ReturnDetail(db);
			Create_ad_ReturnDetail(db);

		}

		/// <summary>
		/// Builds the after-insert trigger for ReceiveHeader. At level 0x02 or 0x03 it writes an
		/// InvoiceDate row and a DocType row for every inserted header. Level 0x03 adds a
		/// SupplierId row. OldValue is always '' because an insert has no prior value. DocType is
		/// written as 'In' for 1, 'Out' for 2, and null for any other value. Worked example:
		/// inserting 3 headers at level 0x03, with fn_AuditInfo returning one row, writes 3 × 3 = 9
		/// audit rows. The same insert at level 0x02 writes 6.
		/// </summary>
		private void Create_ai_ReceiveHeader(IDatabase db)
		{
			// Every SQL line ends in "\r\n", and that line break is what ends each inline "--
			// ColName, NewValue, OldValue" SQL comment. If one is removed, the next clause becomes
			// part of that comment. @now is read once, so every audit row written for one
			// statement carries the same UTC timestamp. set nocount on keeps the audit inserts
			// from sending extra row-count messages to the caller. Each select supplies 19 values
			// in Audit column order: timestamp, category, action, three key values, two nulls,
			// ColName, NewValue, OldValue, then the eight fn_AuditInfo columns. Adding a column to
			// Audit makes the column count differ, so these positional inserts fail. CAST to
			// varchar with no length gives at most 30 characters.
			db.Execute("create trigger ai_ReceiveHeader on ReceiveHeader after insert as \r\n" +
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
		/// Builds the after-update trigger for ReceiveHeader, with one block per audited column.
		/// update(col) is true whenever the statement's SET list names the column, even if the
		/// value does not change. The where clause of each block then drops the rows whose value
		/// did not change. Example: SET TotalCase = TotalCase on 5 rows enters the TotalCase block,
		/// but all 5 rows fail the where test, so nothing is written. Nulls are compared through
		/// isnull, so a change from null to 0 or to '' is not recorded. Each inserted row is
		/// matched to its deleted row on ReceiveId and ReceiveStoreId. A statement that changes
		/// either of those keys therefore finds no match, and no audit rows are written for that
		/// row.
		/// </summary>
		private void Create_au_ReceiveHeader(IDatabase db)
		{
			// The trigger's own comments list the columns that have no block. The audited values
			// are formatted as follows. DocStatus writes the Description from ReceivingDocStatus
			// for both the new and the old code. Because both lookups are inner joins, a status
			// that is null or missing from ReceivingDocStatus writes no row. InvoiceDate is both
			// compared and logged as a date, so moving it from 08:00 to 17:00 on the same day
			// writes nothing. DealAmount and ChargeAmount are compared at full precision but
			// logged as decimal(18,2). For example, 1.001 changed to 1.004 passes the where test,
			// yet both values are logged as 1.00. TotalWeight and SupplierWeight are logged as
			// decimal(18,4). IsTotalsOnly goes through dbo.fn_FormatBitForAudit. ExportTime is
			// cast to datetime2 and then to varchar. Note and SwVersion are copied uncast.
			// ReturnTotalWeight has no isnull, so a null value stays null in the audit row.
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
			"				,'ExportTime', isnull(cast(cast(i.ExportTime as datetime2) as varchar), ''), isnull(cast(cast(d.ExportTime as datetime2) as varchar), '') -- ColName, NewValue, OldValue\r\n" +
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
		/// Builds the after-delete trigger for ReceiveHeader. At level 0x02 or 0x03 it writes two
		/// rows per deleted header: the invoice number and the InvoiceDate as a date, each as
		/// OldValue with '' as NewValue. Level 0x03 adds nothing here. The invoice number is logged
		/// under ColName 'InvoiceNmbr', while the update trigger uses 'InvoiceNumber', so a query
		/// on ColName must name both spellings to find every row for that value.
		/// </summary>
		private void Create_ad_ReceiveHeader(IDatabase db)
		{
			// Only the deleted pseudo-table is read here, so the keys come from the removed row.
			// No join limits the output: every deleted header produces its two rows for each row
			// that fn_AuditInfo returns.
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
		/// Builds the after-insert trigger for ReceiveDetail, which writes one row per recorded
		/// column per inserted line. ReceivedUnit and Pack are written only when the line's UPC
		/// joins to a Product row with ReceiveByWeight = 0. ReceivedWeight is written only when it
		/// joins to a row with ReceiveByWeight = 1. ReceivedCost is always written. The DealType
		/// and DealAmount rows appear only when DealType is not empty, and the ChargeType and
		/// ChargeAmount rows only when ChargeType is not empty. IsContainer is written only when it
		/// is 1, and ContainerUPC only when it is not empty. Example: a weighed item with no deal
		/// or charge writes 2 rows, ReceivedCost and ReceivedWeight. A unit item with a deal writes
		/// 5 rows.
		/// </summary>
		private void Create_ai_ReceiveDetail(IDatabase db)
		{
			// The Product inner joins decide which rows appear. If a UPC has no Product row, its
			// unit, pack and weight rows are skipped. If a UPC matches several Product rows, one
			// audit row is written for each match. Costs, deal amounts and charge amounts are cast
			// to decimal(18,4) and then to varchar, so each is logged with four decimals. The
			// trailing 0x03 block exists only as SQL comments, so level 0x03 writes exactly the
			// same rows as 0x02 in this trigger.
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
		/// Builds the after-update trigger for ReceiveDetail, using the same per-column pattern as
		/// the header update trigger: an update(col) gate, then an isnull comparison that drops
		/// unchanged rows. Old and new rows are matched on ReceiveId and ReceiveItemId.
		/// ReceiveStoreId and UPC are not part of the match, so changing them does not stop a row
		/// from being audited. The ReceiveStoreId and UPC stored in the audit row are the new
		/// values taken from inserted. No block watches UPC, Pack or ReceiveStoreId, so changes to
		/// those columns write nothing.
		/// </summary>
		private void Create_au_ReceiveDetail(IDatabase db)
		{
			// Costs, prices, amounts and weights are cast to decimal(18,4) and then to varchar,
			// with isnull(...,'') so that a null is logged as ''. ReceivedUnit, DealType and
			// ChargeType are copied without isnull, so a null new or old value stays null in the
			// audit row. IsContainer goes through dbo.fn_FormatBitForAudit, matching the insert
			// trigger. As in the header trigger, a change between null and 0 or '' is filtered out
			// by the where test and is not recorded.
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

		private void Create_ad_ReceiveDetail(IDatabase db)
		{
			// Keys are read from deleted because no inserted row exists on a delete. Level 0x03
			// adds nothing beyond what 0x02 writes.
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
		/// Builds the after-insert trigger for ReturnDetail. It follows the ReceiveDetail insert
		/// trigger, but with return columns and fewer of them. ReturnUnit and Pack are written only
		/// for Product rows with ReceiveByWeight = 0, and ReturnWeight only for rows with
		/// ReceiveByWeight = 1. ReturnCost is always written, and IsContainer only when it is 1.
		/// Example: a unit item that is not a container writes 3 rows, ReturnUnit, ReturnCost and
		/// Pack. A weighed container writes ReturnCost, ReturnWeight and IsContainer.
		/// </summary>
		private void Create_ai_ReturnDetail(IDatabase db)
		{
			// As in the receive trigger, a UPC missing from Product loses its unit, pack and
			// weight rows, and a UPC with several Product rows writes duplicates. No deal or
			// charge rows are written for returns. The 0x03 block exists only as SQL comments, so
			// levels 0x02 and 0x03 behave identically here.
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
		/// Builds the after-update trigger for ReturnDetail. Old and new rows are matched on
		/// ReceiveId and ReturnItemId, and each column goes through the same update(col) gate and
		/// isnull change test used elsewhere. Unlike the ReceiveDetail update trigger, this one has
		/// a block for Pack, and it has no deal, charge, markup or free-quantity blocks.
		/// ReceiveStoreId and UPC in the audit row come from the new row.
		/// </summary>
		private void Create_au_ReturnDetail(IDatabase db)
		{
			// ReturnUnit and Pack are copied without isnull, so a null side stays null in the
			// audit row. Cost, price and weight columns are logged as decimal(18,4) text, with ''
			// for null. IsContainer is formatted by dbo.fn_FormatBitForAudit on both sides. As in
			// the other update triggers, a change between null and 0 or '' is not recorded,
			// because isnull makes the two sides compare equal.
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
		/// Builds the after-delete trigger for ReturnDetail. It writes one row per deleted return
		/// line with an empty ColName, NewValue and OldValue, identified by ReceiveId,
		/// ReceiveStoreId and Upc. The row has the same shape and labels as a ReceiveDetail delete
		/// row.
		/// </summary>
		private void Create_ad_ReturnDetail(IDatabase db)
		{
			// The rows are written only at level 0x02 or 0x03. There is one audit row per deleted
			// line for each row returned by fn_AuditInfo, and if that function returns no rows,
			// the delete is not recorded.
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
