/*
 * Redefines AllowanceBatch_SelectDetailByBatchId so that the other-allowance total for each UPC
 * counts only batches from the same supplier as the batch being read. The date rules and cost
 * columns stay as before. ALTER replaces the whole procedure body, so this text must carry every
 * part of the procedure, not only the supplier filter, and Up sends it in one Execute call.
 */
using MigSharp;

namespace DbUpdate.CS {
    /// <summary>
    /// Registered under the CS module through the shared constant; the tag notes that the allowance
    /// totals are now limited to one supplier.
    /// </summary>
    [MigrationExport(ModuleName = Module.Name,
    Tag = "AllowanceBatch_SelectDetailByBatchId: edit logic to fetch Other Allow Amt on what is included/excluded limited to same SupplierId")]
    internal class Migration209 : IMigration {

        public void Up(IDatabase db) {

            // The final SELECT inner-joins Product, Brand and SupplierProduct, matching
            // SupplierProduct on the header's supplier and the UPC. A UPC with no row in any of
            // these is dropped from the result. CostPctChange passes NetUnitCost and then
            // BaseUnitCost to fn_CalcPercentChange, both rounded to four places.
            db.Execute(@"
ALTER  PROCEDURE [dbo].[AllowanceBatch_SelectDetailByBatchId]
	@batchId INT
AS

DECLARE @innerBatchId INT
SET @innerBatchId = @batchId

DECLARE @Staging TABLE(
	Upc CHAR(13)
	,OtherAllowAmt SMALLMONEY
)
INSERT INTO @Staging(Upc, OtherAllowAmt)
SELECT DISTINCT UPC, 0.00 FROM AllowanceBatchDetail WHERE BatchId = @innerBatchId

--Aggregate all other allowance amounts
DECLARE @AllowStart DATETIME
DECLARE @AllowEnd DATETIME
DECLARE @SuppId VARCHAR(15)
SELECT @AllowStart = AllowanceStartDate, @AllowEnd = AllowanceEndDate, @SuppId = SupplierId FROM AllowanceBatchHeader WHERE BatchId = @innerBatchId

DECLARE @OtherAllows TABLE(
	Upc CHAR(13)
	,OtherAllowAmt SMALLMONEY
)

--DO NOTHING WITH EXPIRED ALLOWANCES
IF @AllowStart > dbo.fn_DateTimeToDateOnly(GETDATE()) BEGIN 
	--FUTURE
	INSERT INTO @OtherAllows (Upc, OtherAllowAmt)
	SELECT 
		abd.UPC
		,ISNULL(SUM(abd.AllowanceAmount),0.00) AS ActiveAllow
	FROM AllowanceBatchDetail abd
	INNER JOIN AllowanceBatchHeader abh ON
		abh.BatchId = abd.BatchId
		AND abh.BatchId <> @innerBatchId
		--Include ONLY same SupplierId
		AND abh.SupplierId = @SuppId
		--Include those [ACTIVE] on start date of batch being edited
		AND abh.AllowanceStartDate <= @AllowStart
		AND abh.AllowanceEndDate >= @AllowStart
	INNER JOIN 
		(
			SELECT DISTINCT t.UPC 
			FROM AllowanceBatchDetail t 
			WHERE t.BatchId = @innerBatchId
		) AS u ON u.UPC = abd.UPC
	GROUP BY abd.UPC
END ELSE IF @AllowStart <= dbo.fn_DateTimeToDateOnly(GETDATE()) AND @AllowEnd >= dbo.fn_DateTimeToDateOnly(GETDATE())BEGIN 
	--ACTIVE
	INSERT INTO @OtherAllows (Upc, OtherAllowAmt)
	SELECT
		abd.UPC
		,ISNULL(SUM(abd.AllowanceAmount),0.00) AS ActiveAllow
	FROM AllowanceBatchDetail abd
	INNER JOIN AllowanceBatchHeader abh ON
		abh.BatchId = abd.BatchId
		AND abh.BatchId <> @innerBatchId
		--Include ONLY same SupplierId
		AND abh.SupplierId = @SuppId
		AND abh.AllowanceEndDate >= @AllowStart
		AND abh.AllowanceStartDate <= @AllowEnd
		--Exclude anything expired
		AND abh.AllowanceEndDate >= dbo.fn_DateTimeToDateOnly(GETDATE())
		--Exclude anything future StartDate from current date
		AND abh.AllowanceStartDate <= dbo.fn_DateTimeToDateOnly(GETDATE())
	INNER JOIN 
		(
			SELECT DISTINCT t.UPC 
			FROM AllowanceBatchDetail t 
			WHERE t.BatchId = @innerBatchId
		) AS u ON u.UPC = abd.UPC
	GROUP BY abd.UPC
END


UPDATE s
SET s.OtherAllowAmt = a.OtherAllowAmt
FROM @Staging s
INNER JOIN @OtherAllows a ON
	a.Upc = s.Upc

SELECT
	abd.UPC
	,abd.AllowanceAmount
	,b.BrandName
	,p.BrandItemDescription
	,p.ProductSize
	,p.ProductUOM
	,sp.packagesize
	,sp.productcost
	,t.OtherAllowAmt
	,ROUND(sp.ProductCost / CASE WHEN sp.PackageSize = 0 THEN 1 ELSE ISNULL(sp.PackageSize, 1) END, 4) AS BaseUnitCost
    ,ROUND(sp.ProductCost - abd.AllowanceAmount - t.OtherAllowAmt,4) AS NetCaseCost
	,ROUND((sp.ProductCost - abd.AllowanceAmount - t.OtherAllowAmt) / CASE WHEN sp.PackageSize = 0 THEN 1 ELSE ISNULL(sp.PackageSize, 1) END, 4) AS NetUnitCost
	,dbo.fn_CalcPercentChange(ROUND((sp.ProductCost - abd.AllowanceAmount - t.OtherAllowAmt) / CASE WHEN sp.PackageSize = 0 THEN 1 ELSE ISNULL(sp.PackageSize, 1) END, 4), ROUND(sp.ProductCost / CASE WHEN sp.PackageSize = 0 THEN 1 ELSE ISNULL(sp.PackageSize, 1) END, 4)) AS CostPctChange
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
INNER JOIN @Staging t ON
	t.Upc = abd.UPC
WHERE 
	abd.batchid = @batchId
");

        }
    }
}
