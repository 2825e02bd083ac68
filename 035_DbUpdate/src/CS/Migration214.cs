/*
 * Redefines the PriceBatch_Recover stored procedure, which rebuilds a deleted price batch from the
 * header, store and detail rows saved under one session id, and then logs the recovery. Detail
 * rows are inner-joined to Product, so a deleted item whose UPC is no longer in Product is left
 * out of the recovered batch without any error.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "PriceBatch_Recover: inner join on Product to only include detail items valid on-file")]
    internal class Migration214 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The header insert must run first, because SCOPE_IDENTITY then supplies @newBatchId
            // for the store, detail and log rows. Sent, release and change fields are cleared, and
            // detail rows restart with HasStarted and HasEnded at 0. A description of ' Spring
            // Sale ' becomes 'Spring Sale (RECOVERED)', and a NULL one becomes ' (RECOVERED)'.
            string sql = @"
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
            db.Execute(sql);
        }
    }
}
