/*
 * Redefines a procedure that returns one row per product price on a tag, now limited to PriceType
 * 'N' rows, and then deletes the tag and its product links.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "s3_procSelectPricingByTempTag (restrict output to PriceType='N')")]
    class Migration228 : IMigration
    {
        public void Up(IDatabase db)
        {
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
            // The price column shows the bare price when DealQty is NULL or 1, and quantity/price
            // otherwise; for example, DealQty 3 with price 1.00 gives '3/1.00'. The deletes run
            // after the select, so a second call with the same tag returns no rows.
            db.Execute(sql);
        }
    }
}
