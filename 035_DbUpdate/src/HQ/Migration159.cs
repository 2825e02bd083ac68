/*
 * Redefines the stored procedure ApplyMaintBatch_ProductBatchHeader_Change, which applies one
 * session of staged HQ price batch data to the local ProductBatchHeader, ProductBatchStore and
 * ProductBatchDetail tables. Up sends the whole ALTER PROCEDURE text in one db.Execute call, so
 * running the migration changes only the procedure definition and no batch rows. Inside the
 * procedure, a #map temp table pairs each staged HQ batch id with the store batch id that has the
 * same description, and the later steps join through it. The order matters: headers are updated
 * and inserted, #map is refilled with the new identities, and then store assignments and detail
 * rows are reconciled.
 */
using System.Linq;
using MigSharp;

namespace DbUpdate.HQ
{
    /// <summary>
    /// Detail updates leave HasStarted and HasEnded as they are on the store. The UPDATE below does
    /// this by leaving those columns out. Newly inserted detail rows get 0 for both, because the
    /// INSERT selects literal 0s in their place.
    /// </summary>
    [MigrationExport( ModuleName = "HQ", Tag = "ApplyMaintBatch_ProductBatchHeader_Change: ignore pbd.HasStarted/pbd.HasEnded on UPDATE and 0s for new pbd on INSERT" )]
    class Migration159 : IMigration
    {
        /// <summary>
        /// ALTER PROCEDURE fails if the procedure does not already exist, so it must have been
        /// created earlier. Batches are matched between HQ and store by Description rather than by
        /// id, and ProductBatchTypeId is translated the same way through TypeName and GroupName
        /// before any header is written. #map is built with a LEFT OUTER JOIN, so a batch new to
        /// the store first gets a NULL store_batchid. After the header INSERT, the map is joined on
        /// description again and those NULLs take the new identity values, which the store and
        /// detail steps need.
        /// </summary>
        public void Up(IDatabase db )
        {
            // Each step is wrapped in RAISERROR calls at severity 10 WITH NOWAIT, which send an
            // informational progress message at once instead of raising an error. CONVERT style
            // 109 stamps each message with the time, including milliseconds. @@ROWCOUNT is saved
            // first because the following SELECT resets it. Deletes happen in two phases. First,
            // the keys of store and detail rows whose batch is in #map but that have no matching
            // staged row in this session are collected into a temp table. Then those rows are
            // deleted by joining on it. A batch whose session staged no store rows therefore loses
            // all its store assignments.
            string sql = @"
ALTER  PROCEDURE [dbo].[ApplyMaintBatch_ProductBatchHeader_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT

DECLARE @localStoreId INT
SELECT @localStoreId = CONVERT(INT, option_value) FROM s3_system_option WHERE option_name = 'store_number'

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
	pbh.ProductBatchTypeId = staging.ProductBatchTypeId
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
		--FUTURE:  somehow indicate what's been applied per store assigned to the batch
		--,pbd.HasStarted = staging_pbd.HasStarted
		--,pbd.HasEnded = staging_pbd.HasEnded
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
		--FUTURE:  somehow indicate what's been applied per store assigned to the batch
		--For now, Insert 0s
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
			INNER JOIN #map m ON
				m.store_batchid = pbh.batchid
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
            // The detail UPDATE only touches rows where some value differs. ISNULL treats NULL as
            // equal to '' or 0, so a NULL CouponUPC against '' changes nothing. Advertised is
            // compared without ISNULL, so a NULL on either side does not by itself cause an
            // update. The detail INSERT skips UPCs that are empty, already in the store batch, or
            // missing from the product table. A procedure body runs to the end of its batch, so
            // the final 'done' message is part of the procedure.
            db.Execute(  sql );
        }
    }
}
