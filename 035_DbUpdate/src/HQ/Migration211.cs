/*--------------------------------------------------------------------------
 * DESCRIPTION:
 *	1) Replaces price batch change tracking on HQ with explicit RowVer/ChgTmsp
 *     columns in the relevant tables.
 *	2) Adds change tracking on ProductBatchHeader import so CS will 
 *     honor changes to release times and edits after release
 *	3) Adds a table on HQ to track chains sent to CS
--------------------------------------------------------------------------*/

using MigSharp;

namespace DbUpdate.HQ {

	/// <summary>
	/// Moves the HQ price batch export from the old tc_ triggers and TrackChanges_PriceBatch to
	/// explicit row-version tracking, and also changes the procedure that stages the other change
	/// tables. RvMaster keeps one counter per tracked table name. RvMaster_Next advances that
	/// counter. Triggers on ProductBatchHeader, ProductBatchStore and ProductBatchDetail stamp the
	/// current counter value into the matching Rv* table, with a DelFlg and a ChgTmsp, for released
	/// batches. fn_RowVerDisabled lets a session switch that stamping off. The steps run in a fixed
	/// order so that every table, function and procedure exists before the triggers that use it are
	/// created.
	/// </summary>
	[MigrationExport(ModuleName = "HQ", Tag = "HQ to CS PriceBatch export")]
	internal class Migration211 : IMigration {

		/// <summary>
		/// Each step runs its SQL as soon as it is called, so this order is the deployment order.
		/// The Rv tables, fn_RowVerDisabled and RvMaster_Next come first. Each table's old tc_
		/// triggers are dropped only after its new triggers are created, and
		/// TrackChanges_PriceBatch is dropped after all the triggers.
		/// </summary>
		public void Up(IDatabase db) 
        {
			// Not part of the row-version work: this only redefines the staging procedure for the
			// remaining changes_* tables.
			Step01_HqExport_MoveChangesToProcessingTables(db);
			Step02_RvMaster(db);
			Step03_RvProductBatchHeader(db);
			Step04_RvProductBatchStore(db);
			Step05_RvProductBatchDetail(db);
			Step06_fn_RowVerDisabled(db);
			Step07_RvMaster_Next(db);
			Step08_ProductBatchHeaderTriggers(db);
			Step09_ProductBatchStoreTriggers(db);
			Step10_ProductBatchDetailTriggers(db);
			Step11_Delete_TrackChanges_PriceBatch(db);
			Step12_ChainExport(db);
		}

