/*
 * Redefines HqExport_GetCostBatchChanges so that, for one session key, it returns two result sets,
 * first the matching CostBatchHeader rows and then their CostBatchDetail rows, and afterwards
 * removes that session's rows from hqexport_costbatch_keys.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    #region Migration165

    [MigrationExport( ModuleName = "HQ", Tag = "HqExport_GetCostBatchChanges: fix join on description AND supplierid" )]
    class Migration165 : IMigration
    {
        public void Up( IDatabase db )
        {
            // Headers are matched to keys on both description and supplier id, so batches that
            // share a description but not a supplier stay apart. Details also need a
            // supplierproduct row for that supplier and UPC. The keys are deleted at the end, so a
            // second call with the same session key returns two empty sets.
            string sql = @"
ALTER PROCEDURE [dbo].[HqExport_GetCostBatchChanges]
	@sessionKey VARCHAR(50)
AS

-- figure out cutoff date
DECLARE @cutoffDate DATETIME
SET @cutoffDate = CONVERT(VARCHAR, GETDATE(), 101)
SET @cutoffDate = DATEADD(dd, -30, @cutoffDate)

SELECT 
	cbh.* 
FROM 
	CostBatchHeader cbh WITH (NOLOCK) 
INNER JOIN hqexport_costbatch_keys k WITH (NOLOCK) ON 
	k.description = cbh.description 
	AND k.supplierid = cbh.supplierid
WHERE 
	k.SessionKey = @sessionKey

SELECT 
	cbd.*
FROM
	CostBatchDetail cbd
INNER JOIN CostBatchHeader cbh WITH (NOLOCK) ON
	cbh.batchid = cbd.batchid
INNER JOIN hqexport_costbatch_keys k WITH (NOLOCK) ON 
	k.description = cbh.description 
	AND k.SupplierId = cbh.SupplierId

-- this will exclude cbd records that don't actually have a supplierproduct
-- record for the supplier on the cbh record
INNER JOIN supplierproduct sp WITH (NOLOCK) ON
	sp.supplierid = cbh.supplierid
	AND sp.upc = cbd.upc
WHERE 
	k.SessionKey = @sessionKey



SET NOCOUNT ON
DELETE FROM hqexport_costbatch_keys WHERE SessionKey = @sessionKey
SET NOCOUNT OFF
";
            db.Execute( sql );
        }
    }

    #endregion
}
