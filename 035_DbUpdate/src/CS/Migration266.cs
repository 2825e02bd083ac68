/*
 * Switches price-batch change tracking from the tc_ triggers and changes_productbatchheader tables
 * to a row-version scheme. RvMaster keeps one counter per table name, and RvMaster_Next raises it
 * by one. New triggers on ProductBatchHeader, ProductBatchStore and ProductBatchDetail stamp
 * changed keys with that number in the matching Rv tables, with DelFlg 1 marking deletes.
 * fn_RowVerDisabled lets a session turn the triggers off. ChainExport is added last, keyed by
 * export type and store.
 */
using System.Linq;
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "CS to HQ PriceBatch export")]
    internal class Migration266 : IMigration
    {
        /// <summary>
        /// Steps run in order: the Rv tables, the function and the procedure are created before the
        /// triggers that use them. Each tc_ trigger is dropped in the same step that adds its
        /// replacement. The old procedure and tables go last.
        /// </summary>
        public void Up(IDatabase db)
        {
            Step01_StoreExport_MoveChangesToProcessingTables(db);
            Step02_RvMaster(db);
            Step03_RvProductBatchHeader(db);
            Step04_RvProductBatchStore(db);
            Step05_RvProductBatchDetail(db);
            Step06_fn_RowVerDisabled(db);
            Step07_RvMaster_Next(db);
            Step08_ProductBatchHeaderTriggers(db);
            Step09_ProductBatchStoreTriggers(db);
            Step10_ProductBatchDetailTriggers(db);
            Step11_Delete_TrackChanges_ProductBatchHeader(db);
            Step12_Drop_Old_Tables(db);
            Step13_ChainExport(db);

        }

        /// <summary>
        /// For most tables the procedure fills the _process copy only when it is empty, moving the
        /// pending changes there and clearing the source. A batch still being exported is therefore
        /// never mixed with newer changes. For example, if changes_productprice_process holds 5
        /// rows and 3 new changes arrive, the call returns 5 and the 3 stay queued.
        /// realtime_sales_summary instead rebuilds its process table on every call from non-'I'
        /// rows, stamped 'C' and the current time. price_audit_detail rows get the store number
        /// prefixed. A null or unknown name yields 0. The name is trimmed and lowercased, so '
        /// ProductPrice ' matches.
        /// </summary>
        private void Step01_StoreExport_MoveChangesToProcessingTables(IDatabase db)
        {
            db.Execute(@"
ALTER PROCEDURE StoreExport_MoveChangesToProcessingTables 
	@changeTableName VARCHAR(255)
AS

DECLARE @table VARCHAR(255)
SET @table = ISNULL(LOWER(RTRIM(LTRIM(@changeTableName))),'')

DECLARE @rowsToProcess INT
SET @rowsToProcess = 0

IF @table = 'productprice' BEGIN
	SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_productprice_process)
	IF @rowsToProcess = 0 BEGIN
		SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_productprice)
		IF @rowsToProcess > 0 BEGIN
			INSERT INTO changes_productprice_process SELECT * FROM changes_productprice
			DELETE FROM changes_productprice
			SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_productprice_process)
		END
	END 
END

IF @table = 'realtime_sales_summary' BEGIN
	DELETE FROM changes_realtime_sales_summary_process
	SELECT @rowsToProcess = (SELECT COUNT(1) FROM realtime_sales_summary)
	IF @rowsToProcess > 0 BEGIN
		DECLARE @now DATETIME
		SET @now = GETDATE()
		INSERT INTO changes_realtime_sales_summary_process SELECT 
			store_key, record_type, record_key, session_date, 'C', @now FROM realtime_sales_summary
			WHERE record_type <> 'I'
		SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_realtime_sales_summary_process)
	END
END

IF @table = 'productstore' BEGIN
	SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_productstore_process)
	IF @rowsToProcess = 0 BEGIN
		SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_productstore)
		IF @rowsToProcess > 0 BEGIN
			INSERT INTO changes_productstore_process SELECT * FROM changes_productstore
			DELETE FROM changes_productstore
			SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_productstore_process)
		END
	END 
END

