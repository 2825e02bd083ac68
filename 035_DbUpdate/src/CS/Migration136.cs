/*
 * Redefines the coupon lookup procedure so that it also returns each detail row's
 * BatchPriceMethod, joining batch details to their header and item data.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "ProductBatchDetail_SelectByCouponUpc (add output column 'BatchPriceMethod')")]
    class Migration136 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Inner joins drop details that have no matching header or item row. The filter
            // compares the full 13-character coupon, but the output keeps only its last five
            // characters.
            const string storedProcedureSql = @"ALTER PROCEDURE [dbo].[ProductBatchDetail_SelectByCouponUpc]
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
            db.Execute(storedProcedureSql);
        }
    }
}
