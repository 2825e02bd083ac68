/*
 * Replaces the body of the AllowanceBatch_SelectDetailByBatchId stored procedure so that each
 * detail row of a batch also reports the allowance amounts from other batches on the same UPC. The
 * procedure stages every distinct UPC of the batch with an amount of zero. It then fills in
 * per-UPC sums from overlapping batches, choosing the rule by whether the batch starts in the
 * future or is active today. Finally it returns case and unit costs net of both allowances.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "AllowanceBatch_SelectDetailByBatchId: edit logic to fetch Other Allow Amt on what is included/excluded")]
	internal class Migration160 : IMigration
	{
		/// <summary>
		/// Uses ALTER rather than CREATE, so the procedure must already exist when this step runs.
		/// </summary>
		public void Up(IDatabase db)
		{
			// An expired batch, or a batch id with no header row, leaves the start and end dates
			// failing both date branches, so every UPC keeps an OtherAllowAmt of 0. Package sizes
			// of zero or NULL divide as 1. For example, ProductCost 24.00, AllowanceAmount 2.00,
			// OtherAllowAmt 1.00 and PackageSize 12 give a BaseUnitCost of 2.00, a NetCaseCost of
			// 21.00 and a NetUnitCost of 1.75.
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
