/*
 * Replaces hproc_insertproductbatchheader so that, when the hostfeed_StoreOwned option is 'True',
 * the new ProductBatchHeader belongs to @sendtostoreid instead of @storeid. There is no stub step,
 * so the procedure must already exist for the ALTER to succeed.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "hproc_insertproductbatchheader respect hostfeed_StoreOwned option")]
	internal class Migration237 : IMigration
	{
		public void Up(IDatabase db)
		{
			// The batch type comes from hostfeed_batchtype_fprice only when it names an existing
			// ProductBatchType, and is NULL otherwise. A NULL @enddate reads the fprice
			// auto-release option and any other value reads the fsprice one; 'True' sets
			// ReleasedTime to now. The header's identity goes to @batchid, and ProductBatchStore
			// always links it to @sendtostoreid.
			db.Execute(
@"ALTER procedure hproc_insertproductbatchheader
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

DECLARE @storeOwned VARCHAR(255)
SELECT @storeOwned = ISNULL(option_value,'False') FROM s3_system_option AS sso WHERE option_name = 'hostfeed_StoreOwned'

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
	CASE 
		WHEN @storeOwned = 'True' THEN @sendtostoreid
		ELSE @storeid
	END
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

INSERT productbatchstore
	(BatchId, StoreId)
VALUES
	(@batchid, @sendtostoreid)");
		}
	}
}
