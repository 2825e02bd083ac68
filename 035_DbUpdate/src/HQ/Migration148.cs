/*
 * Changes Product_SelectAllInfoForCouponMaint to return four result sets for one UPC: item_view
 * rows, PriceType 'N' prices, ProductStore rows and Register4680 rows.
 */
using MigSharp;
namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Product_SelectAllInfoForCouponMaint:  allow search by all stores or by a specific StoreId")]
    internal class Migration148: IMigration
    {
        public void Up(IDatabase db)
        {
            // A NULL @storeId matches every store; any other value limits each set to that store.
            string sql = @"
ALTER PROCEDURE [dbo].[Product_SelectAllInfoForCouponMaint]
	@upc CHAR(13)
	,@storeId SMALLINT
AS

SELECT 
	iv.*
FROM 
	item_view iv 
WHERE upc = @upc AND (StoreId = @storeId OR @storeId IS NULL)

SELECT * FROM ProductPrice WHERE upc = @upc AND PriceType = 'N' AND (StoreId = @storeId OR @storeId IS NULL)
SELECT * FROM ProductStore WHERE upc = @upc AND (StoreId = @storeId OR @storeId IS NULL)
SELECT * FROM Register4680 WHERE upc = @upc AND (StoreId = @storeId OR @storeId IS NULL)";
            db.Execute(sql);
        }
    }
}