		/// <summary>
		/// The procedure works in two phases inside one transaction across 16 change tables. First
		/// it sums the rows already waiting in the _process tables. Only if that sum is 0 does it
		/// count the live changes tables, and if any rows are there it copies every table into its
		/// _process twin and empties it. Finally it recounts the _process tables and returns one
		/// row, RowsToProcess. Example: _process tables empty, changes_product 3 rows, changes_tag
		/// 2: it copies them, clears them and returns 5. If _process already holds 4 rows, the
		/// changes tables stay as they are and it returns 4. INSERT ... SELECT * needs both tables
		/// to have the same columns in the same order.
		/// </summary>
		private void Step01_HqExport_MoveChangesToProcessingTables(IDatabase db) {
			db.Execute(@"ALTER    PROCEDURE HqExport_MoveChangesToProcessingTables 
AS

BEGIN TRANSACTION

DECLARE @rowsToProcess INT = 0
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_allowbatch_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_BatchDescriptionMaster_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_categoryclass_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_competitiveprice_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_costbatch_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_department_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_labelreportdef_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_LocationNameMaster_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_majordepartment_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_product_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_productbatchtype_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_productmarkup_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_supplier_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_supplierschedule_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_tag_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_productcostadjustment_process)

IF @rowsToProcess = 0 BEGIN
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_allowbatch)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_BatchDescriptionMaster)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_categoryclass)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_competitiveprice)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_costbatch)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_department)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_labelreportdef)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_LocationNameMaster)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_majordepartment)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_product)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_productbatchtype)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_productmarkup)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_supplier)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_supplierschedule)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_tag)
	SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_productcostadjustment)

	IF @rowsToProcess > 0 BEGIN
		INSERT INTO changes_allowbatch_process SELECT * FROM changes_allowbatch
		INSERT INTO changes_BatchDescriptionMaster_process SELECT * FROM changes_BatchDescriptionMaster
		INSERT INTO changes_categoryclass_process SELECT * FROM changes_categoryclass
		INSERT INTO changes_competitiveprice_process SELECT * FROM changes_competitiveprice
		INSERT INTO changes_costbatch_process SELECT * FROM changes_costbatch
		INSERT INTO changes_department_process SELECT * FROM changes_department
		INSERT INTO changes_labelreportdef_process SELECT * FROM changes_labelreportdef
		INSERT INTO changes_LocationNameMaster_process SELECT * FROM changes_LocationNameMaster
		INSERT INTO changes_majordepartment_process SELECT * FROM changes_majordepartment
		INSERT INTO changes_product_process SELECT * FROM changes_product
		INSERT INTO changes_productbatchtype_process SELECT * FROM changes_productbatchtype
		INSERT INTO changes_productmarkup_process SELECT * FROM changes_productmarkup
		INSERT INTO changes_supplier_process SELECT * FROM changes_supplier
		INSERT INTO changes_supplierschedule_process SELECT * FROM changes_supplierschedule
		INSERT INTO changes_tag_process SELECT * FROM changes_tag
		INSERT INTO changes_productcostadjustment_process SELECT * FROM changes_productcostadjustment
	
		-- clear changes tables
		DELETE FROM changes_allowbatch
		DELETE FROM changes_BatchDescriptionMaster
		DELETE FROM changes_categoryclass
		DELETE FROM changes_competitiveprice
		DELETE FROM changes_costbatch
		DELETE FROM changes_department
		DELETE FROM changes_labelreportdef
		DELETE FROM changes_LocationNameMaster
		DELETE FROM changes_majordepartment
		DELETE FROM changes_product
		DELETE FROM changes_productbatchtype
		DELETE FROM changes_productmarkup
		DELETE FROM changes_supplier
		DELETE FROM changes_supplierschedule
		DELETE FROM changes_tag
		DELETE FROM changes_productcostadjustment
	END
END

SET @rowsToProcess = 0
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_allowbatch_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_BatchDescriptionMaster_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_categoryclass_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_competitiveprice_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_costbatch_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_department_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_labelreportdef_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_LocationNameMaster_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_majordepartment_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_product_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_productbatchtype_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_productmarkup_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_supplier_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_supplierschedule_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_tag_process)
SELECT @rowsToProcess = @rowsToProcess + (SELECT COUNT(1) FROM changes_productcostadjustment_process)

