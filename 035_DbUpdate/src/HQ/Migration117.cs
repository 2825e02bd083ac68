using MigSharp;

namespace DbUpdate.HQ
{
    /// <summary>
    /// Requires OrderDetail.SupplierId from Migration115. Supplier and SupplierProduct are now
    /// matched on each line's own supplier rather than the header's.
    /// </summary>
    [MigSharp.MigrationExport(ModuleName = "HQ", Tag = "OrderDetail_SelectByOrderId: Join supplier information on new column OrderDetail.SupplierId, return SupplierId and SupplierName in results")]
    internal class Migration117 : IMigration
    {
        public void Up(IDatabase db)
        {
            // @today is truncated to midnight through the 101 date format, so allowance windows
            // are compared by whole day. Lines start out typed 'ONFILE'. For lines with no UPC,
            // the cross-reference with an empty PRI for the line's supplier is applied first. A
            // PRI of 'N' is applied only when that first pass found nothing. A line ends up as
            // 'XREF' if a cross-reference was found and as 'NOF' otherwise. Cases divides units by
            // the pack size, treating a missing or zero pack size as 1. The item_view join matches
            // on UPC only, with no StoreId filter, so a line can repeat once per store.
            string sql = @"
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
	,od.units / ISNULL(NULLIF(sp.packagesize,0),1) as  Cases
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
	AND xr.SupplierId = od.SupplierId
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
            db.Execute(sql);
        }
    }
}
