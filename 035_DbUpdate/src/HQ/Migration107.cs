/*
 * Redefines s3_procSelectPricingByTempTag to list the tag's products with store and price, only
 * from ProductPrice rows with PriceType 'N', and then delete the tag and its product links.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "s3_procSelectPricingByTempTag (restrict output to PriceType='N')")]
    internal sealed class Migration107 : IMigration
    {
        public void Up(IDatabase db)
        {
            // A null or 1 DealQty yields the price alone; any other DealQty, such as 3, yields
            // '3/' followed by the price.
            var sql = @"ALTER   PROCEDURE [dbo].[s3_procSelectPricingByTempTag]
	@tagId INT
AS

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
INNER JOIN ProductTag AS pt ON
	pt.UPC = pp.UPC
	AND pt.TagId = @tagId
INNER JOIN item_view AS iv ON
	iv.upc = pt.upc
WHERE
	pp.PriceType = 'N'

DELETE FROM ProductTag WHERE TagId = @tagId
DELETE FROM Tag WHERE TagId = @tagId
";

            db.Execute(sql);
		}
	}
}
