/*
 * Redefines two host procedures that create a product batch header, so that the new row's
 * CreateTime is set to GETDATE(). Each returns the new id through @batchid and logs 'Batch
 * Created' under HOSTPROC. The header's batch type, released time and read-only flag come from
 * s3_system_option rows. The product batch header procedure also links the batch to @sendtostoreid
 * in productbatchstore, and the fsprice procedure does not.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "hostproc sprocs to insert value into CreateTime in FPrice and FSPrice batches")]
    class Migration143 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The batch type stays NULL when its option is missing or names an id not found in
            // ProductBatchType. A NULL @enddate selects the fprice auto-release option, and any
            // end date selects the fsprice one. ReleasedTime and IsReadOnly are set only when the
            // option value is 'True'. A missing option leaves the variable NULL, which falls to
            // ELSE and gives NULL and 0.
            string sql = @"
ALTER    PROCEDURE [dbo].[hproc_insertproductbatchheader]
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

INSERT INTO ProductBatchHeader
        (
         StoreId
        ,[Description]
        ,StartDate
        ,EndDate
		,ProductBatchTypeId
		,ReleasedTime
		,IsReadOnly
		,CreateTime
        )
VALUES
        (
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
SELECT
    @batchid = @@identity

INSERT  productbatchstore
        (BatchId, StoreId)
VALUES
        (@batchid, @sendtostoreid)

INSERT INTO ProductBatchLog
           (BatchId
           ,LogTime
           ,UserName
           ,Source
           ,Message)
     VALUES
           (@batchId
           ,GETDATE()
           ,'HOSTPROC'
           ,'HOSTPROC'
           ,'Batch Created')";
            // Each ALTER PROCEDURE must start its own batch, so the two are sent in separate
            // Execute calls.
            db.Execute(sql);
            // This is the same header insert as above, except that it reads the fsprice
            // auto-release option whatever @enddate holds.
            sql = @"
ALTER    PROCEDURE [dbo].[hproc_insertfspriceheader]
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


INSERT  PRODUCTBATCHHEADER
        (
         STOREID
        ,DESCRIPTION
        ,STARTDATE
        ,ENDDATE
		,ProductBatchTypeId
		,ReleasedTime
		,IsReadOnly
		,CreateTime
        )
VALUES
        (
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

SELECT
    @batchid = @@identity

INSERT INTO ProductBatchLog
           (BatchId
           ,LogTime
           ,UserName
           ,Source
           ,Message)
     VALUES
           (@batchId
           ,GETDATE()
           ,'HOSTPROC'
           ,'HOSTPROC'
           ,'Batch Created')";
            db.Execute(sql);
        }
    }
}