-- give back the total # of rows to process
SELECT @rowsToProcess AS RowsToProcess
COMMIT TRANSACTION");
		}

		/// <summary>
		/// One row per tracked table name holds the last version issued for that table. The
		/// triggers use the keys 'ProductBatchHeader', 'ProductBatchStore' and
		/// 'ProductBatchDetail', and RvMaster_Next creates a key's row on first use.
		/// </summary>
		private void Step02_RvMaster(IDatabase db) {
			db.Execute(@"create table RvMaster (
	TableName varchar(255) NOT NULL,
	RowVer bigint NOT NULL
	constraint PK_RvMaster primary key (TableName)
) ");
		}

		/// <summary>
		/// One row per batch, keyed on BatchId, rewritten in place on each tracked header change.
		/// RowVer is the RvMaster 'ProductBatchHeader' value from the last change. The header
		/// trigger only ever writes DelFlg 0, and it copies Description from the header row.
		/// </summary>
		private void Step03_RvProductBatchHeader(IDatabase db) {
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
		/// One row per batch and store. DelFlg is 0 when the store was added or its batch was
		/// released, and 1 when the store row was deleted. Description is copied from
		/// ProductBatchHeader when the row is first inserted; later merges leave it unchanged.
		/// </summary>
		private void Step04_RvProductBatchStore(IDatabase db) {
			db.Execute(@"create table RvProductBatchStore (
	BatchId int not null,
	StoreId int not null,
	RowVer bigint not null,
	DelFlg int not null,
	Description varchar(255) not null,
	ChgTmsp datetimeoffset not null,
	constraint PK_RvProductBatchStore primary key (BatchId, StoreId)
)");

			// Index keyed on StoreId, then RowVer, so one store's rows can be read in version
			// order.
			db.Execute(@"create index IX_StoreIdRowVer on RvProductBatchStore(StoreId,RowVer)");
		}

		/// <summary>
		/// One row per batch and UPC, with RowVer from the 'ProductBatchDetail' counter. DelFlg is
		/// 1 after a delete and 0 after an insert or a tracked update. This table has no
		/// Description column.
		/// </summary>
		private void Step05_RvProductBatchDetail(IDatabase db) {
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
		/// Returns 1 (skip tracking) in either of two cases. The first is when the connection's
		/// application name contains [NoTrack]; both sides are lowercased, so any casing matches.
		/// The second is when the session can see a temp table named #norv_ plus the table name.
		/// Every trigger below checks this first and returns without writing anything. Example: a
		/// session that creates #norv_ProductBatchDetail silences both detail triggers, while the
		/// header and store triggers still track.
		/// </summary>
		private void Step06_fn_RowVerDisabled(IDatabase db) {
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

		private void Step07_RvMaster_Next(IDatabase db) {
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
		/// The trigger fires on updates only, so new headers are not tracked here. The first part
		/// handles a release: when ReleasedTime goes from null to a value, every ProductBatchStore
		/// row of that batch is merged into RvProductBatchStore under one new store version with
		/// DelFlg 0. The second part covers batches that were already released before and after the
		/// update. It compares SHA1 hashes of the old and new values of the listed columns, each
		/// cast to binary, with nulls treated as empty. It also cleans up the old triggers once
		/// this one exists.
		/// </summary>
		private void Step08_ProductBatchHeaderTriggers(IDatabase db) {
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

			// The old header triggers are dropped only after rvuProductBatchHeader has been
			// created.
			db.Execute("drop trigger tc_ProductBatchHeader_Delete");

			db.Execute("drop trigger tc_ProductBatchHeader_Insert");

			db.Execute("drop trigger tc_ProductBatchHeader_Update");

		}

		private void Step09_ProductBatchStoreTriggers(IDatabase db) {

			// Only stores inserted into a batch whose ReleasedTime is set get a row (DelFlg 0).
			// The inner join to ProductBatchHeader drops the others. There is no exists check, so
			// RvMaster_Next advances the 'ProductBatchStore' counter on every insert, even when no
			// row is merged.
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

			// Mirrors the insert trigger for deletes. It marks the store row DelFlg 1 under a new
			// version, or inserts it with DelFlg 1 if it was never tracked, so the removal still
			// shows up. Rows whose batch is unreleased, or whose header no longer exists, are
			// skipped by the join.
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

			db.Execute("drop trigger tc_ProductBatchStore_Delete");

			db.Execute("drop trigger tc_ProductBatchStore_Insert");
		}

		private void Step10_ProductBatchDetailTriggers(IDatabase db) {
			// The trigger covers inserts and updates on released batches only. Because deleted is
			// left-joined, a row with no matching old BatchId and Upc counts as changed: this
			// covers every insert and any update that changed the key. Other updates count only
			// when the SHA1 hash of the nine compared price and promo columns differs. The counter
			// advances only when at least one row qualifies.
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

			// Every deleted detail row of a released batch is flagged DelFlg 1 under a fresh
			// 'ProductBatchDetail' version. The counter is advanced even if the join leaves no
			// rows.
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

			// Dropped only after both replacement detail triggers exist.
			db.Execute("drop trigger tc_ProductBatchDetail_Insert");
			db.Execute("drop trigger tc_ProductBatchDetail_Update");
			db.Execute("drop trigger tc_ProductBatchDetail_Delete");
		}

		private void Step11_Delete_TrackChanges_PriceBatch(IDatabase db) {
			// Dropped last, after every trigger this migration replaces has been removed.
			db.Execute(@"drop procedure TrackChanges_PriceBatch");
		}

		private void Step12_ChainExport(IDatabase db) {
			// One row per export type and store, holding a RowVer and an export timestamp. Its
			// RowVer is int, while the Rv* tables use bigint. Nothing in this migration writes to
			// it.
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
