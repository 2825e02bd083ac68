/*
 * Redefines OrderDetail_SelectByOrderId so each order line also carries the item's PosValid flag.
 * The procedure fills a table variable in three passes and labels each row ONFILE, XREF or NOF by
 * where its product data came from. It then sums the allowances active today per UPC. It returns
 * all rows with their allowance totals, ordered by LineItemSeq. Passing @supplierSku limits every
 * pass to that one SKU; NULL returns the whole order.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Add PosValid column to order detail grid")]
    internal class Migration329 : IMigration
    {
        public void Up(IDatabase db)
        {
            // ONFILE rows need a SupplierProduct matching UPC, supplier and SKU, plus an item_view
            // row. @allow is filled right after that pass from allowance batches whose start and
            // end dates include @today, so it only covers UPCs already in @temp at that point.
            // XREF rows come from ProductXRef when no SupplierProduct matches the supplier and
            // SKU. NOF rows need that same absence and also skip any SKU already added by an
            // earlier pass. The final left join leaves the allowance columns null for UPCs without
            // active allowances.
            db.Execute (@"ALTER       PROCEDURE [dbo].[OrderDetail_SelectByOrderId]
	@orderId INT
	,@supplierSku CHAR(13) = NULL 
AS

DECLARE @today DATETIME
SET @today = CONVERT(VARCHAR, GETDATE(), 101)

set nocount on 

declare @temp TABLE
(
	[OrderItemId] [int] NOT NULL,
	[Upc] [char](13) NOT NULL,
	[SupplierId] [varchar](15) NOT NULL,
	[SupplierName] [varchar](50) NULL,
	[Sku] [char](13) NULL,
	[Units] [int] NULL,
	[Cases] [int] NULL,
	[Pack] [smallint] NULL,
	[CaseCost] [smallmoney] NULL,
	[SMI] [char](2) NULL,
	[ShipType] [char](2) NULL,
	[ShipTypeLongName] [varchar](50) NULL,
	[XrUpc] [char](13) NULL,
	[XrBrandName] [varchar](30) NULL,
	[XrOrdDescription] [varchar](30) NULL,
	[XrProductSize] [decimal](8, 3) NULL,
	[XrProductUom] [char](4) NULL,
	[XrPack] [int] NULL,
	[XrFAC] [varchar](3) NULL,
	[XrPRI] [varchar](3) NULL,
	[XrShipType] [char](2) NULL,
	[XrProductCost] [smallmoney] NULL,
	[XrSMI] [char](1) NULL,
	[XrShipTypeLongName] [varchar](50) NULL,
	[LineItemType] [varchar](6) NOT NULL,
	[Brand] [varchar](30) NULL,
	[Description] [varchar](255) NULL,
	[ProductSize] [numeric](8, 3) NULL,
	[ProductUOM] [char](2) NULL,
	[QtyOnHand] [int] NULL,
	[AisleName] [varchar](50) NULL,
	[AisleSort] [int] NULL,
	[PositionName] [varchar](50) NULL,
	[PositionSort] [int] NULL,
	[PositionSeq] [int] NULL,
	[SectionId] [int] NULL,
	[CategoryClassDesc] [varchar](50) NULL,
	[LineItemSeq] [int] NULL,
	[PosValid] [bit] NULL
) 

insert into @temp SELECT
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

	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL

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
	,iv.PosValid
FROM
	orderdetail od
INNER JOIN supplierproduct sp ON
	sp.upc = od.upc
	AND sp.supplierid = od.supplierid
	and sp.SupplierSku = od.SupplierSKU
INNER JOIN Supplier s ON 
	s.SupplierId = od.SupplierId
LEFT OUTER JOIN ShipTypeMaster stm1 ON
	stm1.ShipType = sp.ShipType
INNER JOIN item_view iv ON
	iv.Upc = od.Upc
WHERE
	od.orderid = @orderId
	AND (@supplierSku IS NULL OR @supplierSku = od.SupplierSku)

declare @allow table 
(
	Upc char(13) not null
	,TotalAllowanceAmount smallmoney not null
	,TotalAllowanceCount int not null
)

insert into @allow SELECT
	t.upc
	,SUM(abd.AllowanceAmount) AS TotalAllowanceAmount
	,COUNT(abd.AllowanceAmount) AS TotalAllowanceCount
FROM
	@temp t
INNER JOIN AllowanceBatchDetail AS abd ON
	abd.UPC = t.UPC
INNER JOIN AllowanceBatchHeader AS abh ON
	abh.BatchId = abd.BatchId
	AND abh.AllowanceStartDate <= @today
	AND abh.AllowanceEndDate >= @today
GROUP BY 
	t.upc

insert into @temp select
	od.OrderItemId
	,ISNULL(od.Upc, '') AS Upc
	,od.SupplierId
	,s.SupplierName
	,od.suppliersku as Sku
	,od.units as Units
	,od.units / ISNULL(NULLIF(xr.PackageSize,0),1) as  Cases
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL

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
	,stm.LongName AS XrShipTypeLongName

	,'XREF' AS LineItemType	
	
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
	,iv.PosValid
FROM
	orderdetail od
inner join supplier s on
	s.SupplierId = od.SupplierId
inner join ProductXRef xr on
	xr.SupplierId = od.SupplierId
	and xr.SupplierSKU = od.SupplierSKU
	and xr.UPC = od.UPC
left outer join item_view iv on
	iv.upc = od.UPC
left outer join ShipTypeMaster stm ON
	stm.ShipType = xr.ShipType
left outer join SupplierProduct sp on
	sp.SupplierId = od.SupplierId
	and sp.SupplierSku = od.SupplierSKU
WHERE
	od.orderid = @orderId
	AND (@supplierSku IS NULL OR @supplierSku = od.SupplierSku)
	and sp.upc is null


insert into @temp select
	od.OrderItemId
	,ISNULL(od.Upc, '') AS Upc
	,od.SupplierId
	,s.SupplierName
	,od.suppliersku as Sku
	,od.units as Units
	,od.units as Cases
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL

	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL

	,'NOF' AS LineItemType	
	
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL
	,NULL

	,od.LineItemSeq
	,0
FROM
	orderdetail od
inner join supplier s on
	s.supplierid = od.SupplierId
left outer join SupplierProduct sp on
	sp.SupplierId = s.SupplierId
	and sp.SupplierSku = od.SupplierSKU
left outer join item_view iv on
	iv.upc = od.UPC
where
	od.orderid = @orderId
	AND (@supplierSku IS NULL OR @supplierSku = od.SupplierSku)
	and isnull(sp.SupplierSku,'') = ''
	and not exists (select 1 from @temp t where t.sku = od.SupplierSKU)

set nocount off
select 
	t.* 
	,a.TotalAllowanceAmount
	,a.TotalAllowanceCount
from 
	@temp t
left outer join @allow a on
	a.upc = t.upc
order by
	t.LineItemSeq");
        }
    }
}
