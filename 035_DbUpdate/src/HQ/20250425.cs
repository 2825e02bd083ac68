/*
 * Rewrites the product batch header insert procedure so the stored StoreId can follow the
 * hostfeed_StoreOwned option, and declares a row shape for batch log entries. Up sends one ALTER
 * PROCEDURE batch. The procedure reads its settings from s3_system_option, inserts the header and
 * takes the new id from @@identity. It then writes the store link and a 'Batch Created' log row
 * under that id.
 */
using MigSharp;
using System;

namespace DbUpdate.HQ {
    /// <summary>
    /// Properties line up with the ProductBatchLog columns the procedure fills, plus a RowId.
    /// </summary>
    internal class ProductBatchLog {
        public int RowId { get; set; }
        public int BatchId { get; set; }
        public DateTime LogTime { get; set; }
        /// <summary>
        /// ToUniversalTime treats an Unspecified or Local LogTime as local time and shifts it by
        /// the machine's offset; a value already of Utc kind comes back unchanged.
        /// </summary>
        public DateTime LogTimeUtc { get { return LogTime.ToUniversalTime(); } }
        public string UserName { get; set; }
        public string Source { get; set; }
        public string Message { get; set; }
    }

    [MigrationExport(ModuleName = "HQ", Tag = "hproc_insertproductbatchheader: observe setting for hostfeed_StoreOwned")]
    internal class Migration163 : IMigration {
        public void Up(IDatabase db) {
            // If no hostfeed_StoreOwned row exists, SELECT assigns nothing, so @storeOwned stays
            // NULL and the header takes @storeid; only the exact text 'True' selects
            // @sendtostoreid. A configured batch type id with no ProductBatchType row is reset to
            // NULL. A NULL @enddate picks the fprice auto-release option, otherwise the fsprice
            // one.
            var sql = @"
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

DECLARE @storeOwned VARCHAR(255)
SELECT @storeOwned = ISNULL(option_value,'False') FROM s3_system_option AS sso WHERE option_name = 'hostfeed_StoreOwned'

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
            db.Execute(sql);
        }
    }
}