IF @table = 'register4680' BEGIN
	SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_register4680_process)
	IF @rowsToProcess = 0 BEGIN
		SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_register4680)
		IF @rowsToProcess > 0 BEGIN
			INSERT INTO changes_register4680_process SELECT * FROM changes_register4680
			DELETE FROM changes_register4680
			SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_register4680_process)
		END
	END 
END


IF @table = 'receiveheader' BEGIN
	SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_receiveheader_process)
	IF @rowsToProcess = 0 BEGIN
		SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_receiveheader)
		IF @rowsToProcess > 0 BEGIN
			INSERT INTO changes_receiveheader_process SELECT * FROM changes_receiveheader
			DELETE FROM changes_receiveheader
			SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_receiveheader_process)
		END
	END 
END

IF @table = 'price_audit_detail' BEGIN
	-- StoreId is not part of price_audit_detail, but it needs 
	-- to be there at HQ so add it manually here
	DECLARE @storeId SMALLINT
	SET @storeId = (SELECT CAST(option_value AS SMALLINT) FROM s3_system_option AS sso WHERE option_name = 'store_number')
	
	SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_price_audit_detail_process)
	IF @rowsToProcess = 0 BEGIN
		SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_price_audit_detail)
		IF @rowsToProcess > 0 BEGIN
			INSERT INTO changes_price_audit_detail_process SELECT @storeId, cpa.* FROM changes_price_audit_detail cpa
			DELETE FROM changes_price_audit_detail
			SELECT @rowsToProcess = (SELECT COUNT(1) FROM changes_price_audit_detail_process)
		END
	END
END

-- give back the total # of rows to process
SELECT 
	@rowsToProcess AS RowsToProcess
	,@table AS TableName
