/*
 * Redefines AllowanceBatch_SelectDetailByBatchId to list a batch's allowance lines with product
 * data and the header supplier's cost data. It adds the sum of allowances for the same UPCs in
 * other batches whose date ranges overlap this one. From these amounts it derives base and net
 * case and unit costs.
 */
using System.Data.SqlClient;
using System.Dynamic;


namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "AllowanceBatch_SelectDetailByBatchId: allow entry by net unit cost")]
    class Migration273 : MigSharp.IMigration
    {
        public void Up(MigSharp.IDatabase db)
        {
            // Ranges overlap when the other batch ends on or after this batch's start and starts
            // on or before its end, and other batches count regardless of supplier. A missing
            // header leaves the dates NULL, so no other allowances match and OtherAllowAmt is 0. A
            // pack size of 0 or NULL divides as 1. Example: cost 24.00, pack 12, this allowance
            // 2.40 and others 1.20 give BaseUnitCost 2.0000, NetCaseCost 20.40 and NetUnitCost
            // 1.7000. CostPctChange passes the net unit cost, then the base unit cost, to
            // fn_CalcPercentChange.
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
