/*
 * Replaces two ordering procedures for the CS module, each ALTER run as a separate db.Execute
 * batch. OrderHeader_UpdateCounts recalculates and stores an order's case total.
 * OrderDetail_SelectByOrderId returns the order's lines, labelled ONFILE, XREF or NOF, together
 * with product, cross-reference and active allowance data. Both procedures size cases from
 * SupplierProduct packs, and fall back to ProductXRef packs when the line has a cross-reference
 * instead.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Ordering XREF improvements")]
    class Migration226 : IMigration
    {
        /// <summary>
        /// In OrderHeader_UpdateCounts, a matched line whose SupplierProduct and ProductXRef packs
        /// are both NULL makes the CASE yield NULL. The division then yields NULL and ISNULL turns
        /// it into 0, so that line adds no cases.
        /// </summary>
        public void Up(IDatabase db)
        {
            // OrderHeader_UpdateCounts stores the order's total cases in orderheader.TotalCase and
            // also returns it through @casesOUT. A line with a blank or NULL UPC counts one case
            // per unit. A line with a UPC counts units divided by its pack, and a pack below 1 is
            // treated as 1. For example, 24 units at pack 12 plus 3 not-on-file units gives 2 + 3
            // = 5. A line with no matching SupplierProduct row takes the ProductXRef pack, and one
            // with a UPC but neither row is not counted at all.
            // NOCOUNT is switched off just before the UPDATE, so the caller sees only that
            // statement's row count.
            string q = @"ALTER PROCEDURE [dbo].[OrderHeader_UpdateCounts]
	@orderId INT
	,@casesOUT INT OUTPUT
AS

DECLARE @units int
DECLARE @nof_cases int
DECLARE @cases int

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
	cases = ISNULL(od.units / CASE 
				WHEN ISNULL(sp.packagesize, xr.PackageSize) < 1 THEN 1
				ELSE ISNULL(sp.packagesize, xr.PackageSize)
		              END, 0)
INTO #temp
FROM 
	orderdetail od 
LEFT OUTER JOIN supplierproduct sp ON
	sp.suppliersku = od.suppliersku
	AND sp.upc = od.upc
	AND sp.supplierid = od.SupplierId
LEFT OUTER JOIN ProductXRef xr ON
	xr.SupplierId = od.SupplierId
	AND xr.SupplierSKU = od.SupplierSKU
	AND xr.UPC = od.UPC
WHERE
	od.orderid = @orderId
	AND od.upc IS NOT NULL
	AND (sp.upc IS NOT NULL OR xr.UPC IS NOT NULL)

SELECT @cases = ISNULL(SUM(cases),0) FROM #temp
SET @cases = @cases + @nof_cases

SET NOCOUNT OFF
UPDATE orderheader SET 
	TotalCase = @cases 
WHERE
	orderid = @orderId

SET @casesOUT = @cases
";
            // @casesOUT is set only after the UPDATE, so the returned value is the same one
            // written to TotalCase, and it is still returned when no orderheader row matches.
            db.Execute(q);

            // Fills @temp in three passes. ONFILE lines need a SupplierProduct row matching UPC,
            // supplier and SKU, plus Supplier and item_view rows. XREF lines need a ProductXRef
            // row on the same three keys and an item_view row, and there must be no
            // SupplierProduct row for that supplier and SKU under any UPC. NOF lines are those
            // with a NULL or blank UPC, and their Cases equals Units. A NULL pack divides by 1, so
            // 30 units with no pack gives 30 cases, while 30 units at pack 12 gives 2 by integer
            // division.
            q = @"ALTER       PROCEDURE [dbo].[OrderDetail_SelectByOrderId]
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
	[LineItemSeq] [int] NULL
) 

insert into @temp SELECT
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
	,od.units / ISNULL(xr.PackageSize,1) as  Cases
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
FROM
	orderdetail od
inner join supplier s on
	s.SupplierId = od.SupplierId
inner join ProductXRef xr on
	xr.SupplierId = od.SupplierId
	and xr.SupplierSKU = od.SupplierSKU
	and xr.UPC = od.UPC
inner join item_view iv on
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
FROM
	orderdetail od
inner join supplier s on
	s.supplierid = od.SupplierId
where
	od.orderid = @orderId
	AND (@supplierSku IS NULL OR @supplierSku = od.SupplierSku)
	and isnull(od.upc,'') = ''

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
	t.LineItemSeq";

            // @today is the current date truncated to midnight by a round trip through style 101.
            // An allowance batch therefore counts when it starts at or before that midnight and
            // ends at or after it. The totals are built while @temp holds only ONFILE rows, then
            // joined to every returned row by UPC, and rows with no active allowance get NULLs.
            // NOCOUNT is switched off just before the final SELECT, which orders lines by
            // LineItemSeq. A NULL @supplierSku returns every line of the order.
            db.Execute(q);
        }
    }
}
