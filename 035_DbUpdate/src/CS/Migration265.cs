/*
 * Redefines the stored procedure that applies one staging session of headquarters cost batches to
 * this store's cost batch tables. It first maps each staged header to a store header with the same
 * supplier and description. Matched headers get the staged start date, and unmatched ones are
 * inserted under the store number read from system options. The map is then refreshed so new
 * headers have store ids. Finally the details of each mapped batch are synced. Store rows missing
 * from staging are deleted, matching rows are updated, and new rows are inserted.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "StoreImport tweaks cost batches")]
    class Migration265 : IMigration
    {
        public void Up(IDatabase db)
        {
            // For example, staged header hq batch 50 for supplier 7, described Spring, has no
            // store header with that pair, so #map holds store_batchid NULL. The header insert
            // then creates store batch 812, the #map update fills in 812, and the staged details
            // of batch 50 are updated or inserted under 812. Without that refresh the detail steps
            // would not see new batches. The detail insert lists no columns, so costbatchdetail's
            // columns must follow the select order. UPCs absent from Product are skipped.
            db.Execute( @"ALTER PROCEDURE [ApplyMaintBatch_CostBatch_Change]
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
		and exists (select 1 from Product p where p.Upc = staging_cbd.UPC)
		AND staging_cbd.session_key = @SessionKey
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d costbatchdetail inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT
");
        }
    }
}
