/*
 * Applies one database migration for the HQ module that sets up a job queue and makes cost and
 * allowance changes queue 'AllowRecalc' jobs in it. Up runs five steps in a fixed order. The
 * JobQueue and JobHistory tables come first, because the cost batch procedure and the triggers
 * written after them insert into JobQueue. Each step sends raw T-SQL through IDatabase.Execute,
 * one statement per call. Jobs reach the queue from three places: the all-batches run of
 * CostBatch_ApplyChanges for type 'N' allowances, the SupplierProduct trigger on a changed
 * ProductCost, and the AllowanceBatchDetail triggers for type 'A' rows. The audit triggers on
 * AllowanceBatchDetail are rewritten alongside them.
 */
namespace DbUpdate.HQ
{
    using MigSharp;

    /// <summary>
    /// MigSharp finds this migration through the export attribute and files it under the HQ module.
    /// </summary>
    [MigSharp.MigrationExport(ModuleName = "HQ", Tag = "Net Cost Allowances")]
    internal class Migration231 : IMigration
    {
        /// <summary>
        /// The steps run in the order shown and share no state but the database. Each later step
        /// expects the JobQueue table from Step1, and the alter statements in Steps 2 and 4 expect
        /// their procedure and triggers to exist already.
        /// </summary>
        public void Up(IDatabase db)
        {
            Step1_JobQueueTables(db);
            Step2_StoredProcs(db);
            Step3_SupplierProductRecalcTriggers(db);
            Step4_AllowanceBatchDetailAuditTriggers(db);
            Step5_AllowanceBatchDetailRecalcTriggers(db);
        }


        /// <summary>
        /// JobQueue gets an identity RowId, while JobHistory's RowId has none, so whatever writes
        /// to JobHistory must supply the RowId itself. Both tables carry the same job columns, five
        /// text slots and five int slots, all not null.
        /// </summary>
        void Step1_JobQueueTables(IDatabase db)
        {
            string sql = @"
create table JobQueue
(
	CreateTmspUtc datetime2 not null,
	JobType varchar (255) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData1 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData2 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData3 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData4 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData5 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	IntData1 int not null,
	IntData2 int not null,
	IntData3 int not null,
	IntData4 int not null,
	IntData5 int not null,
	RowId bigint not null identity(1, 1)
)";
            // Job inserts elsewhere leave RowId out because identity(1, 1) fills it, starting at 1
            // and rising by 1.
            db.Execute(sql);

            // The primary key is added in its own statement once the table exists, and clustering
            // on RowId orders the table by that identity.
            sql = "alter table JobQueue add constraint PK_JobQueue primary key clustered (RowId)";
            db.Execute(sql);

            sql = @"
create table JobHistory
(
	CompletedTmspUtc datetime2 not null,
	CompletedStatus varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	CreateTmspUtc datetime2 not null,
	JobType varchar (255) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData1 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData2 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData3 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData4 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData5 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	IntData1 int not null,
	IntData2 int not null,
	IntData3 int not null,
	IntData4 int not null,
	IntData5 int not null,
	RowId bigint not null
)";
            db.Execute(sql);

            // PK_JobHistory makes an insert fail when it carries a RowId already present in
            // JobHistory.
            sql = "alter table JobHistory add constraint PK_JobHistory primary key clustered (RowId)";
            db.Execute(sql);
        }


