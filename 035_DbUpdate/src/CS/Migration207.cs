/*
 * Redefines a stored procedure that merges one session's staged HQ price-batch data into the
 * store's batch tables. Batches are matched by description, because batch ids differ between HQ
 * and the store. Headers are updated or inserted first, then the HQ-to-store id map is completed,
 * and only then are store assignments and item details synced against it. Detail rows always get
 * HasStarted and HasEnded set to 0. Items removed from a batch are queued for the front end.
 */
using MigSharp;

namespace DbUpdate.CS
{
    /// <summary>
    /// The attribute is what makes MigSharp pick up this class, under module "CS"; the Tag carries
    /// only descriptive text.
    /// </summary>
    [MigrationExport(ModuleName = "CS", 
        Tag = "ApplyMaintBatch_PriceBatch_Change:  UPDATE/INSERT 0s pbd.HasStarted/pbd.HasEnded ignoring values flowing down from HQ")]
    class Migration207 : IMigration
    {
        /// <summary>
        /// Running this migration only replaces the procedure's definition; no batch data is
        /// touched until the procedure is called with a session key. ALTER fails if the procedure
        /// does not already exist.
        /// </summary>
        public void Up(IDatabase db)
        {
            string sqlText =
@"
ALTER       PROCEDURE [dbo].[ApplyMaintBatch_PriceBatch_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT

-- save hq batchid's for fixing up pbd later
SELECT 
	staging.batchid AS hq_batchid,
	pbh.batchid AS store_batchid,
	staging.description
INTO
	#map
FROM
	maint_staging_productbatchheader staging
LEFT OUTER JOIN productbatchheader pbh ON
	pbh.description = staging.description
WHERE
	staging.session_key = @SessionKey

-- for performance
CREATE INDEX IX_description ON #map (description)
CREATE INDEX IX_store_batchid ON #map (store_batchid)
CREATE INDEX IX_hq_batchid ON #map (hq_batchid)


-- convert ProductBatchTypeId identity values from HQ -> Store
UPDATE s SET
	s.ProductBatchTypeId = pbt.ProductBatchTypeId
FROM
	maint_staging_productbatchheader AS s
INNER JOIN ProductBatchType AS pbt ON
	pbt.TypeName = s.TypeName
	AND pbt.GroupName = s.GroupName
	
-- update existing ProductBatchHeader
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update productbatchheader ', 10, 1, @timeStr) WITH NOWAIT
UPDATE pbh SET 
	pbh.StoreId = staging.StoreId
	,pbh.ProductBatchTypeId = staging.ProductBatchTypeId
	,pbh.StartDate = staging.StartDate
	,pbh.EndDate = staging.EndDate
	,pbh.Description = staging.Description
	,pbh.Sent = staging.Sent
	,pbh.DateSent = staging.DateSent
	,pbh.ShowInProcessItemUpdates = staging.ShowInProcessItemUpdates
	,pbh.IsReadOnly = staging.IsReadOnly
	,pbh.DateSentToRCP = staging.DateSentToRCP
	,pbh.ReleasedTime = staging.ReleasedTime
	,pbh.CreateTime = staging.CreateTime
	,pbh.LastChangeTime = staging.LastChangeTime
	,pbh.AutoApplyOnTime = staging.AutoApplyOnTime
	,pbh.AutoApplyOnSentTime = staging.AutoApplyOnSentTime
	,pbh.AutoApplyOffTime = staging.AutoApplyOffTime
	,pbh.AutoApplyOffSentTime = staging.AutoApplyOffSentTime
	,pbh.HqNotes = staging.HqNotes
FROM
	maint_staging_productbatchheader staging
INNER JOIN #map map ON
	map.hq_batchid = staging.batchid
INNER JOIN productbatchheader pbh ON
	pbh.batchid = map.store_batchid
WHERE
	staging.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productbatchheader updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- insert new productbatchheader	
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert productbatchheader ', 10, 1, @timeStr) WITH NOWAIT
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
) SELECT
	staging.StoreId
	,staging.ProductBatchTypeId
	,staging.StartDate
	,staging.EndDate
	,staging.Description
	,staging.Sent
	,staging.DateSent
	,staging.ShowInProcessItemUpdates
	,staging.IsReadOnly
	,staging.DateSentToRCP
	,staging.ReleasedTime
	,staging.CreateTime
	,staging.LastChangeTime
	,staging.AutoApplyOnTime
	,staging.AutoApplyOnSentTime
	,staging.AutoApplyOffTime
	,staging.AutoApplyOffSentTime
	,staging.HqNotes
FROM
	maint_staging_productbatchheader staging
WHERE 
	NOT EXISTS (
		SELECT 
			pbh.description 
		FROM 
			productbatchheader pbh 
		WHERE 
			pbh.description = staging.description 
	)
	AND staging.session_key = @SessionKey	
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productbatchheader inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- update #map to account for the new identity values that just got inserted
UPDATE #map SET
	store_batchid = pbh.batchid
FROM
	#map
INNER JOIN productbatchheader pbh ON 
	pbh.description = #map.description
WHERE
	#map.store_batchid IS NULL

-- productbatchstore, delete records that don't exist @ hq
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] setup productbatchstore deletes ', 10, 1, @timeStr) WITH NOWAIT
	SELECT 
		pbs.batchid,
		pbs.StoreId
	INTO
		#delete_pbs_keys
	FROM 
		productbatchstore pbs
	INNER JOIN productbatchheader pbh ON
		pbh.batchid = pbs.batchid
	INNER JOIN #map map ON
		map.description = pbh.description
 	LEFT OUTER JOIN maint_staging_productbatchstore staging_pbs ON
 		staging_pbs.batchid = map.hq_batchid
 		AND staging_pbs.StoreId = pbs.StoreId
		AND staging_pbs.session_key = @SessionKey
	WHERE
		staging_pbs.storeid IS NULL
		AND pbs.batchid IN (SELECT DISTINCT store_batchid FROM #map)

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] delete productbatchstore ', 10, 1, @timeStr) WITH NOWAIT
	DELETE 
		pbs
	FROM productbatchstore pbs
	INNER JOIN #delete_pbs_keys k ON
		k.batchid = pbs.batchid
		AND k.StoreId = pbs.StoreId
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)

