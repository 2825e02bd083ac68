/*
 * Redefines a procedure that recounts an order's cases, stores the total in OrderHeader.TotalCase
 * and returns it through @casesOUT, now matching SupplierProduct on each line's own SupplierId.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "OrderHeader_UpdateCounts: Join supplier information on new column OrderDetail.SupplierId")]
    class Migration241 : IMigration
    {
        public void Up(IDatabase db)
        {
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
            // Lines with a NULL or empty upc count their units as cases directly. Other lines
            // divide units by packagesize, with a packagesize below 1 treated as 1, so 24 units in
            // packs of 12 count as 2 cases. Lines with no matching SupplierProduct row add nothing
            // to the total.
            db.Execute(sql);
        }
    }
}
