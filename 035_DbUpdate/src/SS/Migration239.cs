/*
 * Replaces the body of the OrderDetail_SelectByOrderId stored procedure so each returned order
 * line also carries its SupplierId and that supplier's name. The procedure first stages the
 * order's lines in #temp and totals the allowances active today per UPC in #tempAllow. It then
 * fills cross-reference data onto lines that have no UPC and labels each line's type. Finally it
 * returns the staged lines joined to their allowance totals.
 */
using MigSharp;

namespace DbUpdate.SS
{
    /// <summary>
    /// Tag describes the change; ModuleName files it under the SS module with the neighbouring
    /// migrations.
    /// </summary>
    [MigrationExport(ModuleName = "SS", Tag = "OrderDetail_SelectByOrderId: Join supplier information on new column OrderDetail.SupplierId, return SupplierId and SupplierName in results")]
    internal class Migration239 : IMigration
    {
        public void Up(IDatabase db)
        {
            #region OrderDetail_SelectByOrderId
            // SupplierProduct and Supplier are joined on the line's own SupplierId, so Pack,
            // CaseCost and Cases follow that supplier. With no match Pack is NULL and units are
            // divided by 1: 24 units give 2 cases at pack 12, but 24 with no pack. A NULL UPC is
            // stored as '', which the later UPDATEs test. Such lines take the cross-reference with
            // PRI '' and, only if XrUpc is still blank, the one with PRI 'N'. They then become
            // XREF or NOF, while the rest stay ONFILE. Lines with no allowance active today get
            // NULL totals.
            var createFunction = @"
ALTER       PROCEDURE [dbo].[OrderDetail_SelectByOrderId]
	@orderId INT
	,@supplierSku CHAR(13) = NULL 
AS

DECLARE @today DATETIME
SET @today = CONVERT(VARCHAR, GETDATE(), 101)

SELECT
	od.OrderItemId
	,ISNULL(od.Upc, '') AS Upc
	,od.SupplierId
	,s.SupplierName
	,od.suppliersku as Sku
	,od.units as Units
	,od.units / ISNULL(sp.packagesize,1) as  Cases
	,sp.packagesize as Pack
	,sp.productcost as CaseCost
	,sp.SMI AS SMI
	,sp.ShipType AS ShipType
	,stm1.LongName AS ShipTypeLongName

	,xr.Upc AS XrUpc
	,xr.BrandName AS XrBrandName
	,xr.OrdDescription AS XrOrdDescription
	,xr.ProductSize AS XrProductSize
	,xr.ProductUom AS XrProductUom
	,xr.PackageSize AS XrPack
	,xr.FAC AS XrFAC
	,xr.PRI AS XrPRI
	,xr.ShipType AS XrShipType
	,xr.ProductCost AS XrProductCost
	,xr.SMI AS XrSMI
	,stm2.LongName AS XrShipTypeLongName

	,'ONFILE' AS LineItemType	
	
	,iv.brandname as Brand
	,iv.branditemdescription as Description
	,iv.ProductSize AS ProductSize
	,iv.ProductUOM AS ProductUOM
	,iv.QtyOnHand
	,iv.AisleName
	,iv.AisleSort
	,iv.PositionName
	,iv.PositionSort
	,iv.PositionSeq
	
	,iv.SectionId
	,iv.CategoryClassDesc

	,od.LineItemSeq
INTO
	#temp
FROM
	orderdetail od
LEFT OUTER JOIN supplierproduct sp ON
	sp.upc = od.upc
	AND sp.supplierid = od.supplierid
LEFT OUTER JOIN Supplier s ON 
	s.SupplierId = od.SupplierId
LEFT OUTER JOIN ShipTypeMaster stm1 ON
	stm1.ShipType = sp.ShipType
LEFT OUTER JOIN item_view iv ON
	iv.Upc = od.Upc
LEFT OUTER JOIN ProductXref xr ON
	xr.SupplierSku = od.SupplierSku
	AND ISNULL(xr.PRI,'') = ''
LEFT OUTER JOIN ShipTypeMaster stm2 ON
	stm2.ShipType = xr.ShipType
WHERE
	od.orderid = @orderId
	AND (@supplierSku IS NULL OR @supplierSku = od.SupplierSku)

SELECT
	t.upc
	,SUM(abd.AllowanceAmount) AS TotalAllowanceAmount
	,COUNT(abd.AllowanceAmount) AS TotalAllowanceCount
INTO
	#tempAllow
FROM
	#temp t
INNER JOIN AllowanceBatchDetail AS abd ON
	abd.UPC = t.UPC
INNER JOIN AllowanceBatchHeader AS abh ON
	abh.BatchId = abd.BatchId
	AND abh.AllowanceStartDate <= @today
	AND abh.AllowanceEndDate >= @today
GROUP BY 
	t.upc

UPDATE t SET
	XrUpc = xrf.Upc
	,XrBrandName = xrf.BrandName
	,XrOrdDescription = xrf.OrdDescription
	,XrProductSize = xrf.ProductSize
	,XrProductUom = xrf.ProductUom
	,XrPack = xrf.PackageSize
	,XrProductCost = xrf.ProductCost
	,XrSMI = xrf.SMI
	,XrFAC = xrf.FAC
	,XrPRI = xrf.PRI
	,XrShipType = xrf.ShipType
	,XrShipTypeLongName = stm2.LongName
FROM
	#temp t
INNER JOIN Productxref xrf ON
	xrf.suppliersku = t.Sku
	AND xrf.supplierid = t.SupplierId
	AND xrf.pri = ''
LEFT OUTER JOIN ShipTypeMaster stm2 ON
	stm2.ShipType = xrf.ShipType
WHERE
	t.upc = ''

UPDATE t SET
	XrUpc = xrf.Upc
	,XrBrandName = xrf.BrandName
	,XrOrdDescription = xrf.OrdDescription
	,XrProductSize = xrf.ProductSize
	,XrProductUom = xrf.ProductUom
	,XrPack = xrf.PackageSize
	,XrProductCost = xrf.ProductCost
	,XrSMI = xrf.SMI
	,XrFAC = xrf.FAC
	,XrPRI = xrf.PRI
	,XrShipType = xrf.ShipType
	,XrShipTypeLongName = stm2.LongName
FROM
	#temp t
INNER JOIN Productxref xrf ON
	xrf.suppliersku = t.Sku
	AND xrf.supplierid = t.SupplierId
	AND xrf.pri = 'N'
LEFT OUTER JOIN ShipTypeMaster stm2 ON
	stm2.ShipType = xrf.ShipType
WHERE
	t.upc = ''
	AND ISNULL(t.XrUpc,'') = ''

UPDATE #temp SET LineItemType = 'XREF' WHERE Upc = '' AND ISNULL(XrUpc,'') <> ''
UPDATE #temp SET LineItemType = 'NOF' WHERE Upc = '' AND ISNULL(XrUpc,'') = ''

SELECT 
	t.* 
	,ta.TotalAllowanceAmount
	,ta.TotalAllowanceCount
FROM 
	#temp t
LEFT OUTER JOIN #tempAllow ta ON
	ta.upc = t.Upc
";
            // The text is an ALTER, so the procedure must already exist when this runs.
            db.Execute(createFunction);
            #endregion // OrderDetail_SelectByOrderId
        }
    }
}
