/*
 * Redefines the allowance-batch detail query to return cost figures for each detail row. These are
 * the base unit cost, the net case and net unit cost after this batch's allowance and the summed
 * allowances of other overlapping batches, and a percent change between the two unit costs.
 */
using MigSharp;
 
namespace DbUpdate.HQ
{
    /// <summary>
    /// The other-allowance table holds only UPCs of this batch that also appear in other batches
    /// overlapping its date range, so items with no such overlap get zero other allowance.
    /// </summary>
    [MigrationExport(ModuleName = "HQ", Tag = "AllowanceBatch_SelectDetailByBatchId: allow entry by net unit cost")]
    class Migration145 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Overlap is inclusive, so another batch whose end equals this batch's start still
            // counts. For example, ProductCost 24.00, PackageSize 12, AllowanceAmount 2.00 and
            // OtherAllowAmt 1.00 give BaseUnitCost 2.0000, NetCaseCost 21.0000 and NetUnitCost
            // 1.7500. A PackageSize of 0 or NULL divides by 1. The inner joins drop detail rows
            // that have no SupplierProduct row for the header's supplier, or no Product or Brand
            // row.
            db.Execute(@"
ALTER  PROCEDURE [dbo].[AllowanceBatch_SelectDetailByBatchId]
	@batchId INT
AS

DECLARE @innerBatchId INT
SET @innerBatchId = @batchId

--Aggregate all other allowance amounts
DECLARE @AllowStart DATETIME
DECLARE @AllowEnd DATETIME
SELECT @AllowStart = AllowanceStartDate, @AllowEnd = AllowanceEndDate FROM AllowanceBatchHeader WHERE BatchId = @innerBatchId

DECLARE @OtherAllows TABLE(
	Upc CHAR(13)
	,OtherAllowAmt SMALLMONEY
)

INSERT INTO @OtherAllows (Upc, OtherAllowAmt)
SELECT 
	abd.UPC
	,ISNULL(SUM(abd.AllowanceAmount),0.00) AS ActiveAllow
FROM AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abh.BatchId = abd.BatchId
	AND abh.BatchId <> @innerBatchId
	AND abh.AllowanceEndDate >= @AllowStart
	AND abh.AllowanceStartDate <= @AllowEnd
INNER JOIN 
	(
		SELECT DISTINCT t.UPC 
		FROM AllowanceBatchDetail t 
		WHERE t.BatchId = @innerBatchId
	) AS u ON u.UPC = abd.UPC
GROUP BY abd.UPC

SELECT
	abd.UPC
	,abd.AllowanceAmount
	,b.BrandName
	,p.BrandItemDescription
	,p.ProductSize
	,p.ProductUOM
	,sp.packagesize
	,sp.productcost
	,ISNULL(t.OtherAllowAmt, 0.00) AS OtherAllowAmt
	,ROUND(sp.ProductCost / CASE WHEN sp.PackageSize = 0 THEN 1 ELSE ISNULL(sp.PackageSize, 1) END, 4) AS BaseUnitCost
    ,ROUND(sp.ProductCost - abd.AllowanceAmount - ISNULL(t.OtherAllowAmt, 0.00),4) AS NetCaseCost
	,ROUND((sp.ProductCost - abd.AllowanceAmount - ISNULL(t.OtherAllowAmt, 0.00)) / CASE WHEN sp.PackageSize = 0 THEN 1 ELSE ISNULL(sp.PackageSize, 1) END, 4) AS NetUnitCost
	,dbo.fn_CalcPercentChange(ROUND((sp.ProductCost - abd.AllowanceAmount - ISNULL(t.OtherAllowAmt, 0.00)) / CASE WHEN sp.PackageSize = 0 THEN 1 ELSE ISNULL(sp.PackageSize, 1) END, 4), ROUND(sp.ProductCost / CASE WHEN sp.PackageSize = 0 THEN 1 ELSE ISNULL(sp.PackageSize, 1) END, 4)) AS CostPctChange
FROM 
	AllowanceBatchDetail abd WITH (NOLOCK)
INNER JOIN AllowanceBatchHeader abh WITH (NOLOCK, INDEX=0) ON
	abh.batchid = abd.batchid
INNER JOIN Product p WITH (NOLOCK) ON 
	p.upc = abd.upc 
INNER JOIN Brand b WITH (NOLOCK) ON
	b.BrandId = p.BrandId
INNER JOIN SupplierProduct sp ON
	sp.supplierid = abh.supplierid
	AND sp.upc = abd.upc
LEFT JOIN @OtherAllows t ON
	t.Upc = abd.UPC
WHERE 
	abd.batchid = @batchId
");
        }
    }
}
