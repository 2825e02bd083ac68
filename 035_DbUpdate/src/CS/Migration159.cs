/*
 * Redefines OrderHeader_UpdateCounts, which stores an order's total cases in OrderHeader.TotalCase
 * and returns the total.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS",
     Tag = "OrderHeader_UpdateCounts: Join supplier information on new column OrderDetail.SupplierId")]
    class Migration159 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Lines with no UPC count their units as cases. Lines with a UPC divide units by the
            // pack of their own supplier's SupplierProduct row, where a pack below 1 counts as 1.
            // A line with no matching row drops out of the inner join and adds nothing. For
            // example, 2 units with no UPC plus 24 units at a pack of 12 give 4.
            var sql = @"
ALTER  PROCEDURE [dbo].[OrderHeader_UpdateCounts]
	@orderId INT
	,@casesOUT SMALLINT OUTPUT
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

SET NOCOUNT OFF
UPDATE orderheader SET 
	TotalCase = @cases 
WHERE
	orderid = @orderId

SET @casesOUT = @cases
";
            db.Execute(sql);
        }
    }
}
