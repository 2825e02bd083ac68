/*
 * Recreates ShopHero_Mvmt, which returns for one store each UPC of a product whose delete_date_key
 * is 19000101, with its latest daily_sales_fact date as yyyy-mm-dd text.
 */
using MigSharp;

namespace DbUpdate.DW {
	[MigrationExport(ModuleName="DW", Tag="ShopHero_Mvmt")]
	class Migration116 : IMigration
	{
		public void Up(IDatabase db)
		{
			// Dropped first because CREATE PROCEDURE fails when the procedure already exists.
			db.Execute("if object_id('ShopHero_Mvmt') is not null begin drop procedure ShopHero_Mvmt end");
			db.Execute(@"CREATE PROCEDURE [dbo].[ShopHero_Mvmt] 
	@storeKey INT 
AS
BEGIN

SELECT
	p.upc
	,dsf.store_key
	,LEFT(CONVERT(VARCHAR(100), MAX(d.calendar_date), 120), 10) AS LastSoldDate
FROM
	daily_sales_fact dsf
INNER JOIN product_dim p ON
	p.product_key = dsf.product_key
	AND p.delete_date_key = 19000101
INNER JOIN date_dim d ON
	d.date_key = dsf.trans_date_key
WHERE
	dsf.store_key = @storeKey
GROUP BY
	p.upc
	,dsf.store_key
ORDER BY
	p.upc
	,dsf.store_key

END
");
		}
	}
}
