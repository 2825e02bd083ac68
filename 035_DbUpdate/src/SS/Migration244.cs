/*
 * Replaces OrderHeader_GetTotalCaseCount, which returns an order's total cases, now matching
 * on-file lines to SupplierProduct through the line's SupplierId as well as SKU and UPC.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "OrderHeader_GetTotalCaseCount:  Join supplier information on new column OrderDetail.SupplierId")]
    internal class Migration244 : IMigration
    {
        public void Up(IDatabase db)
        {
            #region OrderHeader_GetTotalCaseCount
            // Lines with a NULL or empty UPC count their raw units as cases. On-file lines divide
            // units by pack, treating a pack below 1 as 1, so 30 units at pack 12 add 2. Lines
            // with no SupplierProduct match add nothing, because of the inner join.
            var createFunction = @"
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
            db.Execute(createFunction);
            #endregion // OrderHeader_GetTotalCaseCount
        }
    }
}
