/*
 * Redefines ProductBatchDetail_SelectByCouponUpc to list each batch detail carrying a given coupon
 * UPC, with its batch header dates and item descriptions, and now also BatchPriceMethod.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport (ModuleName="HQ", Tag="ProductBatchDetail_SelectByCouponUpc (add output column 'BatchPriceMethod')")]
	internal class Migration105 : IMigration
	{
		public void Up (IDatabase db)
		{
			// Only the last five characters of CouponUPC are returned, and the inner joins drop
			// any detail row that has no header or no hq_item_view entry.
			var sql = @"ALTER  PROCEDURE [dbo].[ProductBatchDetail_SelectByCouponUpc]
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
INNER JOIN hq_item_view iv ON
	iv.upc = pbd.upc
WHERE
	couponupc = @couponUpc
";
			db.Execute (sql);
		}
	}
}
