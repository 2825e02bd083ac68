/*
 * Redefines the stored procedure that merges one session's staged allowance batches into the live
 * allowance tables, by sending a single ALTER PROCEDURE batch through MigSharp. The procedure
 * pairs each staged header with a local header that has the same description, supplier and host
 * key, where a NULL host key matches an empty one, and keeps that pairing in #map. Headers are
 * updated or inserted first, #map is then refreshed with the new identity values, and only after
 * that are detail rows deleted, updated and inserted against the local batch ids. Each step
 * reports a timestamp and its row count.
 */
using MigSharp;

namespace DbUpdate.CS {
    /// <summary>
    /// MigrationExport lets MigSharp discover the class as a migration of the CS module.
    /// </summary>
    [MigrationExport(ModuleName = "CS", Tag = "ApplyMaintBatch_AllowBatch_Change:  Only insert detail records where Product record exists")]
    class Migration190 : IMigration {

        /// <summary>
        /// The #map refresh after the header insert is what gives newly created headers their
        /// store_batchid. If it ran earlier, staged details of new batches would reach the detail
        /// delete, update and insert steps with a NULL local batch id. The refresh and the detail
        /// delete match local headers by the same description, supplier and host-key rule as the
        /// first pairing.
        /// </summary>
        public void Up(IDatabase db) {
            // Detail inserts require the UPC to exist in Product, so a staged UPC missing from
            // Product is skipped while its header still syncs. Traced example: staged batch 50
            // with UPCs A and B maps to local batch 12, which holds A and C. C is deleted because
            // no staged row of this session matches it. A receives the staged allowance values. B
            // is inserted under batch 12, with the store_number option as StoreId, only when
            // Product has B.
            var sql = @"
ALTER    PROCEDURE [dbo].[ApplyMaintBatch_AllowBatch_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT

DECLARE @localStoreId INT
SELECT @localStoreId = CONVERT(INT, option_value) FROM s3_system_option WHERE option_name = 'store_number'

-- save hq batchid's for fixing up abd later
SELECT 
	staging_abh.supplierid
	,staging_abh.batchid AS hq_batchid
	,abh.batchid AS store_batchid
	,staging_abh.description
	,staging_abh.HostKey AS hq_hostkey
INTO
	#map
FROM
	maint_staging_allowancebatchheader staging_abh
LEFT OUTER JOIN allowancebatchheader abh ON
	abh.description = staging_abh.description
	AND abh.supplierid = staging_abh.supplierid
	AND ISNULL(abh.HostKey,'') = ISNULL(staging_abh.HostKey, '')
WHERE
	staging_abh.session_key = @SessionKey

-- update existing (header)
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update allowancebatchheader ', 10, 1, @timeStr) WITH NOWAIT
UPDATE abh SET 
	abh.AllowanceStartDate = staging_abh.AllowanceStartDate
	,abh.AllowanceEndDate = staging_abh.AllowanceEndDate
	,abh.HostCreated = staging_abh.HostCreated
FROM
	maint_staging_allowancebatchheader staging_abh
INNER JOIN #map map ON
	map.hq_batchid = staging_abh.batchid
INNER JOIN allowancebatchheader abh ON
	abh.batchid = map.store_batchid
WHERE
	staging_abh.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d allowancebatchheader updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- insert new (header)	
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert allowancebatchheader ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO AllowanceBatchHeader (StoreId, Description, SupplierId, AllowanceStartDate, AllowanceEndDate, HostCreated, HostKey) SELECT
	@localStoreId
	,staging_abh.Description
	,staging_abh.SupplierId
	,staging_abh.AllowanceStartDate
	,staging_abh.AllowanceEndDate
	,staging_abh.HostCreated
	,staging_abh.HostKey
FROM
	maint_staging_allowancebatchheader staging_abh
WHERE 
	NOT EXISTS (
		SELECT 
			abh.description 
		FROM 
			allowancebatchheader abh 
		WHERE 
			abh.description = staging_abh.description 
			AND abh.supplierid = staging_abh.supplierid
			AND ISNULL(abh.HostKey,'') = ISNULL(staging_abh.HostKey,'')
	)
	AND staging_abh.session_key = @SessionKey	
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d allowancebatchheader inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- update #map to account for the new identity values that just got inserted
UPDATE #map SET
	store_batchid = abh.batchid
FROM
	#map
INNER JOIN allowancebatchheader abh ON 
	abh.description = #map.description
	AND abh.supplierid = #map.supplierid
	AND ISNULL(abh.HostKey,'') = ISNULL(#map.hq_hostkey,'')
WHERE
	#map.store_batchid IS NULL

	-- allowancebatchdetail, delete records that don't exists @ hq
	-- identify the primary keys of the allowancebatchdetail records we need to delete
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] setup allowancebatchdetail deletes ', 10, 1, @timeStr) WITH NOWAIT
	SELECT 
		abd.batchid,
		abd.upc
	INTO
		#delete_keys
	FROM 
		allowancebatchdetail abd
	INNER JOIN allowancebatchheader abh ON
		abh.batchid = abd.batchid
	INNER JOIN #map map ON
		map.description = abh.description
		AND map.supplierid = abh.supplierid
		AND ISNULL(map.hq_hostkey,'') = ISNULL(abh.HostKey,'')
 	LEFT OUTER JOIN maint_staging_allowancebatchdetail staging_abd ON
 		staging_abd.batchid = map.hq_batchid
 		AND staging_abd.upc = abd.upc
		AND staging_abd.session_key = @SessionKey
	WHERE
		staging_abd.upc IS NULL
		AND abd.batchid IN (SELECT DISTINCT store_batchid FROM #map)

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] delete allowancebatchdetail ', 10, 1, @timeStr) WITH NOWAIT
	DELETE 
		abd
	FROM 
		allowancebatchdetail abd
	INNER JOIN #delete_keys k ON
		k.batchid = abd.batchid
		AND k.upc = abd.upc
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d allowancebatchdetail deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


	-- update existing (detail)
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] update allowancebatchdetail ', 10, 1, @timeStr) WITH NOWAIT
	UPDATE abd SET
		abd.AllowanceThreshold = staging_abd.AllowanceThreshold
		,abd.AllowanceType = staging_abd.AllowanceType
		,abd.AllowanceAmount = staging_abd.AllowanceAmount
		,abd.AllowancePercent = staging_abd.AllowancePercent
		,abd.CommonDealType = staging_abd.CommonDealType
	FROM
		maint_staging_allowancebatchdetail staging_abd
	INNER JOIN #map map ON
		map.hq_batchid = staging_abd.batchid
	INNER JOIN allowancebatchdetail abd ON
		abd.upc = staging_abd.upc
		AND abd.batchid = map.store_batchid
	WHERE
		staging_abd.session_key = @SessionKey
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d allowancebatchdetail updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


	-- insert new (detail)
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] insert allowancebatchdetail ', 10, 1, @timeStr) WITH NOWAIT