");
        }

        /// <summary>
        /// One row per tracked table name, holding the last version number handed out. Rows are
        /// created on first use by RvMaster_Next rather than seeded here.
        /// </summary>
        private void Step02_RvMaster(IDatabase db)
        {
            db.Execute(@"create table RvMaster (
	TableName varchar(255) NOT NULL,
	RowVer bigint NOT NULL
	constraint PK_RvMaster primary key (TableName)
) ");

        }

        /// <summary>
        /// One row per batch, holding the version at which the header last changed. It also keeps a
        /// copy of Description so a consumer needs no join.
        /// </summary>
        private void Step03_RvProductBatchHeader(IDatabase db)
        {
            db.Execute(@"create table RvProductBatchHeader (
	BatchId int not null,
	RowVer bigint not null,
	DelFlg int not null,
	ChgTmsp datetimeoffset not null,
	Description varchar(255) not null,
	constraint PK_RvProductBatchHeader primary key (BatchId)
)
");
        }

        /// <summary>
        /// One row per batch and store, written both when a batch is released and when store rows
        /// are added or removed.
        /// </summary>
        private void Step04_RvProductBatchStore(IDatabase db)
        {
            db.Execute(@"create table RvProductBatchStore (
	BatchId int not null,
	StoreId int not null,
	RowVer bigint not null,
	DelFlg int not null,
	Description varchar(255) not null,
	ChgTmsp datetimeoffset not null,
	constraint PK_RvProductBatchStore primary key (BatchId, StoreId)
)");

            // Keyed on store first, so the rows for one store can be read in RowVer order.
            db.Execute("create index IX_StoreIdRowVer on RvProductBatchStore(StoreId,RowVer)");

        }

        /// <summary>
        /// One row per batch and UPC, stamped only while the batch header is released.
        /// </summary>
        private void Step05_RvProductBatchDetail(IDatabase db)
        {
            // must include BatchId at HQ
            db.Execute(@"create table RvProductBatchDetail (
	BatchId int not null,
	Upc char(13) not null,
	RowVer bigint not null,
	DelFlg int not null,
	ChgTmsp datetimeoffset not null,
	constraint PK_RvProductBatchDetail primary key (BatchId, Upc)
)");
        }

        /// <summary>
        /// Returns 1 when the connection's application name contains [NoTrack] in any case. It also
        /// returns 1 when the session has a temp table named #norv_ plus the table name. For
        /// example, creating #norv_ProductBatchDetail silences only the ProductBatchDetail
        /// triggers. Every trigger returns at once when this yields 1.
        /// </summary>
        private void Step06_fn_RowVerDisabled(IDatabase db)
        {
            db.Execute(@"create function[fn_RowVerDisabled](@tableName varchar(255))
	returns int
as
begin

	-- caller put[NoTrack] into connect string
	if charindex(lower('[NoTrack]'), lower(app_name())) > 0  return 1

	-- newer way to turn this off
	if object_id('tempdb..#norv_' + @tableName) is not null return 1

	-- tracking not disabled
	return 0
end");
        }

        private void Step07_RvMaster_Next(IDatabase db)
        {
            db.Execute(@"create procedure RvMaster_Next(@tableName varchar(255)) as begin
declare @next bigint

update RvMaster SET @next = RowVer = (RowVer + 1) where TableName = @tableName;
if @next is null begin
    insert into RvMaster(TableName, RowVer) values(@tableName, 1)

    set @next = 1
end
return @next
end");
        }

        /// <summary>
        /// Handles two cases. First, when ReleasedTime goes from null to a value, every
        /// ProductBatchStore row of that batch is stamped under one new ProductBatchStore version,
        /// so the whole batch flows to each store. Second, for batches released both before and
        /// after the update, a SHA1 over the listed columns is compared. Only differing batches get
        /// a new ProductBatchHeader version, so a batch being released is not also stamped as a
        /// header change. Each column is wrapped in isnull(..., 0x) because one null would make the
        /// concatenation and its hash null. The &lt;&gt; test would then never be true and the
        /// change would be lost.
        /// </summary>
        private void Step08_ProductBatchHeaderTriggers(IDatabase db)
        {
            db.Execute(@"create trigger rvuProductBatchHeader on ProductBatchHeader after update as

if dbo.fn_RowVerDisabled('ProductBatchHeader') = 1 return
set nocount on

	-- if ReleasedTime is changing from NULl to NOT NULL
	-- make changes to RvProductBatchStore to send entire batch 
	declare @released table (
		BatchId int not null,
		StoreId int not null,
		Description varchar(255) not null
	)
	insert into @released select
		i.BatchId
		,pbs.StoreId
		,i.Description
	from
		inserted i
	inner join ProductBatchStore pbs on
		pbs.BatchId = i.BatchId
	inner join deleted d on
		d.BatchId = i.BatchId
	where
		i.ReleasedTime is not null 
		and d.ReleasedTime is null

	-- avoid unnecessary increments to RvMaster
	if exists(select 1 from @released) begin
		declare @rvPbs bigint
		exec @rvPbs = RvMaster_Next 'ProductBatchStore'

		merge
			RvProductBatchStore as rv
		using 
			@released r
		on
			-- all PK cols here...
			rv.BatchId = r.BatchId
			and rv.StoreId = r.StoreId
		when matched then update set
			RowVer = @rvPbs
			,DelFlg = 0
			,ChgTmsp = sysdatetimeoffset()
		when not matched then 
			insert (BatchId, StoreId, RowVer, DelFlg, Description, ChgTmsp)
			values (r.BatchId, r.StoreId, @rvPbs, 0, r.Description, sysdatetimeoffset());
	end

	-- find changes (inner join to deleted to ignore inserts)
	-- ok to ignore inserts to price batches because they will
	-- be followed by inserts to ProductBatchStore which are 
	-- change-tracked separately per affected store
	declare @diff table (
		BatchId int not null,
		Description varchar(255) not null
	)
	insert into @diff select
		i.BatchId
		,i.Description
	from
		inserted i
	inner join deleted d on
		d.BatchId = i.BatchId
	where
		(i.ReleasedTime is not null and d.ReleasedTime is not null)
		and HASHBYTES('SHA1',
			isnull(cast(i.StoreId as binary(4)), 0x)
			+ isnull(cast(i.ProductBatchTypeId as binary(4)), 0x)
			+ isnull(cast(i.StartDate as binary(4)), 0x)
			+ isnull(cast(i.EndDate as binary(4)), 0x)
			+ isnull(cast(i.Sent as binary(1)), 0x)
			+ isnull(cast(i.DateSent as binary(4)), 0x)
			+ isnull(cast(i.ShowInProcessItemUpdates as binary(1)), 0x)
			+ isnull(cast(i.IsReadOnly as binary(1)), 0x)
			+ isnull(cast(i.DateSentToRCP as binary(4)), 0x)
			+ isnull(cast(i.ReleasedTime as binary(8)), 0x)
			+ isnull(cast(i.CreateTime as binary(8)), 0x)
			-- ignore this b/c just clicking save in the UI
			-- updates this field and causes the change to flow
			-- unnecessarily
			-- + isnull(cast(i.LastChangeTime as binary(8)), 0x)
			+ isnull(cast(i.AutoApplyOnTime as binary(8)), 0x)
			+ isnull(cast(i.AutoApplyOnSentTime as binary(8)), 0x)
			+ isnull(cast(i.AutoApplyOffTime as binary(8)), 0x)
			+ isnull(cast(i.AutoApplyOffSentTime as binary(8)), 0x)
			+ isnull(cast(i.HqNotes as varbinary(max)), 0x)
			+ isnull(cast(i.StoreNotes as varbinary(max)), 0x)
		)
		<>
		HASHBYTES('SHA1',
			isnull(cast(d.StoreId as binary(4)), 0x)
			+ isnull(cast(d.ProductBatchTypeId as binary(4)), 0x)
			+ isnull(cast(d.StartDate as binary(4)), 0x)
			+ isnull(cast(d.EndDate as binary(4)), 0x)
			+ isnull(cast(d.Sent as binary(1)), 0x)
			+ isnull(cast(d.DateSent as binary(4)), 0x)
			+ isnull(cast(d.ShowInProcessItemUpdates as binary(1)), 0x)
			+ isnull(cast(d.IsReadOnly as binary(1)), 0x)
			+ isnull(cast(d.DateSentToRCP as binary(4)), 0x)
			+ isnull(cast(d.ReleasedTime as binary(8)), 0x)
			+ isnull(cast(d.CreateTime as binary(8)), 0x)
			-- + isnull(cast(d.LastChangeTime as binary(8)), 0x)
			+ isnull(cast(d.AutoApplyOnTime as binary(8)), 0x)
			+ isnull(cast(d.AutoApplyOnSentTime as binary(8)), 0x)
			+ isnull(cast(d.AutoApplyOffTime as binary(8)), 0x)
			+ isnull(cast(d.AutoApplyOffSentTime as binary(8)), 0x)
			+ isnull(cast(d.HqNotes as varbinary(max)), 0x)
			+ isnull(cast(d.StoreNotes as varbinary(max)), 0x)
		)

	-- track changes if there were any, avoid unnecessary calls to RvMaster_Next
	if exists(select 1 from @diff) begin
		declare @rv bigint
		exec @rv = RvMaster_Next 'ProductBatchHeader'

		merge
			RvProductBatchHeader as r
		using 
			@diff d
		on
			r.BatchId = d.BatchId
		when matched then update set
			RowVer = @rv
			,DelFlg = 0
			,ChgTmsp = sysdatetimeoffset()
		when not matched then 
			insert (BatchId, RowVer, DelFlg, ChgTmsp, Description)
			values (BatchId, @rv, 0, sysdatetimeoffset(), Description);
	end
set nocount off
");

            // The tc_ triggers are removed only after the new trigger exists.
            db.Execute("drop trigger tc_ProductBatchHeader_Delete");
            db.Execute("drop trigger tc_ProductBatchHeader_Insert");
            db.Execute("drop trigger tc_ProductBatchHeader_Update");

        }

        /// <summary>
        /// The insert trigger stamps only store rows whose batch is already released. Stores added
        /// to an unreleased batch are covered later by the header trigger at release. The delete
        /// trigger sets DelFlg 1, inserting a marker row when none exists. Both triggers take a new
        /// ProductBatchStore version on every firing, even when no row joins a released batch.
        /// </summary>
        private void Step09_ProductBatchStoreTriggers(IDatabase db)
        {
            db.Execute(@"create trigger rviProductBatchStore on ProductBatchStore after insert as 

if dbo.fn_RowVerDisabled('ProductBatchStore') = 1 return
set nocount on

	declare @rv bigint
		exec @rv = RvMaster_Next 'ProductBatchStore'

		merge
			RvProductBatchStore as r
		using 
			inserted i
		inner join ProductBatchHeader pbh on
			pbh.BatchId = i.BatchId
			and pbh.ReleasedTime is not null
		on
			-- all PK cols here...
			r.BatchId = i.BatchId
			and r.StoreId = i.StoreId
		when matched then update set
			RowVer = @rv
			,DelFlg = 0
			,ChgTmsp = sysdatetimeoffset()
		when not matched then 
			insert (BatchId, StoreId, RowVer, DelFlg, Description, ChgTmsp)
			values (i.BatchId, i.StoreId, @rv, 0, pbh.Description, sysdatetimeoffset());

set nocount off ");

            db.Execute(@"create trigger rvdProductBatchStore on ProductBatchStore after delete as 

if dbo.fn_RowVerDisabled('ProductBatchStore') = 1 return
set nocount on

	declare @rv bigint
		exec @rv = RvMaster_Next 'ProductBatchStore'

		merge
			RvProductBatchStore as r
		using 
			deleted d
		inner join ProductBatchHeader pbh on
			pbh.BatchId = d.BatchId
			and pbh.ReleasedTime is not null
		on
			-- all PK cols here...
			r.BatchId = d.BatchId
			and r.StoreId = d.StoreId
		when matched then update set
			RowVer = @rv
			,DelFlg = 1
			,ChgTmsp = sysdatetimeoffset()
		when not matched then 
			insert (BatchId, StoreId, RowVer, DelFlg, Description, ChgTmsp)
			values (d.BatchId, d.StoreId, @rv, 1, pbh.Description, sysdatetimeoffset());

set nocount off");
        }

        /// <summary>
        /// The left join to deleted treats rows with no old image as changes, so inserts are always
        /// stamped. Updates are stamped only when the hash of the price fields differs. Rows of
        /// unreleased batches are filtered out by the inner join to ProductBatchHeader. All rows
        /// changed by one statement share one ProductBatchDetail version.
        /// </summary>
        private void Step10_ProductBatchDetailTriggers(IDatabase db)
        {
            // do not send changes for any batch detail unless the header is released
            db.Execute(@"create trigger rviuProductBatchDetail on ProductBatchDetail after insert,update as

if dbo.fn_RowVerDisabled('ProductBatchDetail') = 1 return
set nocount on

	-- find changes (inner join to deleted to ignore inserts)
	-- ok to ignore inserts to price batches because they will
	-- be followed by inserts to ProductBatchStore which are 
	-- change-tracked separately per affected store
	declare @diff table (
		BatchId int not null,
		Upc char(13) not null
	)
	insert into @diff select
		i.BatchId
		,i.Upc
	from
		inserted i
	inner join ProductBatchHeader pbh on
		pbh.BatchId = i.BatchId
		and pbh.ReleasedTime is not null
	left outer join deleted d on
		d.BatchId = i.BatchId
		and d.Upc = i.Upc
	where
		(d.BatchId is null and d.Upc is null)
		or
		(
			HASHBYTES('SHA1',
				isnull(cast(i.BatchPriceMethod as binary(1)), 0x)
				+ isnull(cast(i.BatchDealQty as binary(2)), 0x)
				+ isnull(cast(i.BatchSpecialPrice as binary(4)), 0x)
				+ isnull(cast(i.BatchDealPrice as binary(4)), 0x)
				+ isnull(cast(i.BatchMultiPriceGroup as binary(2)), 0x)
				+ isnull(cast(i.Advertised as binary(1)), 0x)
				+ isnull(cast(i.CouponUPC as binary(13)), 0x)
				+ isnull(cast(i.PromoCode as binary(4)), 0x)
				+ isnull(cast(i.ForcePosValid as binary(4)), 0x)
				-- + isnull(cast(i.HasStarted as binary(1)), 0x)
				-- + isnull(cast(i.HasEnded as binary(1)), 0x)
				-- + isnull(cast(i.LabelBatchId as binary(1)), 0x)
			) <>
			HASHBYTES('SHA1',
				isnull(cast(d.BatchPriceMethod as binary(1)), 0x)
				+ isnull(cast(d.BatchDealQty as binary(2)), 0x)
				+ isnull(cast(d.BatchSpecialPrice as binary(4)), 0x)
				+ isnull(cast(d.BatchDealPrice as binary(4)), 0x)
				+ isnull(cast(d.BatchMultiPriceGroup as binary(2)), 0x)
				+ isnull(cast(d.Advertised as binary(1)), 0x)
				+ isnull(cast(d.CouponUPC as binary(13)), 0x)
				+ isnull(cast(d.PromoCode as binary(4)), 0x)
				+ isnull(cast(d.ForcePosValid as binary(4)), 0x)
				-- + isnull(cast(d.HasStarted as binary(1)), 0x)
				-- + isnull(cast(d.HasEnded as binary(1)), 0x)
				-- + isnull(cast(d.LabelBatchId as binary(1)), 0x)
			)
		)

	-- track changes if there were any, avoid unnecessary calls to RvMaster_Next
	if exists(select 1 from @diff) begin
		declare @rv bigint
		exec @rv = RvMaster_Next 'ProductBatchDetail'

		merge
			RvProductBatchDetail as r
		using 
			@diff d
		on
			r.BatchId = d.BatchId
			and r.Upc = d.Upc
		when matched then update set
			RowVer = @rv
			,DelFlg = 0
			,ChgTmsp = sysdatetimeoffset()
		when not matched then 
			insert (BatchId, Upc, RowVer, DelFlg, ChgTmsp)
			values (BatchId, Upc, @rv, 0, sysdatetimeoffset());
	end
set nocount off");

            // Deletes from released batches are recorded with DelFlg 1 so a consumer can remove
            // the UPC from the batch. A new version is taken on each firing.
            db.Execute(@"create trigger rvdProductBatchDetail on ProductBatchDetail after delete as 

if dbo.fn_RowVerDisabled('ProductBatchDetail') = 1 return
set nocount on

	declare @rv bigint
		exec @rv = RvMaster_Next 'ProductBatchDetail'

		merge
			RvProductBatchDetail as r
		using 
			deleted d
		inner join ProductBatchHeader pbh on
			pbh.BatchId = d.BatchId
			and pbh.ReleasedTime is not null
		on
			-- all PK cols here ---
			r.BatchId = d.BatchId
			and r.Upc = d.Upc
		when matched then update set
			RowVer = @rv
			,DelFlg = 1
			,ChgTmsp = sysdatetimeoffset()
		when not matched then 
			insert (BatchId, Upc, RowVer, DelFlg, ChgTmsp)
			values (d.BatchId, Upc, @rv, 1, sysdatetimeoffset());

set nocount off");

            // Dropped after both replacement triggers exist.
            db.Execute("drop trigger tc_ProductBatchDetail_Insert");
            db.Execute("drop trigger tc_ProductBatchDetail_Update");
            db.Execute("drop trigger tc_ProductBatchDetail_Delete");
        }

        /// <summary>
        /// TrackChanges_ProductBatchHeader is dropped after the header triggers have been replaced
        /// in Step08.
        /// </summary>
        private void Step11_Delete_TrackChanges_ProductBatchHeader(IDatabase db)
        {
            db.Execute("drop procedure TrackChanges_ProductBatchHeader");
        }

        /// <summary>
        /// Step01's procedure body has no branch for these tables.
        /// </summary>
        private void Step12_Drop_Old_Tables(IDatabase db)
        {
            db.Execute("drop table changes_productbatchheader");
            db.Execute("drop table changes_productbatchheader_process");
        }

        /// <summary>
        /// RowVer here is declared int, while the Rv tables use bigint.
        /// </summary>
        private void Step13_ChainExport(IDatabase db)
        {
            db.Execute(@"create table ChainExport (
	ExportType varchar(255) not null,
	StoreId int not null,
	RowVer int not null,
	ExpTmsp datetimeoffset not null,
	constraint PK_ChainExport primary key (ExportType,StoreId)
)");
        }

    }
}
