/*
 * Redefines coupon_view so that each coupon product (type 6 or 7, UPC not starting with 005)
 * appears once per non-HQ store, even when it has no normal price or register row; those columns
 * then come back NULL.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "coupon_view: alter to allow join with missing data to still return cpn")]
    internal class Migration289 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Register4680 is joined on the price row's Upc, so a coupon with no type 'N' price
            // for a store also gets a NULL PromoCode there.
            string sql = @"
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
            db.Execute(sql);
        }
    }
}
