/*
 * Adds insert, update and delete triggers on AllowanceBatchHeader and AllowanceBatchDetail that
 * write change rows into the Audit table. Each trigger asks dbo.fn_AuditEnabled() for the level.
 * Level 0x02 records the core fields (header description and dates, detail amount), and 0x03 adds
 * the remaining insert fields. Any other level, including the default 0x01, writes nothing. All
 * six triggers are dropped first, then created in this order: header insert, update and delete,
 * then detail insert, update and delete.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    // Allowance batch auditing, on header and detail
    [MigrationExport(ModuleName = "HQ", Tag = "Allowance batch auditing")]
    class Migration190 : IMigration
    {
        /// <summary>
        /// Each trigger script is run as its own Execute call because CREATE TRIGGER must be the
        /// first statement in its batch.
        /// </summary>
        public void Up(IDatabase db)
        {
            {
                // remove in case the tool is being run a second time during testing
                string sql =
@"IF OBJECT_ID('ai_AllowanceBatchHeader', 'TR') is not null drop trigger ai_AllowanceBatchHeader";
                // Each drop is guarded by OBJECT_ID with type 'TR', so a trigger that does not
                // exist is skipped instead of failing the batch.
                db.Execute(sql);

                sql =
@"IF OBJECT_ID('au_AllowanceBatchHeader', 'TR') is not null drop trigger au_AllowanceBatchHeader";
                db.Execute(sql);

                sql =
@"IF OBJECT_ID('ad_AllowanceBatchHeader', 'TR') is not null drop trigger ad_AllowanceBatchHeader";
                db.Execute(sql);

                sql =
@"IF OBJECT_ID('ai_AllowanceBatchDetail', 'TR') is not null drop trigger ai_AllowanceBatchDetail";
                db.Execute(sql);

                sql =
@"IF OBJECT_ID('au_AllowanceBatchDetail', 'TR') is not null drop trigger au_AllowanceBatchDetail";
                db.Execute(sql);

                sql =
@"IF OBJECT_ID('ad_AllowanceBatchDetail', 'TR') is not null drop trigger ad_AllowanceBatchDetail";
                // The header insert trigger writes one Audit row per inserted header per column,
                // and each statement cross joins the single row returned by fn_AuditInfo. The
                // inserts name no columns, so the values must follow Audit's column order, with
                // the identity RowId left out. Dates are cast to date and then to varchar, which
                // drops the time part. A NULL date becomes '' because NewVal is NOT NULL.
                // Inserting two headers at level 0x03 gives 2 × 6 = 12 rows.
                db.Execute(sql);

                // incl insert of differing quantity of data depending on if
                // user has selected for all audit or just header.
                // Not breaking them out into separate scripts to allow easier rollback
                sql =
@"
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
";
                // Every Audit row written by one firing shares @now, a UTC datetime2 taken once,
                // so all rows of one change carry the same UtcTmsp.
                db.Execute(sql);
            }

            {

                // update() is true whenever a column appears in the SET list, even if its value is
                // unchanged. Each insert therefore also keeps only rows whose old and new values
                // differ. Rows are paired on BatchId, so an update that also changes BatchId finds
                // no matching deleted row and writes nothing.
                string sql =
@"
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
";
                // On update only the two date columns are watched. A change to Description or to
                // any other header column leaves no audit row.
                db.Execute(sql);
            }

            {
                // A deleted header leaves one row keyed by BatchId, with empty ColName, NewVal and
                // OldVal. The removed values themselves are not copied.
                string sql =
@"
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
";
                // Header and detail deletes are audited by separate triggers. Deleting a header
                // writes only header rows here.
                db.Execute(sql);
            }
            {
                // Detail rows use Key1 for BatchId and Key2 for UPC. At level 0x02 only the amount
                // is written, cast to decimal(19,4), so 12.5 becomes '12.5000' when converted into
                // the varchar NewVal. Level 0x03 adds Upc, Threshold, Type, Percent and
                // CommonDealType, for six rows per detail in all.
                string sql =
@"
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
			,'Threshold', i.AllowanceThreshold, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Type', i.AllowanceType, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Percent', i.AllowancePercent, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'CommonDealType', cast(i.CommonDealType as varchar), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
end
";
                // Values such as AllowanceThreshold and AllowancePercent are not cast in the
                // script. They are converted to text only on their way into the varchar NewVal
                // column.
                db.Execute(sql);
            }

            {

                // Each column is checked with update() and then filtered to real changes. The join
                // to deleted is on BatchId and UPC, so neither must change in the update.
                string sql =
@"
create trigger au_AllowanceBatchDetail on AllowanceBatchDetail after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin

		if update(AllowanceThreshold) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Threshold', i.AllowanceThreshold, d.AllowanceThreshold -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.AllowanceThreshold,'') <> isnull(i.AllowanceThreshold,'')
		end
		if update(AllowanceType) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Type', i.AllowanceType, d.AllowanceType -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.AllowanceType,'') <> isnull(i.AllowanceType,'')
		end
		if update(AllowanceAmount) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Amount', cast(i.AllowanceAmount as decimal(19,4)), cast(d.AllowanceAmount as decimal(19,4)) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.AllowanceAmount,0.00) <> isnull(i.AllowanceAmount,0.00)
		end
		if update(AllowancePercent) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Percent', i.AllowancePercent, d.AllowancePercent -- ColName, NewValue, OldValue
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
";
                // Each change filter wraps NULL in a placeholder for its type: '' for Threshold
                // and Type, 0.00 for Amount, 0.0 for Percent and 0 for CommonDealType. A NULL
                // therefore compares equal to its placeholder value.
                db.Execute(sql);
            }

            {
                // Writes one row per deleted detail, keyed by BatchId and Upc, with empty column
                // and value fields.
                string sql =
@"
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
";
                db.Execute(sql);

            }

        }
    }
}
