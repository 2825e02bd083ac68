/*
 * Creates a staging table for audit rows that arrive from headquarters with a price batch session,
 * indexes it by session key, and replaces the two stored procedures that apply staged price batch
 * changes and deletes. Up runs four statements in order through the MigSharp database object. Both
 * procedures pair each staged HQ batch with a store batch by matching the description text, and
 * keep those pairs in a #map temp table. The change procedure now copies the session's staged
 * audit rows into Audit, swapping the HQ batch id in Key1 for the store batch id. The delete
 * procedure removes the PriceBatch audit rows whose Key1 holds a deleted store batch id.
 */
using System;
using System.Linq;

namespace DbUpdate.CS
{
	/// <summary>
	/// The export attribute lets MigSharp find this migration and run it as part of the CS module;
	/// Tag is only a description of the change.
	/// </summary>
	[MigSharp.MigrationExport(ModuleName = "CS", Tag = "HQ to CS flow of PriceBatch Audit Records")]
	public class Migration251 : MigSharp.IMigration
	{
		/// <summary>
		/// Each db.Execute sends one statement. ALTER PROCEDURE needs both procedures to exist
		/// already, and it replaces the whole body, which is why the full text of each procedure is
		/// repeated here rather than only the new audit parts.
		/// </summary>
		public void Up(MigSharp.IDatabase db)
		{
			// The column set follows the Audit insert in the change procedure, plus session_key,
			// which ties each row to one load. Key1 holds the HQ batch id as text, and the
			// procedure matches it against cast(map.hq_batchid as varchar). A row whose Key1 is
			// NULL, or holds text that is not exactly the id's digits (for example '057' for batch
			// 57), matches no batch and is never copied.
			db.Execute(@"CREATE TABLE[dbo].[maint_staging_audit]
		(
[UtcTmsp][datetime2] NOT NULL,
[AuditType] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AuditAction] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[Key1] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key2] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key3] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key4] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key5] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[ColName] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[NewVal] [varchar] (1024) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[OldVal] [varchar] (1024) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AppName] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AppContext] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AppUser] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[CorrId] [varchar] (22) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[DbUser] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[HostName] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[RowDescr] [varchar] (1024) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[StoreId] [int] NOT NULL,
[RowId] [bigint] NULL,
[session_key] [varchar] (100) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[seq] [int] NULL,
[loaded_time] [datetime] NULL
)");
			// This is a plain nonclustered index, not a primary key constraint, so duplicate
			// (session_key, RowId) pairs are accepted. session_key is the leading column, so the
			// procedure's filter on s.session_key = @SessionKey can seek on it.
			db.Execute("CREATE NONCLUSTERED INDEX[PK_maint_staging_audit] ON [dbo].[maint_staging_audit]([session_key], [RowId])");
			// #map is built with a LEFT JOIN, so a new HQ batch starts with a NULL store_batchid.
			// It is refilled by description only after the header insert, and every later step
			// reads store ids from it. Without that refresh, new batches would get store and
			// detail rows with a NULL batch id, and their audit rows a NULL Key1. If two store
			// headers share one description, the HQ batch gets two map rows. Details are updated
			// only when a compared column differs, with NULL read as '' or 0 on both sides.
			// HasStarted and HasEnded are always reset to 0. Inserts skip UPCs that are empty or
			// absent from product.
			db.Execute(@"ALTER       PROCEDURE [dbo].[ApplyMaintBatch_PriceBatch_Change]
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

	DECLARE @pbdDelPosRefreshCount INT
	SELECT @pbdDelPosRefreshCount = COUNT(*) FROM #delete_keys
	IF @pbdDelPosRefreshCount > 0 BEGIN
		-- send every item to the front end that was just deleted from a batch	
		DECLARE @pbId INT
		DECLARE delPbdPos CURSOR FOR SELECT DISTINCT batchid FROM #delete_keys
		OPEN delPbdPos

		FETCH NEXT FROM delPbdPos INTO @pbId
		WHILE @@FETCH_STATUS = 0 BEGIN
	
			INSERT INTO pos_queue_header 
			(
				priority,
				submit_time,
				login_name,
				source,
				comments
			)
			SELECT TOP 1
				0
				,GETDATE()
				,'SYSTEM'
				,'HQ'
				,'HQ deleted items from price batch #' + CAST(@pbId AS VARCHAR)
				FROM #delete_keys
				WHERE batchid = @pbId
		
			SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
			RAISERROR('[%s] inserting pos_queue_item for productbatchdetail deletes', 10, 1, @timeStr) WITH NOWAIT
			DECLARE @newHeaderKey INT
			SET @newHeaderKey = @@IDENTITY
			INSERT INTO pos_queue_item
			(
				header_key
				,item_priority
				,upc
				,batchid
			)
			SELECT DISTINCT
				@newHeaderKey
				,0
				,upc
				,batchid
			FROM
				#delete_keys
			WHERE 
				batchid = @pbId

			FETCH NEXT FROM delPbdPos INTO @pbId
		END
		CLOSE delPbdPos
		DEALLOCATE delPbdPos
	END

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

		-- Insert Audit rows
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] insert Audit ', 10, 1, @timeStr) WITH NOWAIT
	INSERT INTO Audit 
	(
		UtcTmsp
		,AuditType
		,AuditAction
		,Key1
		,Key2
		,Key3
		,Key4
		,Key5
		,ColName
		,NewVal
		,OldVal
		,AppName
		,AppContext
		,AppUser
		,CorrId
		,DbUser
		,HostName
		,RowDescr
		,StoreId
	) 
	SELECT
		s.UtcTmsp
		,s.AuditType
		,s.AuditAction
		,cast(map.store_batchid as varchar)
		,s.Key2
		,s.Key3
		,s.Key4
		,s.Key5
		,s.ColName
		,s.NewVal
		,s.OldVal
		,s.AppName
		,s.AppContext
		,s.AppUser
		,s.CorrId
		,s.DbUser
		,s.HostName
		,s.RowDescr
		,s.StoreId
	FROM
		maint_staging_audit s 
	INNER JOIN #map map ON
		cast(map.hq_batchid as varchar) = s.Key1
	WHERE
		s.session_key = @SessionKey

	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d Audit inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT
