/*
 * Alters five existing stored procedures so that each one inserts a batch header row and returns
 * the new identity through its output parameter using SCOPE_IDENTITY. SCOPE_IDENTITY reads only
 * identities generated in the procedure's own scope. Up runs the five steps in a fixed order, each
 * as a single Execute call, and the steps share no state. Two of the procedures also derive the
 * batch type, release time and read-only flag from s3_system_option rows.
 */
using MigSharp;

namespace DbUpdate.SS {
    [MigrationExport(ModuleName = "SS", Tag = "Hostproc scope_identity fixes")]
    internal class Migration343 : IMigration {
        public void Up(IDatabase db) {
			this.Step01_hproc_InsertCostBatchHeader(db);
			this.Step02_hproc_InsertAllowBatchHeader(db);
			this.Step03_hproc_InsertFSPriceHeader(db);
			this.Step04_hproc_InsertMSRPBatchHeader(db);
			this.Step05_hproc_InsertProductBatchHeader(db);
		}

        private void Step01_hproc_InsertCostBatchHeader(IDatabase db) {
			db.Execute(@"alter procedure hproc_InsertCostBatchHeader
	@storeId smallint
	,@supplierId varchar(15)
	,@description varchar(50)
	,@startDate smalldatetime
	,@batchId int output
as

insert into costbatchheader (
	StoreId
	,SupplierId
	,Description
	,StartDate
) values (
	@storeId
	,@supplierId
	,@Description
	,@startDate
)

set @batchId = SCOPE_IDENTITY()
");
		}

		/// <summary>
		/// Follows the same pattern for AllowanceBatchHeader and also stores the host flag and key.
		/// The values map to the listed columns by position, not by name.
		/// </summary>
		private void Step02_hproc_InsertAllowBatchHeader(IDatabase db) {
			db.Execute(@"alter procedure hproc_InsertAllowBatchHeader
	@supplierid	varchar(15)
	,@storeid smallint
	,@startdate smalldatetime
	,@enddate smalldatetime
	,@description varchar(50)
	,@hostcreated bit
	,@HostKey varchar(15)
	,@batchid int output
as

insert into AllowanceBatchHeader (
	StoreId
	,Description
	,SupplierId
	,AllowanceStartDate
	,AllowanceEndDate
	,HostCreated
	,HostKey
) values (
	@storeid
	,@description
	,@supplierid
	,@startdate
	,@enddate
	,@hostcreated
	,@HostKey
)

set @batchid = scope_identity()
");
		}

		/// <summary>
		/// Takes the batch type from hostfeed_batchtype_fsprice only when that value names an
		/// existing ProductBatchType; otherwise it is NULL. ReleasedTime is GETDATE() only when
		/// hostfeed_auto_release_fsprice equals 'True', and IsReadOnly is 1 only when the readonly
		/// option equals 'True'. A missing option row leaves the variable NULL, so the test fails:
		/// with no auto-release row, ReleasedTime is NULL.
		/// </summary>
		private void Step03_hproc_InsertFSPriceHeader(IDatabase db) {
			db.Execute(@"alter procedure hproc_InsertFSPriceHeader
    @storeid SMALLINT
   ,@desc VARCHAR(50)
   ,@startdate SMALLDATETIME
   ,@enddate SMALLDATETIME
   ,@batchid INT OUTPUT
AS 

DECLARE @productBatchTypeId INT
IF EXISTS(SELECT 1 FROM s3_system_option AS sso WHERE option_name = 'hostfeed_batchtype_fsprice') BEGIN
	SELECT @productBatchTypeId = CAST(option_value AS INT) FROM s3_system_option AS sso WHERE option_name = 'hostfeed_batchtype_fsprice'
	IF NOT EXISTS(SELECT 1 FROM ProductBatchType AS pbt WHERE ProductBatchTypeId = @productBatchTypeId) BEGIN
		SET @productBatchTypeId = NULL
	END
END

DECLARE @autoRelease VARCHAR(255)
SELECT @autoRelease = ISNULL(option_value,'') FROM s3_system_option AS sso WHERE option_name = 'hostfeed_auto_release_fsprice'

DECLARE @readOnly VARCHAR(255)
SELECT @readOnly = ISNULL(option_value,'') FROM s3_system_option AS sso WHERE option_name = 'hostfeed_fsprice_fprice_readonly'

insert into ProductBatchHeader (
	STOREID
	,DESCRIPTION
	,STARTDATE
	,ENDDATE
	,ProductBatchTypeId
	,ReleasedTime
	,IsReadOnly
	,CreateTime
) values (
	@STOREID
	,@DESC
	,@STARTDATE
	,@ENDDATE
	,@productBatchTypeId
	,CASE
		WHEN @autoRelease = 'True' THEN GETDATE()
		ELSE NULL
	END
	,CASE
		WHEN @readOnly = 'True' THEN 1
		ELSE 0
	END
	,GETDATE()
)                                                                                                                                                                        

SET @batchid = SCOPE_IDENTITY()");
		}

		private void Step04_hproc_InsertMSRPBatchHeader(IDatabase db) {
			db.Execute(@"alter procedure hproc_InsertMSRPBatchHeader
	@storeid smallint,
	@SupplierId varchar(15),
	@startdate smalldatetime,
	@batchid int output
as

insert into MSRPBatchHeader (
	storeid
	,SupplierId
	,MSRPStartDate
) values (
	@storeid
	,@SupplierId
	,@startdate
)

set @batchid = SCOPE_IDENTITY()");
		}

		private void Step05_hproc_InsertProductBatchHeader(IDatabase db) {
			db.Execute(@"alter procedure hproc_InsertProductBatchHeader
    @storeid SMALLINT
   ,@desc VARCHAR(50)
   ,@startdate SMALLDATETIME
   ,@enddate SMALLDATETIME
   ,@batchid INT OUTPUT
   ,@sendtostoreid SMALLINT
   ,@batchType INT = NULL
AS 

DECLARE @productBatchTypeId INT
IF EXISTS(SELECT 1 FROM s3_system_option AS sso WHERE option_name = 'hostfeed_batchtype_fprice') BEGIN
	SELECT @productBatchTypeId = CAST(option_value AS INT) FROM s3_system_option AS sso WHERE option_name = 'hostfeed_batchtype_fprice'
	IF NOT EXISTS(SELECT 1 FROM ProductBatchType AS pbt WHERE ProductBatchTypeId = @productBatchTypeId) BEGIN
		SET @productBatchTypeId = NULL
	END
END

DECLARE @autoRelease VARCHAR(255)
IF @endDate IS NULL BEGIN
	SELECT @autoRelease = ISNULL(option_value,'') FROM s3_system_option AS sso WHERE option_name = 'hostfeed_auto_release_fprice'
END ELSE BEGIN
	SELECT @autoRelease = ISNULL(option_value,'') FROM s3_system_option AS sso WHERE option_name = 'hostfeed_auto_release_fsprice'
END

DECLARE @readOnly VARCHAR(255)
SELECT @readOnly = ISNULL(option_value,'') FROM s3_system_option AS sso WHERE option_name = 'hostfeed_fsprice_fprice_readonly'

INSERT INTO ProductBatchHeader (
	StoreId
	,[Description]
	,StartDate
	,EndDate
	,ProductBatchTypeId
	,ReleasedTime
	,IsReadOnly
	,CreateTime
) VALUES (
	@storeid
	,@desc
	,@startdate
	,@enddate
	,@productBatchTypeId
	,CASE
		WHEN @autoRelease = 'True' THEN GETDATE()
		ELSE NULL
	END
	,CASE
		WHEN @readOnly = 'True' THEN 1
		ELSE 0
	END
	,GETDATE()
)

set @batchid = SCOPE_IDENTITY()

INSERT  productbatchstore
        (BatchId, StoreId)
VALUES
        (@batchid, @sendtostoreid)");
		}
	}
}
