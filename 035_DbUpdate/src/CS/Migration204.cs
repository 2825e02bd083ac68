/*
 * Redefines dbo.coupon_view through a MigSharp migration whose Up issues a single ALTER VIEW, so
 * the view must already exist when it runs.
 */
using MigSharp;
namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "coupon_view: alter to allow join with missing data to still return cpn")]
	class Migration204 : IMigration
	{
		public void Up(IDatabase db)
		{
			// Every product is paired with every StoreConfig row. Outer joins keep the coupon even
			// without an 'N' price or a Register4680 row, leaving those columns NULL. Register4680
			// is matched through ppn.Upc, so a missing price also blanks PromoCode. A NULL
			// SoftwareVersion fails the <> test and drops that store.
			string alterCouponView = @"
ALTER    VIEW [dbo].[coupon_view] AS 

SELECT 
    p.upc AS CouponUpc
    ,p.branditemdescription AS Descr
    ,ppn.PriceMethod AS PriceMethod
    ,ppn.Price AS Price
    ,ppn.DealQty AS Limit
    ,ppn.DealPrice AS DealPrice
    ,reg.UserData1 AS PromoCode
    ,sc.StoreId AS StoreId
    ,pt.ProductTypeDescription
FROM 
    product p
CROSS JOIN 
    StoreConfig AS sc
LEFT OUTER JOIN ProductPrice ppn ON
    ppn.upc = p.upc
    AND ppn.PriceType = 'N'
    AND ppn.StoreId = sc.StoreId
LEFT OUTER JOIN Register4680 AS reg ON
    reg.UPC = ppn.Upc
    AND reg.StoreId = sc.storeId
LEFT OUTER JOIN ProductType pt ON
    pt.ProductType = p.ProductType
WHERE 
    p.productType in ('6', '7') 
    AND p.upc NOT LIKE '005%'
    AND sc.SoftwareVersion <> 'HQ'
";
			db.Execute(alterCouponView);
		}
	}
}