        /// <summary>
        /// Worked example: take a detail row with a null Cost and a new sku, against a product
        /// costing 2.50. It enters #changes because the sku differs, new_cost is then reset to
        /// 2.50, and only the sku changes. Every #temp row is marked HasProcessed by BatchId and
        /// UPC, even when it led to no change in supplierproduct.
        /// </summary>
        void Step2_StoredProcs(IDatabase db)
        {
            // Style 101 renders today as mm/dd/yyyy with no time, so batches starting any time
            // today qualify. New cost, pack size, sku or container UPC values that are zero or
            // null keep the existing value. AllowRecalc jobs are queued after the commit, outside
            // the transaction, and only on the all-batches call (@BatchId null). Each distinct
            // UPC/supplier pair with a type 'N' allowance ending today or later is queued once.
            // StringData1 is the UPC, and StringData2 is the supplier id converted to text. The
            // SupplierProduct_AllowRecalc trigger also queues rows for each changed cost during
            // the update.
            string  sql = @"
alter procedure CostBatch_ApplyChanges
	@BatchId INT = NULL
as 

BEGIN TRANSACTION

-- identify the costbatchdetail rows that have to be 'applied'
SELECT  cbh.supplierid
       ,cbh.startdate
       ,cbd.*
INTO    #temp
FROM    costbatchdetail cbd
INNER JOIN [CostBatchHeader] cbh
        ON cbh.batchid = cbd.batchid
WHERE   ISNULL(cbd.[HasProcessed], 0) = 0
        AND cbh.StartDate <= CONVERT(VARCHAR, GETDATE(), 101)
        AND (@BatchId IS NULL OR @BatchId = cbh.BatchId)
ORDER BY cbh.startdate

IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

-- get old/new values to temp table
SELECT
	sp.Upc
	,sp.SupplierId
	,sp.SupplierSku AS old_sku
	,sp.ProductCost AS old_cost
	,sp.PackageSize AS old_packagesize
	,sp.ContainerUpc AS old_containerupc
	,t.sku AS new_sku
	,t.Cost AS new_cost
	,t.PackSize AS new_packagesize
	,t.ContainerUPC AS new_containerupc
INTO
	#changes	
FROM    
	supplierproduct sp
INNER JOIN #temp t ON 
	t.upc = sp.upc
    AND t.supplierid = sp.supplierid
WHERE   
	ISNULL(t.sku,'') <> ISNULL(sp.suppliersku,'')
	OR ISNULL(t.cost,0.00) <> ISNULL(sp.productcost,0.00)
	OR ISNULL(t.packsize,0) <> ISNULL(sp.packagesize,0)
	OR ISNULL(t.ContainerUpc,'') <> ISNULL(sp.ContainerUpc,'')

-- fix 'new' values that are invalid so that existing values are retained
UPDATE #changes SET new_packagesize = old_packagesize WHERE ISNULL(new_packagesize,0) = 0
UPDATE #changes SET new_cost = old_cost WHERE ISNULL(new_cost,0.00) = 0.00
UPDATE #changes SET new_sku = old_sku WHERE new_sku IS NULL
UPDATE #changes SET new_containerupc = old_containerupc WHERE new_containerupc IS NULL

-- update supplierproduct
UPDATE  
	sp
SET  	
	sp.suppliersku = c.new_sku
	,sp.productcost = c.new_cost
	,sp.packagesize = c.new_packagesize
	,sp.ContainerUpc = c.new_containerupc
FROM    
	supplierproduct sp
INNER JOIN #changes c ON 
	c.upc = sp.upc
    AND c.supplierid = sp.supplierid
WHERE   
	ISNULL(c.new_sku,'') <> ISNULL(sp.suppliersku,'')
    OR ISNULL(c.new_cost,0.00) <> ISNULL(sp.productcost,0.00)
    OR ISNULL(c.new_packagesize,0) <> ISNULL(sp.packagesize,0)
    OR ISNULL(c.new_containerupc,'') <> ISNULL(sp.ContainerUpc,'')
IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        RETURN
    END

-- mark CostBatchDetail as 'hasprocessed'
UPDATE  cbd SET     
	cbd.hasprocessed = 1
FROM    
	costbatchdetail cbd
INNER JOIN #temp t ON 
	t.batchid = cbd.batchid
    AND t.upc = cbd.upc
IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        RETURN
    END

-- commit the whole thing
commit transaction

-- create jobs for AllowRecalc to re-calculate all net cost allowances
if @batchId is null begin
	declare @now datetime2 = SYSUTCDATETIME()
	insert into JobQueue select distinct
		@now
		,'AllowRecalc'
		,abd.UPC
		,abh.SupplierId
		,''
		,''
		,''
		,0
		,0
		,0
		,0
		,0
	from
		AllowanceBatchDetail abd
	inner join AllowanceBatchHeader abh on
		abh.BatchId = abd.BatchId
	where
		abd.AllowanceType = 'N'
		and cast(abh.AllowanceEndDate as date) >= cast(getdate() as date)
end";
            // The queue inserts list no columns, so their twelve values fill JobQueue in column
            // order with RowId skipped. Reordering or adding JobQueue columns would shift or break
            // every such insert here and in the triggers below.
            db.Execute(sql);
        }


