/*
 * Redefines two host-feed stored procedures that create price batch headers so that each new
 * header gets CreateTime set to the insert time. Both procedures read batch type, auto-release and
 * read-only settings from s3_system_option. They then insert the header, capture its new identity
 * into @batchid and write a 'Batch Created' log row. Only hproc_insertproductbatchheader also
 * links the batch to @sendtostoreid in productbatchstore.
 */
using MigSharp;
using Dapper;
using CydeRex.Core;

namespace DbUpdate.CS
{
     [MigrationExport(ModuleName = "CS", Tag = "hostproc sprocs to insert value into CreateTime in FPrice and FSPrice batches")]
     class Migration181  : IMigration
     {

         public void Up(IDatabase db)
         {
             // A configured batch type id becomes NULL when no ProductBatchType row has that id.
             // Auto-release uses the fprice option when the end date is NULL and the fsprice
             // option otherwise. If an option row is missing, its variable stays NULL, so the =
             // 'True' test is not true and the header gets ReleasedTime NULL and IsReadOnly 0.
             // Only the exact text 'True' turns a setting on.
             string hProcInsertProductBatchHeader = @"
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

             // Follows the same steps as the product batch header procedure, but it always reads
             // the fsprice batch type and auto-release options and inserts no productbatchstore
             // row.
             string hProcInsertFSPriceHeader = @"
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

             // Each ALTER runs as its own batch. Both procedures must already exist, or SQL Server
             // rejects the ALTER.
             db.Execute(hProcInsertProductBatchHeader);
             db.Execute(hProcInsertFSPriceHeader);
         }
     }
}
