/*
 * Redefines a stored procedure that merges one staging session of cost batch headers and details
 * into the store's live cost tables. The structure matches the allowance merge: a temp #map pairs
 * each staged header's batch id with the store header of the same description and supplier.
 * Headers are then updated and inserted, #map is backfilled with the new identity values, and
 * details are deleted, updated and inserted. The order matters because every detail step finds its
 * store batch id through #map. Up sends the whole procedure text in one db.Execute call.
 */
using MigSharp;

namespace DbUpdate.CS
{
  /// <summary>
  /// The Tag is only a label that MigSharp stores; ModuleName CS groups this migration with the
  /// other CS migrations.
  /// </summary>
  [MigrationExport(ModuleName = "CS", Tag = @"ApplyMaintBatch_CostBatch_Change (fix join on map2)")]
  class Migration139 : IMigration
  {
    /// <summary>
    /// Up is the only step because the class implements plain IMigration.
    /// </summary>
    public void Up(IDatabase db)
    {
			// Headers match on description and supplier alone, so two staged headers sharing both
			// would map to the same store batch. The header update copies StartDate only. The
			// detail insert has no column list, so its ten values must follow costbatchdetail's
			// column order exactly. Bare names such as UPC and SKU resolve to staging_cbd, because
			// #map has no such columns. A store detail is deleted when its UPC is missing from the
			// paired staged batch of this session. @localStoreId comes from the store_number
			// option and fails to convert if that option is not numeric.
			var sql = @"ALTER PROCEDURE [dbo].[ApplyMaintBatch_CostBatch_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT


DECLARE @localStoreId INT
SELECT @localStoreId = CONVERT(INT, option_value) FROM s3_system_option WHERE option_name = 'store_number'

-- save hq batchid's for fixing up cbd later
SELECT 
	staging_cbh.supplierid,
	staging_cbh.batchid AS hq_batchid,
	cbh.batchid AS store_batchid,
	staging_cbh.description
INTO
	#map
FROM
	maint_staging_costbatchheader staging_cbh
LEFT OUTER JOIN costbatchheader cbh ON
	cbh.description = staging_cbh.description
	AND cbh.supplierid = staging_cbh.supplierid
WHERE
	staging_cbh.session_key = @SessionKey


-- update existing CostBatchHeader
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update costbatchheader ', 10, 1, @timeStr) WITH NOWAIT
UPDATE cbh SET 
	cbh.StartDate = staging_cbh.StartDate
FROM
	maint_staging_costbatchheader staging_cbh
INNER JOIN #map map ON
	map.hq_batchid = staging_cbh.batchid
INNER JOIN costbatchheader cbh ON
	cbh.batchid = map.store_batchid
WHERE
	staging_cbh.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d costbatchheader updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- insert new costbatchheader	
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert costbatchheader ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO CostBatchHeader (StoreId, SupplierId, Description, StartDate) SELECT
	@localStoreId,
	staging_cbh.SupplierId,
	staging_cbh.Description,
	staging_cbh.StartDate
FROM
	maint_staging_costbatchheader staging_cbh
WHERE 
	NOT EXISTS (
		SELECT 
			cbh.description 
		FROM 
			costbatchheader cbh 
		WHERE 
			cbh.description = staging_cbh.description 
			AND cbh.supplierid = staging_cbh.supplierid
	)
	AND staging_cbh.session_key = @SessionKey	
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d costbatchheader inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- update #map to account for the new identity values that just got inserted
UPDATE #map SET
	store_batchid = cbh.batchid
FROM
	#map
INNER JOIN costbatchheader cbh ON 
	cbh.description = #map.description
	AND cbh.supplierid = #map.supplierid
WHERE
	#map.store_batchid IS NULL


-- costbatchdetail, delete records that don't exists @ hq
	-- identify the primary keys of the costbatchdetail records we need to delete
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] setup costbatchdetail deletes ', 10, 1, @timeStr) WITH NOWAIT
	SELECT 
		cbd.batchid,
		cbd.upc
	INTO
		#delete_keys
	FROM 
		costbatchdetail cbd
	INNER JOIN costbatchheader cbh ON
		cbh.batchid = cbd.batchid
	INNER JOIN #map map ON
		map.description = cbh.description
		AND map.supplierid = cbh.supplierid
 	LEFT OUTER JOIN maint_staging_costbatchdetail staging_cbd ON
 		staging_cbd.batchid = map.hq_batchid
 		AND staging_cbd.upc = cbd.upc
		AND staging_cbd.session_key = @SessionKey
	WHERE
		staging_cbd.upc IS NULL
		AND cbd.batchid IN (SELECT DISTINCT store_batchid FROM #map)

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] delete costbatchdetail ', 10, 1, @timeStr) WITH NOWAIT
	DELETE 
		cbd
	FROM costbatchdetail cbd
	INNER JOIN #delete_keys k ON
		k.batchid = cbd.batchid
		AND k.upc = cbd.upc
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d costbatchdetail deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


	-- costbatchdetail, update existing
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] update costbatchdetail ', 10, 1, @timeStr) WITH NOWAIT
	UPDATE cbd SET
		cbd.SKU = staging_cbd.SKU,
		cbd.Cost = staging_cbd.Cost,
		cbd.IsPrimary = staging_cbd.IsPrimary,
		cbd.CaseUPC = staging_cbd.CaseUPC,
		cbd.PackSize = staging_cbd.PackSize,
		cbd.ContainerUPC = staging_cbd.ContainerUPC,
		cbd.HasProcessed = staging_cbd.HasProcessed
	FROM
		maint_staging_costbatchdetail staging_cbd
	INNER JOIN #map map ON
		map.hq_batchid = staging_cbd.batchid
	INNER JOIN costbatchdetail cbd ON
		cbd.upc = staging_cbd.upc
		AND cbd.batchid = map.store_batchid
	WHERE
		staging_cbd.session_key = @SessionKey
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d costbatchdetail updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


	-- costbatchdetail, insert new
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] insert costbatchdetail ', 10, 1, @timeStr) WITH NOWAIT
	INSERT INTO costbatchdetail SELECT
		UPC,
		map.store_batchid,
		@localStoreId,
		SKU,
		Cost,
		IsPrimary,
		CaseUPC,
		PackSize,
		ContainerUPC,
		HasProcessed
	FROM
		maint_staging_costbatchdetail staging_cbd
	INNER JOIN #map map ON
		map.hq_batchid = staging_cbd.batchid
	WHERE
		NOT EXISTS(
			SELECT 
				cbd.upc 
			FROM 
				costbatchdetail cbd 
			INNER JOIN costbatchheader cbh ON
				cbh.batchid = cbd.batchid
			INNER JOIN #map map2 ON
				map2.store_batchid = cbh.batchid
			WHERE 
				cbd.upc = staging_cbd.upc
				AND cbd.batchid = map.store_batchid
		)	
		AND staging_cbd.session_key = @SessionKey
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d costbatchdetail inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT
";
			// The string starts directly with ALTER PROCEDURE, which must be the first statement
			// in its batch.
			db.Execute(sql);
    }
  }
}
