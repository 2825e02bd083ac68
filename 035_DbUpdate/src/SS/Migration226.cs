/*
 * Redefines a procedure that lists the batch detail rows tied to one coupon UPC, joined to their
 * batch header and item data, so that each row now also returns BatchPriceMethod.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "ProductBatchDetail_SelectByCouponUpc (add output column 'BatchPriceMethod')")]
    class Migration226 : IMigration
    {
        public void Up(IDatabase db)
        {
            var sql = @"ALTER PROCEDURE [dbo].[ProductBatchDetail_SelectByCouponUpc]
	@couponUpc CHAR(13)
AS

SELECT
	pbh.BatchId
	,pbh.Description
	,pbh.StartDate
	,pbh.EndDate
	,pbd.Upc
	,iv.BrandName
	,iv.BrandItemDescription
	,iv.DepartmentName
	,iv.DepartmentId
	,iv.ProductSize
	,iv.ProductUom
	,pbd.BatchPriceMethod
	,pbd.BatchSpecialPrice
	,pbd.BatchDealQty
	,RIGHT(pbd.CouponUPC,5) AS CouponUpc
	,pbd.PromoCode
FROM
	productbatchdetail pbd
INNER JOIN productbatchheader pbh ON
	pbh.batchid = pbd.batchid
INNER JOIN item_view iv ON
	iv.upc = pbd.upc
WHERE
	couponupc = @couponUpc

";
            // The CouponUpc output keeps only the last five characters of the stored coupon, while
            // the WHERE clause matches the full CHAR(13) value.
            db.Execute(sql);
        }
    }
}
