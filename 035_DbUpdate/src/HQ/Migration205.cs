/*
 * Redefines five existing batch-header insert procedures so that each returns the new row's
 * identity through its output parameter, using SCOPE_IDENTITY. That function reads only the
 * identity created in the procedure's own scope. Up runs the steps in a fixed order, but each step
 * is a separate ALTER, and none relies on another. Each ALTER fails if its procedure does not
 * already exist.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport( ModuleName = "HQ", Tag = "Hostproc scope_identity fixes" )]
	internal class Migration205 : IMigration
	{
		public void Up( IDatabase db )
		{
			Step01_hproc_InsertCostBatchHeader( db );
			Step02_hproc_InsertAllowBatchHeader( db );
			Step03_hproc_InsertFSPriceHeader( db );
			Step04_hproc_InsertMSRPBatchHeader( db );
			Step05_hproc_InsertProductBatchHeader( db );
		}

		void Step01_hproc_InsertCostBatchHeader( IDatabase db )
		{
			// Inserts a cost batch header from the four inputs and returns its id in @batchId.
			db.Execute( @"alter procedure hproc_InsertCostBatchHeader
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
" );
		}

		void Step02_hproc_InsertAllowBatchHeader( IDatabase db )
		{
			// HostCreated and HostKey are passed straight through to the allowance header. The id
			// comes back through scope_identity, just as in the other steps.
			db.Execute( @"alter procedure hproc_InsertAllowBatchHeader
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
" );
		}

		void Step03_hproc_InsertFSPriceHeader( IDatabase db )
		{

			// The batch type comes from the hostfeed_batchtype_fsprice option only if that value
			// matches a ProductBatchType row. If the option is missing or matches no row, NULL is
			// stored, and a non-numeric option value makes the CAST raise an error. Auto-release
			// and read-only apply only when their option value equals 'True'. A missing option row
			// leaves the variable NULL, so the CASE gives a NULL ReleasedTime and an IsReadOnly of
			// 0.
			db.Execute( @"alter procedure hproc_InsertFSPriceHeader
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

SET @batchid = SCOPE_IDENTITY()" );
		}
		void Step04_hproc_InsertMSRPBatchHeader( IDatabase db )
		{
			// Follows the same pattern for MSRP batches: three inputs are inserted, and the new
			// identity is returned in @batchid.
			db.Execute( @"alter procedure hproc_InsertMSRPBatchHeader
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

set @batchid = SCOPE_IDENTITY()" );
		}
		void Step05_hproc_InsertProductBatchHeader( IDatabase db )
		{
			// Works like the FS price procedure, but it reads the hostfeed_batchtype_fprice
			// option, and its choice of auto-release option depends on @enddate. A NULL end date
			// reads hostfeed_auto_release_fprice, while any other end date reads
			// hostfeed_auto_release_fsprice. For example, with @enddate NULL and the fprice option
			// set to 'True', ReleasedTime is stamped with GETDATE(). @batchid must be set before
			// the final insert, which uses it to link the new batch to @sendtostoreid in
			// productbatchstore.
			db.Execute( @"alter procedure hproc_InsertProductBatchHeader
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
        (@batchid, @sendtostoreid)" );
		}
	}
}
