/*
 * Redefines coupon_view so that every coupon product, meaning product type '6' or '7' with a UPC
 * not starting with '005', gets one row per non-HQ store, even when price, register or type data
 * is missing.
 */
using MigSharp;

namespace DbUpdate.HQ {
    [MigrationExport(ModuleName = "HQ", Tag = "coupon_view: alter to allow join with missing data to still return cpn")]
    internal class Migration156 : IMigration {
        public void Up(IDatabase db) {
            // Register4680 joins on the price row's UPC, so a store with no 'N' price gets a NULL
            // promo code as well as NULL price columns.
            const string sql = @"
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
