/*
 * Redefines PriceBatch_Recover, which rebuilds one deleted price batch from the Deleted* tables by
 * @sessionId. It copies the header, takes the new id from SCOPE_IDENTITY, and uses that id to copy
 * stores and details. It then logs the deleted batch id and returns the new id, both as output and
 * as the return value.
 */
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "PriceBatch_Recover: inner join on Product to only include detail items valid on-file")]
	class Migration297 : IMigration
	{
		public void Up(IDatabase db)
		{
			// A recovered header gets its description trimmed and ' (RECOVERED)' appended, so
			// 'Weekly Ad ' becomes 'Weekly Ad (RECOVERED)'. Its sent, released and last-change
			// fields are reset to NULL. Detail rows are inner joined to Product, so items no
			// longer on file are dropped, and the store and detail inserts rely on the tables'
			// column order.
			var alter = @"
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
			db.Execute(alter);
		}
	}
}
