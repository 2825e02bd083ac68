/*
 * Replaces the AllowanceBatch_SelectDetailByBatchId procedure. It returns each detail line of an
 * allowance batch with its product, brand and supplier cost, plus the summed allowances from other
 * batches of the same supplier on the same UPCs. The batch header's dates decide which other
 * batches count. For a future batch, it counts those active on its start date. For a current
 * batch, it counts those overlapping its window and active today. For an expired batch, it counts
 * none, so the other amount stays 0. These totals are staged once per distinct UPC and then feed
 * the net cost columns.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "AllowanceBatch_SelectDetailById calc %chg off case costs")]
	class Migration357 : IMigration
	{
		/// <summary>
		/// Edge cases inside the procedure: a batch id with no header row leaves the dates null, so
		/// neither date branch runs and every other-allowance amount stays 0. A UPC with several
		/// lines in the batch gets only one staging row, so the final join does not multiply lines.
		/// Lines whose UPC has no Product, Brand or SupplierProduct row for the header's supplier
		/// are dropped by the inner joins.
		/// </summary>
		public void Up(IDatabase db)
		{
			// Worked example for one line: ProductCost 24.00, AllowanceAmount 2.00, other
			// allowances 1.00 and PackageSize 12 give BaseUnitCost 2.0000, NetCaseCost 21.0000 and
			// NetUnitCost 1.7500. A PackageSize of 0 or null divides by 1 instead, so NetUnitCost
			// then equals NetCaseCost. CostPctChange hands the net case cost and the original case
			// cost to fn_CalcPercentChange.
			db.Execute(@"ALTER  PROCEDURE [dbo].[AllowanceBatch_SelectDetailByBatchId]
	@batchId INT
AS

DECLARE @innerBatchId INT
SET @innerBatchId = @batchId

--Aggregate all other allowance amounts
DECLARE @AllowStart DATETIME
DECLARE @AllowEnd DATETIME
DECLARE @SuppId VARCHAR(15)
SELECT @AllowStart = AllowanceStartDate, @AllowEnd = AllowanceEndDate, @SuppId = SupplierId FROM AllowanceBatchHeader WHERE BatchId = @innerBatchId

DECLARE @Staging TABLE(
	Upc CHAR(13)
	,OtherAllowAmt SMALLMONEY
)
INSERT INTO @Staging(Upc, OtherAllowAmt)
SELECT DISTINCT UPC, 0.00 FROM AllowanceBatchDetail WHERE BatchId = @innerBatchId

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

UPDATE s SET 
	s.OtherAllowAmt = a.OtherAllowAmt
FROM 
	@Staging s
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
    ,cast(sp.ProductCost as decimal(18,4)) - cast(abd.AllowanceAmount as decimal(18,4)) - t.OtherAllowAmt AS NetCaseCost
	,cast((cast(sp.ProductCost as decimal(18,4)) - cast(abd.AllowanceAmount as decimal(18,4)) - t.OtherAllowAmt) 
		/ CASE WHEN isnull(sp.PackageSize,0) = 0 THEN 1.0000 ELSE cast(sp.PackageSize as decimal(18,4)) END as decimal(18,4)) AS NetUnitCost
	,dbo.fn_CalcPercentChange(sp.ProductCost - abd.AllowanceAmount - t.OtherAllowAmt, sp.ProductCost) AS CostPctChange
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
	abd.batchid = @batchId");
		}
	}
}