	RAISERROR('[%s] %d productbatchstore deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- productbatchstore, insert new
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] insert productbatchstore ', 10, 1, @timeStr) WITH NOWAIT
	INSERT INTO productbatchstore (BatchId, StoreId)	SELECT
		map.store_batchid
		,staging_pbs.StoreId
	FROM
		maint_staging_productbatchstore staging_pbs
	INNER JOIN #map map ON
		map.hq_batchid = staging_pbs.batchid
	WHERE
		NOT EXISTS(
			SELECT 
				pbs.StoreId
			FROM 
				productbatchstore pbs
			WHERE 
				pbs.StoreId = staging_pbs.StoreId
				AND pbs.batchid = map.store_batchid
		)	
		AND staging_pbs.session_key = @SessionKey
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d productbatchstore inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- productbatchdetail, delete records that don't exist @ hq

	-- identify the primary keys of the productbatchdetail records we need to delete
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] setup productbatchdetail deletes ', 10, 1, @timeStr) WITH NOWAIT
	SELECT 
		pbd.batchid,
		pbd.upc
	INTO
		#delete_keys
	FROM 
		productbatchdetail pbd
	INNER JOIN productbatchheader pbh ON
		pbh.batchid = pbd.batchid
	INNER JOIN #map map ON
		map.description = pbh.description
 	LEFT OUTER JOIN maint_staging_productbatchdetail staging_pbd ON
 		staging_pbd.batchid = map.hq_batchid
 		AND staging_pbd.upc = pbd.upc
		AND staging_pbd.session_key = @SessionKey
	WHERE
		staging_pbd.upc IS NULL
		AND pbd.batchid IN (SELECT DISTINCT store_batchid FROM #map)

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] delete productbatchdetail ', 10, 1, @timeStr) WITH NOWAIT
	DELETE 
		pbd
	FROM productbatchdetail pbd
	INNER JOIN #delete_keys k ON
		k.batchid = pbd.batchid
		AND k.upc = pbd.upc
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d productbatchdetail deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

	-- send every item to the front end that was just delete from a batch	
	INSERT INTO pos_queue_header 
	(
		priority,
		submit_time,
		login_name,
		source,
		comments
	)
	VALUES 
	(
		0
		,GETDATE()
		,'SYSTEM'
		,'HQ'
		,'HQ deleted items from price batch'
	)

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] inserting pos_queue_item for productbatchdetail deletes', 10, 1, @timeStr) WITH NOWAIT
	DECLARE @newHeaderKey INT
	SET @newHeaderKey = @@IDENTITY
	INSERT INTO pos_queue_item
	(
		header_key
		,item_priority
		,upc
	)
	SELECT DISTINCT
		@newHeaderKey
		,0
		,upc
	FROM
		#delete_keys