");
            // #items must be filled before any delete, because it reads the details of the store
            // batches that are about to be removed. It is found by joining on staged header
            // descriptions, not through #map. Child tables go first (detail, store, log) and the
            // header last. A staged batch with no matching store header has a NULL store_batchid,
            // so none of the IN filters match it. The Audit delete compares Key1 with the store
            // batch id as text, the same form the change procedure writes. The pos_queue_header
            // row is inserted even when #items is empty, and it then gets no items. Unlike the
            // change procedure, these items carry no batchid.
            db.Execute(@"ALTER   PROCEDURE [dbo].[ApplyMaintBatch_PriceBatch_Delete]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT

-- translate HQ ProductBatchheader.BatchId to store-level identity values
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

-- save all UPC's that are in the batches to delete
SELECT DISTINCT
	pbd.upc
INTO 
	#items
FROM
	productbatchdetail pbd
INNER JOIN	productbatchheader pbh ON
	pbh.batchid = pbd.batchid
INNER JOIN maint_staging_productbatchheader staging_pbh ON
	staging_pbh.description = pbh.description
WHERE
	staging_pbh.session_key = @SessionKey


-- ProductBatchDetail
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete ProductBatchDetail ', 10, 1, @timeStr) WITH NOWAIT
DELETE ProductBatchDetail WHERE BatchId IN (SELECT store_batchid FROM #map)
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d ProductBatchDetail deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- ProductBatchStore
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete ProductBatchStore ', 10, 1, @timeStr) WITH NOWAIT
DELETE ProductBatchStore WHERE BatchId IN (SELECT store_batchid FROM #map)
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d ProductBatchStore deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- ProductBatchLog
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete ProductBatchLog ', 10, 1, @timeStr) WITH NOWAIT
DELETE ProductBatchLog WHERE BatchId IN (SELECT store_batchid FROM #map)
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d ProductBatchLog deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- ProductBatchHeader
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete ProductBatchHeader ', 10, 1, @timeStr) WITH NOWAIT
DELETE ProductBatchHeader WHERE BatchId IN (SELECT store_batchid FROM #map)
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d ProductBatchHeader deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- Audit
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete Audit(AuditType=PriceBatch) ', 10, 1, @timeStr) WITH NOWAIT
DELETE Audit WHERE AuditType='PriceBatch' and Key1 IN (SELECT cast(store_batchid as varchar) FROM #map)
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d Audit(AuditType=PriceBatch) deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- Send upc's from all deleted batches to the front end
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
	,'Price Batch Deletes'
)
DECLARE @newHeaderKey INT
SET @newHeaderKey = @@IDENTITY
INSERT INTO pos_queue_item
(
	header_key
	,item_priority
	,upc
)
SELECT
	@newHeaderKey
	,0
	,upc
FROM
	#items
");
        }
    }
}
