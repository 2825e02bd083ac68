/*
 * Installs an audit trigger on the ReceiveHeader table as a MigSharp migration step. Up first
 * drops any existing trigger with the same name, then creates the new one, so each run leaves
 * exactly one definition in place. After an update, the trigger checks the audit level. For each
 * tracked column, it writes one Audit row per changed header, holding the column name and the new
 * and old values as text, along with the context columns from fn_AuditInfo. All the rows from one
 * update statement share a single timestamp.
 */
using System;
using System.Linq;
using MigSharp;

namespace DbUpdate.SS
{
    /// <summary>
    /// The attribute exports the class to MigSharp under the SS module, with the tag as its
    /// descriptive text. Up is the only member, and it runs the drop and then the create.
    /// </summary>
    [MigrationExport( ModuleName = "SS", Tag = "Fix error auditing from au_ReceiveHeader")]
    class Migration387 : IMigration
    {
        #region IMigration Members

        /// <summary>
        /// Runs the two statements as separate Execute calls, in this order. CREATE TRIGGER must be
        /// the first statement in its batch, so it cannot share a batch with the drop. If the
        /// create fails, the drop in the earlier call has already run.
        /// </summary>
        public void Up(IDatabase db )
        {
            // Drops the trigger only when OBJECT_ID finds the name. Without this step, the create
            // below would fail whenever the trigger already exists. With it, Up also succeeds on a
            // database that never had the trigger.
            db.Execute( @"if OBJECT_ID('au_ReceiveHeader') is not null begin
	drop trigger au_ReceiveHeader
end" );

            // The trigger reads sysutcdatetime once into @now, so every Audit row from one update
            // statement shares the same UTC time. It writes nothing unless fn_AuditEnabled returns
            // exactly 0x02 or 0x03; any other value, including null, skips every block. Each block
            // runs only when update(col) is true, meaning the column appeared in the SET list even
            // if its value did not change. The where clause then keeps only rows whose old and new
            // values differ. inserted and deleted are paired on both key columns, ReceiveId and
            // ReceiveStoreId, so a multi-row update produces one Audit row per changed header per
            // column. Insert Audit select gives no column list, so the select order must match the
            // Audit table's column order.
            db.Execute(
@"create trigger [dbo].[au_ReceiveHeader] on [dbo].[ReceiveHeader] after update as 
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
				,'TotalWeight', isnull(cast(cast(i.TotalWeight as decimal(18,4)) as varchar), ''), isnull(cast(cast(d.TotalWeight as decimal(18,4)) as varchar), '') -- ColName, NewValue, OldValue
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
				,'SupplierWeight', isnull(cast(i.SupplierWeight as varchar),''), isnull(cast(d.SupplierWeight as varchar),'') -- ColName, NewValue, OldValue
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
				,'ReturnTotalWeight', isnull(cast(i.ReturnTotalWeight as varchar),''), isnull(cast(d.ReturnTotalWeight as varchar),'') -- ColName, NewValue, OldValue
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
				,'Note', isnull(i.Note,''), isnull(d.Note,'') -- ColName, NewValue, OldValue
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
				,'ExportTime', isnull(cast(cast(i.ExportTime as datetime2) as varchar), ''), isnull(cast(cast(d.ExportTime as datetime2) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
				inner join deleted d on d.ReceiveId = i.ReceiveId and d.ReceiveStoreId = i.ReceiveStoreId
			where isnull(d.ExportTime,'') <> isnull(i.ExportTime,'')
		end

	end
end" );
        }

        #endregion
    }
}
