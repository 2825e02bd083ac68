/*
 * Redefines OrderHeader_GetTotalCaseCount, which returns an order's total cases without writing to
 * OrderHeader.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS",
     Tag = "OrderHeader_GetTotalCaseCount:  Join supplier information on new column OrderDetail.SupplierId")]
    class Migration162 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The counting matches OrderHeader_UpdateCounts. Lines with no UPC add their units.
            // Lines with a UPC add units divided by their supplier's pack, where a pack below 1
            // counts as 1. Lines with no SupplierProduct match add nothing.
            var sql = @"
ALTER PROCEDURE [dbo].[OrderHeader_GetTotalCaseCount]
	@orderId INT
AS

DECLARE @units int
DECLARE @nof_cases SMALLINT
DECLARE @cases SMALLINT

SET NOCOUNT ON

-- get case count for not on file items
SELECT 
	@nof_cases = ISNULL(SUM(ISNULL(units,0)),0)
FROM 
	orderdetail 
WHERE 
	orderid = @orderId
	AND ISNULL(upc,'') = ''
	
SELECT 
	od.orderid,
	od.suppliersku,
	od.upc,
	cases = ISNULL(units / CASE 
				WHEN packagesize < 1 THEN 1
				ELSE packagesize
		              END, 0)
INTO #temp
FROM 
	orderdetail od 
INNER JOIN supplierproduct sp ON
	sp.suppliersku = od.suppliersku
	AND sp.upc = od.upc
	AND sp.supplierid = od.SupplierId
WHERE
	od.orderid = @orderId
	AND od.upc IS NOT NULL

SELECT @cases = ISNULL(SUM(cases),0) FROM #temp
SET @cases = @cases + @nof_cases

RETURN @cases
";
            db.Execute(sql);
        }
    }
}