	INSERT INTO allowancebatchdetail (
		UPC, 
		BatchId, 
		StoreId, 
		AllowanceThreshold, 
		AllowanceType, 
		AllowanceAmount, 
		AllowancePercent, 
		CommonDealType) 
	SELECT
		staging_abd.UPC
		,map.store_batchid
		,@localStoreId
		,staging_abd.AllowanceThreshold
		,staging_abd.AllowanceType
		,staging_abd.AllowanceAmount
		,staging_abd.AllowancePercent
		,staging_abd.CommonDealType
	FROM
		maint_staging_allowancebatchdetail staging_abd
	INNER JOIN #map map ON
		map.hq_batchid = staging_abd.batchid
	WHERE
		NOT EXISTS(
			SELECT 
				abd.upc 
			FROM 
				allowancebatchdetail abd 
			INNER JOIN allowancebatchheader abh ON
				abh.batchid = abd.batchid
			INNER JOIN #map map2 ON
				map2.store_batchid = abh.batchid
			WHERE 
				abd.upc = staging_abd.upc
				AND abd.batchid = map.store_batchid
		)
		AND EXISTS (SELECT 1 FROM Product p WHERE p.Upc = staging_abd.UPC)
		AND staging_abd.session_key = @SessionKey
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d allowancebatchdetail inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT";

            // Timestamps come from CONVERT style 109, which includes milliseconds. RAISERROR at
            // severity 10 WITH NOWAIT sends each progress line to the client at once without
            // raising an error.
            db.Execute(sql);
        }
    }
}
