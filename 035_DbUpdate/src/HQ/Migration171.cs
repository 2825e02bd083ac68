/*
 * Replaces the s3_procSelectPricingByTempTag procedure inside the migration's transaction. The new
 * version returns normal prices only for tagged UPCs whose prices differ between rows, and then
 * removes the temporary tag and its ProductTag links.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using MigSharp;
using DbUpdate;

/* Compare Pricing: Only show differences */
namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "Compare Pricing: Only show differences")]
	class Migration171 : IMigration
	{
		public void Up(IDatabase db)
		{
			Action<IRuntimeContext> migrationAction = (context) =>
			{
				try
				{
					string version =
						context.Connection.Query<string>("select SERVERPROPERTY('ProductVersion')", transaction: context.Transaction)
						.FirstOrDefault();

					// cte1 keeps each distinct UPC, DealQty and Price combination among normal
					// ('N') prices of the tagged UPCs. cte2 keeps the UPCs with more than one such
					// combination, so a UPC with the same price in every store drops out. A deal
					// shows as quantity, slash and price, e.g. 3/5.00. A NULL or 1 quantity shows
					// the price alone.
					string sql = @"ALTER   PROCEDURE [dbo].[s3_procSelectPricingByTempTag]
	@tagId INT
AS

;WITH cte1 AS (
	SELECT
		pp.UPC
		,pp.DealQty
		,pp.Price
	FROM
		ProductPrice pp
	INNER JOIN ProductTag AS pt ON
		pt.UPC = pp.UPC
		AND pt.TagId = @tagId
	WHERE
		pp.PriceType = 'N'
	GROUP BY
		pp.UPC
		,pp.DealQty
		,pp.Price
)
,cte2 AS (
	SELECT
		UPC
	FROM
		cte1
	GROUP BY
		UPC
	HAVING
		COUNT(*) > 1
)
SELECT
	iv.Upc
	,BrandName AS [Brand]
	,branditemdescription AS [Description]
	,iv.ProductSize AS [Size]
	,iv.productuom AS [Uom]
	,iv.DepartmentId
	,iv.DepartmentName
	,pp.storeid AS store
	,CASE 
		WHEN pp.DealQty IS NULL OR pp.DealQty = 1 THEN RTRIM(LTRIM(CAST(pp.price AS VARCHAR)))
		ELSE RTRIM(LTRIM(CAST(pp.dealqty AS VARCHAR))) + '/' + RTRIM(LTRIM(CAST(pp.price AS VARCHAR)))
	END AS price
FROM
	ProductPrice AS pp
INNER JOIN cte2 ON
	cte2.Upc = pp.Upc
INNER JOIN item_view AS iv ON
	iv.upc = cte2.Upc
WHERE
	pp.PriceType = 'N'

DELETE FROM ProductTag WHERE TagId = @tagId
DELETE FROM Tag WHERE TagId = @tagId
";
					// Passing context.Transaction makes the ALTER run in the runtime context's
					// transaction.
					context.Connection.Execute(sql, transaction: context.Transaction);
				}
				catch (SqlException)
				{
					throw;
				}
			};

			db.Execute(migrationAction);
		}
	}
}