-- productbatchdetail, update existing
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] update productbatchdetail ', 10, 1, @timeStr) WITH NOWAIT
	UPDATE pbd SET
		pbd.BatchPriceMethod = staging_pbd.BatchPriceMethod
		,pbd.BatchDealQty = staging_pbd.BatchDealQty
		,pbd.BatchSpecialPrice = staging_pbd.BatchSpecialPrice
		,pbd.BatchDealPrice = staging_pbd.BatchDealPrice
		,pbd.BatchMultiPriceGroup = staging_pbd.BatchMultiPriceGroup
		,pbd.Advertised = staging_pbd.Advertised
		,pbd.CouponUPC = staging_pbd.CouponUPC
		,pbd.PromoCode = staging_pbd.PromoCode
		,pbd.ForcePosValid = staging_pbd.ForcePosValid
		--RESET to 0 ALWAYS ignoring value flowing from HQ
		,pbd.HasStarted = 0
		,pbd.HasEnded = 0
	FROM
		maint_staging_productbatchdetail staging_pbd
	INNER JOIN #map map ON
		map.hq_batchid = staging_pbd.batchid
	INNER JOIN productbatchdetail pbd ON
		pbd.upc = staging_pbd.upc
		AND pbd.batchid = map.store_batchid
	WHERE
		staging_pbd.session_key = @SessionKey
		AND (
			ISNULL(pbd.BatchPriceMethod, '') <> ISNULL(staging_pbd.BatchPriceMethod, '')
			OR ISNULL(pbd.BatchDealQty, 0) <> ISNULL(staging_pbd.BatchDealQty, 0)
			OR ISNULL(pbd.BatchSpecialPrice,0.00) <> ISNULL(staging_pbd.BatchSpecialPrice, 0.00)
			OR ISNULL(pbd.BatchDealPrice, 0.00) <> ISNULL(staging_pbd.BatchDealPrice, 0.00)
			OR ISNULL(pbd.BatchMultiPriceGroup, 0) <> ISNULL(staging_pbd.BatchMultiPriceGroup, 0)
			OR pbd.Advertised <> staging_pbd.Advertised
			OR ISNULL(pbd.CouponUPC,'') <> ISNULL(staging_pbd.CouponUPC, '')
			OR ISNULL(pbd.PromoCode, 0) <> ISNULL(staging_pbd.PromoCode, 0)
			OR ISNULL(pbd.ForcePosValid, 0) <> ISNULL(staging_pbd.ForcePosValid, 0)
		)
			
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d productbatchdetail updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- productbatchdetail, insert new
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] insert productbatchdetail ', 10, 1, @timeStr) WITH NOWAIT
	INSERT INTO productbatchdetail 
	(
		UPC
		,BatchId
		,BatchPriceMethod
		,BatchDealQty
		,BatchSpecialPrice
		,BatchDealPrice
		,BatchMultiPriceGroup
		,Advertised
		,CouponUPC
		,PromoCode
		,ForcePosValid
		,HasStarted
		,HasEnded
	) 
	SELECT
		staging_pbd.UPC
		,map.store_batchid
		,staging_pbd.BatchPriceMethod
		,staging_pbd.BatchDealQty
		,staging_pbd.BatchSpecialPrice
		,staging_pbd.BatchDealPrice
		,staging_pbd.BatchMultiPriceGroup
		,staging_pbd.Advertised
		,staging_pbd.CouponUPC
		,staging_pbd.PromoCode
		,staging_pbd.ForcePosValid
		--Insert 0s ALWAYS ignoring value flowing from HQ
		,0 --,staging_pbd.HasStarted
		,0 --,staging_pbd.HasEnded
	FROM
		maint_staging_productbatchdetail staging_pbd
	INNER JOIN #map map ON
		map.hq_batchid = staging_pbd.batchid
	WHERE
		NOT EXISTS(
			SELECT 
				pbd.upc 
			FROM 
				productbatchdetail pbd 
			INNER JOIN productbatchheader pbh ON
				pbh.batchid = pbd.batchid
			INNER JOIN #map map2 ON
				map2.store_batchid = pbh.batchid
			WHERE 
				pbd.upc = staging_pbd.upc
				AND pbd.batchid = map.store_batchid
		)	
		AND EXISTS(
			SELECT 1 FROM product p WHERE p.upc = staging_pbd.upc
		)
		AND staging_pbd.session_key = @SessionKey
		AND ISNULL(staging_pbd.upc, '') <> ''

	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d productbatchdetail inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT
";
            // The whole string goes out as one batch. T-SQL requires ALTER PROCEDURE to be the
            // first statement of its batch, and everything after it becomes the procedure body, so
            // no other statements can be added to this string.
            db.Execute(sqlText);
        }
    }
}
