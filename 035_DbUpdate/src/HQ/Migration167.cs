/*
 * A migration that redefines the PriceBatch_Recover stored procedure. The procedure copies a
 * deleted batch's header, store links and detail rows for one session back into the live tables
 * under a new batch id, and then writes a recovery log entry. Detail rows are inner-joined to
 * Product, so only UPCs found in Product are restored.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(Tag = "PriceBatch_Recover: inner join on Product to only include detail items valid on-file", ModuleName = "HQ")]
    class Migration167 : IMigration
    {
        /// <summary>
        /// ALTER PROCEDURE needs PriceBatch_Recover to exist already, and this migration replaces
        /// its whole body.
        /// </summary>
        public void Up(IDatabase db)
        {
            // @newBatchId comes from SCOPE_IDENTITY right after the header insert, and the store,
            // detail and log inserts all key on it. The detail and store inserts give no column
            // list, so their SELECT order must match the table's column order.
            const string SQL = @"
ALTER PROCEDURE [dbo].[PriceBatch_Recover]
	@sessionId UNIQUEIDENTIFIER,
	@recoverUser VARCHAR(50),
	@recoverSource VARCHAR(255),
	@newBatchId INT OUTPUT
AS

DECLARE @now DATETIME
SET @now = GETDATE()

INSERT INTO ProductBatchHeader (
	StoreId
	,ProductBatchTypeId
	,StartDate
	,EndDate
	,Description
	,Sent
	,DateSent
	,ShowInProcessItemUpdates
	,IsReadOnly
	,DateSentToRCP
	,ReleasedTime
	,CreateTime
	,LastChangeTime
	,AutoApplyOnTime
	,AutoApplyOnSentTime
	,AutoApplyOffTime
	,AutoApplyOffSentTime
	,HqNotes
	,StoreNotes
) SELECT
	StoreId
	,ProductBatchTypeId
	,StartDate
	,EndDate
	,RTRIM(LTRIM(ISNULL(Description, ''))) + ' (RECOVERED)'
	,NULL -- Sent
	,NULL -- DateSent
	,NULL -- ShowInProcessItemUpdates
	,IsReadOnly
	,NULL -- DateSentToRCP
	,NULL -- ReleasedTime
	,CreateTime
	,NULL -- LastChangeTime
	,AutoApplyOnTime
	,AutoApplyOnSentTime
	,AutoApplyOffTime
	,AutoApplyOffSentTime
	,HqNotes
	,StoreNotes
FROM
	DeletedProductBatchHeader dh
WHERE
	dh.SessionId = @sessionId

SET @newBatchId = SCOPE_IDENTITY()

INSERT INTO ProductBatchStore SELECT
	@newBatchId
	,ds.StoreId
FROM
	DeletedProductBatchStore ds
WHERE
	ds.SessionId = @sessionId

INSERT INTO ProductBatchDetail SELECT
	dd.UPC
	,@newBatchId
	,dd.BatchPriceMethod
	,dd.BatchDealQty
	,dd.BatchSpecialPrice
	,dd.BatchDealPrice
	,dd.BatchMultiPriceGroup
	,dd.Advertised
	,dd.CouponUPC
	,dd.PromoCode
	,dd.ForcePosValid
	,0 -- HasStarted
	,0 -- HasEnded
	,NULL -- LabelBatchId
FROM
	DeletedProductBatchDetail dd
INNER JOIN Product p ON
	p.Upc = dd.UPC
WHERE
	dd.SessionId = @sessionId	
	
DECLARE @deletedBatchId INT
DEClARE @deletedBatchDescription VARCHAR(255)
SELECT
	@deletedBatchId = BatchId
	,@deletedBatchDescription = Description
FROM
	DeletedProductBatchHeader dh 
WHERE
	dh.SessionId = @sessionId
INSERT INTO ProductBatchLog (
	BatchId
	,LogTime
	,UserName
	,Source
	,Message
) SELECT 
	@newBatchId
	,@now
	,@recoverUser
	,@recoverSource,
	'RECOVERED FROM DELETED BATCH #' + CAST(@deletedBatchId AS VARCHAR) + ': ' + ISNULL(@deletedBatchDescription, '')
	
RETURN @newBatchId";

            // ALTER PROCEDURE must be the first statement in its batch, so the SQL is sent whole
            // in one Execute call.
            db.Execute(SQL);
        }
    }
}