        /// <summary>
        /// The first statement creates an empty trigger only when none exists, so the following
        /// alter works on a fresh or an existing database and the step can be run again.
        /// </summary>
        void Step3_SupplierProductRecalcTriggers(IDatabase db)
        {
            string sql = "if object_id('SupplierProduct_AllowRecalc') is null exec ('create trigger SupplierProduct_AllowRecalc on SupplierProduct after update as return;')";
            db.Execute(sql);

            sql = @"
alter trigger SupplierProduct_AllowRecalc on SupplierProduct after update as 
begin

insert into JobQueue select
	SYSUTCDATETIME()
	,'AllowRecalc'
	,i.Upc
	,i.SupplierId
	,''
	,''
	,''
	,0
	,0
	,0
	,0
	,0
from 
	INSERTED i 
inner join DELETED d on
	d.Upc = i.Upc 
	and d.SupplierId = i.SupplierId
where
	i.ProductCost <> d.ProductCost

end";
            // One job is queued for each updated row whose ProductCost differs from its old value,
            // matched by Upc and SupplierId. Since <> against a null yields unknown, a change to
            // or from a null cost queues nothing. Rows are not made distinct, so updating the same
            // product twice queues two jobs.
            db.Execute(sql);
        }


        /// <summary>
        /// These triggers are altered without a create guard, so both ai_AllowanceBatchDetail and
        /// au_AllowanceBatchDetail must already exist or Execute fails.
        /// </summary>
        void Step4_AllowanceBatchDetailAuditTriggers(IDatabase db)
        {
            string sql = @"
alter trigger ai_AllowanceBatchDetail on AllowanceBatchDetail after insert as 
begin

	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Net Cost', isnull(cast(cast(i.AllowancePercent as decimal(19,2)) as varchar), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			where i.AllowanceType = 'N'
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
			,'CommonDealType', cast(i.CommonDealType as varchar), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
end";
            // fn_AuditEnabled decides how much is logged. At 0x02 or 0x03 each inserted row logs
            // its Amount, plus its Net Cost if its type is 'N'. At 0x03 the row also logs Upc,
            // Threshold, Type and CommonDealType. Net Cost is rounded to two places, so an
            // AllowancePercent of 12.345 is logged as '12.35', and the old value is '' for every
            // insert row.
            db.Execute(sql);

            // Each column is logged only when it was named in the UPDATE and its value differs,
            // with nulls folded to '' or 0 so a null-to-null change is not logged. The deleted
            // rows are joined by BatchId and UPC, so each new row is paired with its own old row.
            sql = @"
alter trigger au_AllowanceBatchDetail on AllowanceBatchDetail after update as 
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
				,'Net Cost', isnull(cast(i.AllowancePercent as nvarchar(max)), ''), isnull(cast(d.AllowancePercent as nvarchar(max)), '') -- ColName, NewValue, OldValue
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
end";
            // Example: an update that sets AllowanceAmount from 1.5 to 2 writes one Amount row
            // with new '2.0000' and old '1.5000'. Setting it to 1.5 again writes nothing, since
            // update() is true but the values match.
            db.Execute(sql);
        }


        /// <summary>
        /// Both triggers use the same create-if-missing then alter pattern as Step3. They queue one
        /// AllowRecalc job per affected type 'A' row and take SupplierId from the batch header, so
        /// a row whose header is missing queues nothing.
        /// </summary>
        void Step5_AllowanceBatchDetailRecalcTriggers(IDatabase db)
        {
            string sql = "if object_id('Abd_AllowRecalc_Delete') is null exec ('create trigger Abd_AllowRecalc_Delete on AllowanceBatchDetail after delete as return;')";
            db.Execute(sql);

            sql = @"
alter trigger Abd_AllowRecalc_Delete on AllowanceBatchDetail after delete as 
begin

insert into JobQueue select 
	SYSUTCDATETIME()
	,'AllowRecalc'
	,d.Upc
	,abh.SupplierId
	,''
	,''
	,''
	,0
	,0
	,0
	,0
	,0
from 
	deleted d
inner join AllowanceBatchHeader abh on 
	abh.BatchId = d.BatchId
where
	d.AllowanceType = 'A'
end";
            // The delete trigger reads deleted, so the type it checks is the one the row had
            // before removal.
            db.Execute(sql);

            sql = "if object_id('Abd_AllowRecalc_InsertUpdate') is null exec ('create trigger Abd_AllowRecalc_InsertUpdate on AllowanceBatchDetail after insert,update as return;')";
            db.Execute(sql);

            sql = @"
alter trigger Abd_AllowRecalc_InsertUpdate on AllowanceBatchDetail after insert,update AS 
begin

insert into JobQueue select 
	SYSUTCDATETIME()
	,'AllowRecalc'
	,i.Upc
	,abh.SupplierId
	,''
	,''
	,''
	,0
	,0
	,0
	,0
	,0
from 
	inserted i 
inner join AllowanceBatchHeader abh on 
	abh.BatchId = i.BatchId
where
	i.AllowanceType = 'A'
end";
            // On update only the new values in inserted are checked: a row changed from 'A' to 'N'
            // queues nothing here, while one changed to 'A' queues a job.
            db.Execute(sql);
        }
    }
}
