/*
 * Redefines the SQL Server view item_view so that it also exposes each store's quantity on order,
 * with a missing value shown as zero. Up passes a delegate that receives the migration's
 * connection and transaction. On that session it first sets context info, then issues ALTER VIEW
 * through Dapper within the same transaction. The view starts from one row per product and
 * StoreConfig row. It left-joins department, brand, primary supplier, prices, store, register,
 * sign, label, category and location data, so products that lack any of these still appear with
 * nulls.
 */
using Dapper;
using MigSharp;
using CydeRex;
using CydeRex.Data;
using System.Data.SqlClient;

namespace DbUpdate.SS
{
    /// <summary>
    /// MigSharp finds the class through this export attribute and places it in the SS module; the
    /// tag is the readable label for this step.
    /// </summary>
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "Add ProductStore.QtyOnOrder to item_view")]
    public class Migration372 : IMigration
    {
        /// <summary>
        /// ALTER VIEW replaces the whole definition, so the statement restates every existing
        /// column alongside the new QtyOnOrder, and leaving one out would drop it from the view.
        /// Prices, productstore, register4680 and the primary supplier match on sc.StoreId.
        /// location_item matches on UPC alone, so a UPC with several location rows yields several
        /// view rows.
        /// </summary>
        public void Up(IDatabase db)
        {
            // The delegate form exposes the raw connection and transaction, so both calls below
            // run on the session and transaction the migration controls.
            db.Execute(context =>
            {
                // Context info is set on the same connection and transaction before the ALTER, so
                // it is in place for the session that runs the statement; the arguments are passed
                // as they stand.
                WELVANIX.Data.SqlHelper.SetContextInfo(context.Connection as SqlConnection, 2, App.Instance.EntryAssemblyNameWithoutVersion, null, context.Transaction as SqlTransaction);
                // PrimaryUnitCost divides case cost by pack: 24.00 over a pack of 12 gives 2.00,
                // and a pack of 0 gives 0. CasesOnHand turns 30 on hand with a pack of 12 into
                // 2.5, counts a null on-hand as 0, and yields NULL for a null or 0 pack.
                // RegMultiple and CurrMultiple become 1 when a price has no deal quantity or the
                // deal quantity is 0. The final 0 is the command timeout, which SqlCommand treats
                // as no limit.
                context.Connection.Execute(@"ALTER     VIEW [dbo].[item_view] AS

SELECT     
	
	-- Product (and lookup tables)
	p.UPC
	,b.BrandId
	,b.BrandName
	,p.BrandItemDescription
	,p.ProductSize
	,p.ProductUOM
	,d.DepartmentId
	,d.DepartmentName
	,CAST(d.DepartmentId AS VARCHAR) + '-' + d.DepartmentName AS DepartmentIdAndName
	,p.ProductType
	,ptype.ProductTypeDescription
	,p.ProductType + '-' + ptype.ProductTypeDescription AS ProductTypeAndDescription
	,pstatus.ProductStatus
	,pstatus.ProductStatusDescription
	,pstatus.ProductStatus + '-' + pstatus.ProductStatusDescription AS ProductStatusAndDescription
	,p.ProductAvailableDate
	,p.StatusModifiedDate
	,p.SectionId
	,p.ReceiveByWeight AS ReceiveByWeight
	,p.CreateDate AS CreateDate
	,p.NewItemReviewDate

	-- SupplierProduct/Supplier (primary vendor only)
	,supp.SupplierId
	,supp.SupplierName as [PrimSupplier]
	,supp.SupplierName
	,supp.SupplierShortName As [SupplierShortName]
	,supp.SupplierId + '-' + supp.SupplierName AS PrimSupplierIdAndName
	,supp.SupplierId + '-' + supp.SupplierShortName AS PrimSupplierIdAndShortName
	,sp.SupplierSKU AS SKU
	,sp.SupplierSKU AS SupplierSku
	,sp.PackageSize AS Pack
	,sp.SMI
	,sp.ProductCost AS PrimaryCaseCost
	,CASE
		WHEN sp.PackageSize=0 THEN 0
		ELSE sp.ProductCost / sp.PackageSize 
	END AS PrimaryUnitCost
	,sp.ContainerUpc AS PrimContainerUpc
	,sp.ShipType
	,stm.LongName AS ShipTypeLongName
	,sp.Msrp AS Msrp
    ,sp.PackMsrpQty AS MsrpMultiple
	,sp.IsAuthorizedForReceiving
	,sp.IsAuthorizedForOrdering
	,CAST(CASE WHEN sp.SMI = 'Y' then 1 ELSE 0 END AS bit) AS ReclaimFlg

	-- normal price
	,ppn.DealType AS RegCPI
	,ppn.PriceMethod AS RegPM
	,CASE
		WHEN ppn.Price IS NOT NULL AND ppn.DealQty IS NULL THEN CAST(1 AS SMALLINT)
		WHEN ppn.DealQty = 0 THEN CAST(1 AS SMALLINT)
		ELSE ppn.DealQty
	END AS RegMultiple
	,ppn.Price AS RegPrice
	,ppn.MultiPriceGroup AS RegMultiPriceGroup
	,ppn.DealPrice AS RegDealPrice

	-- current price
	,ppc.PriceMethod AS CurrPM
	,CASE
		WHEN ppc.Price IS NOT NULL AND ppc.DealQty IS NULL THEN CAST(1 AS SMALLINT)
		WHEN ppc.DealQty = 0 THEN CAST(1 AS SMALLINT)
		ELSE ppc.DealQty
	END AS CurrMultiple
	,ppc.Price AS CurrPrice
	,ppc.MultiPriceGroup AS CurrMultiPriceGroup
	,ppc.DealPrice AS CurrDealPrice

	-- Current Coupon
	,ppcoupc.Price AS CurrentCouponPrice

	-- ProductStore
	,CONVERT(bit, ps.PosValid) as PosValid
	,ps.TaxA
	,ps.TaxB
	,ps.TaxC
	,ps.TaxD
	,ps.TaxE
	,ps.TaxF
	,ps.FoodStamp
	,ps.WIC
	,ps.CouponUPC AS CurrentCoupon
	,ps.ReportingCode
	,ISNULL(ps.QtyOnHand, 0) AS QtyOnHand
	,ISNULL(ps.QtyOnOrder, 0) as QtyOnOrder
	,CASE
		WHEN sp.PackageSize IS NULL OR sp.PackageSize = 0 THEN CAST(NULL AS NUMERIC(18,4))
		ELSE CAST(ISNULL(ps.QtyOnHand, 0) AS NUMERIC(18,4)) / CAST(sp.PackageSize AS NUMERIC(18,4))
	 END AS CasesOnHand
	,ps.DepositUPC
	,ps.LabelSize
	,lt.LabelDescription AS LabelSizeDescription
	,ps.InventoryCost
	,ps.LabelRequestDate
	,ps.LabelRequestUser
	,ps.SignRequestDate
	,ps.SignRequestUser
	,ps.QhpQualifiedHealthcareItem
	,ps.RxPrescriptionItem
	,ps.TradingStamp
	,CASE 
		WHEN ps.LabelRequestDate IS NULL THEN CAST(0 AS BIT)
		ELSE CAST(1 AS BIT)
	END AS IsLabelRequested
	,ps.WicCvv
	,ps.NewItemReviewDate AS StoreNewItemReviewDate
			
	-- Register4680
	,reg.PriceRequired
	,reg.WeightPriceRequired
	,reg.QtyAllowed
	,reg.QtyRequired
	,reg.User1
	,reg.User2
	,reg.User3
	,reg.User4
	,reg.UserData1
	,reg.UserData2
	,reg.POSDescription
	,CONVERT(bit, reg.ItemLinkToDeposit) AS ItemLinkToDeposit
	,reg.RestrictSaleHours
	,reg.ApplyPoints
	,reg.CouponMultiple
	,reg.CouponFamilyCurrent
	,reg.CouponFamilyPrevious
	,reg.LinkCode
	,reg.KeepItemMovement
	,reg.Discountable
	,reg.ExceptLogItemSale
	,reg.Advertized
	,reg.AuthSale
	,reg.AllowPrint
	,reg.TerminalItemRecord

	-- ProductSign
	,psign.DisplayBrand
	,psign.DisplayDescription
	,psign.DisplayComment1
	,psign.DisplayComment2
	,psign.DisplayCOmment3
	,psign.ItemAttribute1
	,psign.ItemAttribute2
	,psign.ItemAttribute3
	,psign.ItemAttribute4
	,psign.ItemAttribute5
	,psign.ItemAttribute6
	,psign.ItemAttribute7
	,psign.ItemAttribute8
	,psign.ItemAttribute9
	,psign.ItemAttribute10
	,psign.SoldAs
	,psign.ReviewedDate
	,psign.GroupSizeRange
	,psign.GroupBrandName
	,psign.GroupItemDescription
	,psign.GroupPrintQty
	,psign.GroupComment

	-- category class
	,cc.CategoryClassDesc

 	-- Item Location
	,locgroup.location_group_name AS AisleName
	,locgroup.sort_key AS AisleSort
	,loc.location_name AS PositionName
	,loc.sort_key AS PositionSort
	,li.Seq AS PositionSeq
	
	,sc.StoreId
FROM         
	dbo.product p WITH (NOLOCK)
CROSS JOIN StoreConfig AS sc
LEFT OUTER JOIN dbo.Department d WITH (NOLOCK) ON 
	p.DepartmentId = d.DepartmentId 
LEFT OUTER JOIN dbo.Brand b WITH (NOLOCK) ON 
	p.BrandId = b.BrandId
LEFT OUTER JOIN multistoresupplier mss WITH (NOLOCK) ON
	mss.upc = p.upc
	AND mss.isprimarysupplier=1
	AND mss.StoreId = sc.StoreId
LEFT OUTER JOIN supplierproduct sp WITH (NOLOCK) ON
	sp.upc = mss.upc
	AND sp.supplierid = mss.supplierid
LEFT OUTER JOIN supplier supp WITH (NOLOCK) ON
	supp.supplierid = sp.supplierid
LEFT OUTER JOIN productstore ps WITH (NOLOCK) ON
	ps.upc = p.upc
	AND ps.storeid = sc.StoreId
LEFT OUTER JOIN productstatus pstatus WITH (NOLOCK) ON
	pstatus.productstatus = p.productstatus
LEFT OUTER JOIN producttype ptype WITH (NOLOCK) ON
	ptype.producttype = p.producttype
LEFT OUTER JOIN productprice ppn WITH (NOLOCK) ON
	ppn.upc = p.upc
	AND ppn.pricetype = 'N'
	AND ppn.storeid = sc.StoreId
LEFT OUTER JOIN productprice ppc WITH (NOLOCK) ON
	ppc.upc = p.upc
	AND ppc.pricetype = 'C'
	AND ppc.storeid = sc.StoreId
LEFT OUTER JOIN productprice ppcoupc WITH (NOLOCK) ON
	ppcoupc.upc = ps.couponupc
	AND ppcoupc.pricetype = 'C'
	AND ppcoupc.storeid = sc.StoreId
LEFT OUTER JOIN register4680 reg WITH (NOLOCK) ON
	reg.upc = p.upc
	AND reg.storeid = sc.StoreId
LEFT OUTER JOIN ProductSign psign WITH (NOLOCK) ON
	psign.Upc = p.upc
LEFT OUTER JOIN LabelType lt WITH (NOLOCK) ON
	ps.LabelSize = lt.LabelType
LEFT OUTER JOIN ShipTypeMaster stm WITH (NOLOCK) ON
	stm.ShipType = sp.ShipType

LEFT OUTER JOIN location_item li ON
	li.upc = p.upc
LEFT OUTER JOIN location loc ON
	loc.location_key = li.location_key
LEFT OUTER JOIN location_group locgroup ON
	locgroup.location_group_key = loc.location_group_key

LEFT OUTER JOIN CategoryClass AS cc WITH (NOLOCK) ON
	cc.CategoryClassId = p.SectionId
	AND cc.CategoryClassType = 50
", null, context.Transaction, 0);
            });
        }
    }
}
