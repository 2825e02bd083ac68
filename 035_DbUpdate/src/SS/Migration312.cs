/*
 * Rewrites two stored procedures that list the received items and the returned items of one
 * receive for one store. Both now add item_view.PosValid to their results. Each procedure joins
 * the detail rows to the receive header, to item_view for that store, and to the header supplier's
 * SupplierProduct row. Passing @upc limits the result to one item. Both are ALTER statements, so
 * both procedures must already exist.
 */
using MigSharp;

namespace DbUpdate.SS
{
    /// <summary>
    /// Registers this class as a MigSharp migration for the SS module, under the tag shown.
    /// </summary>
    [MigrationExport(ModuleName = "SS"
        , Tag = "Add PosValid to printed invoice")]
    internal class Migration312 : IMigration
    {
        /// <summary>
        /// Runs the two procedure changes in order, one Execute call each.
        /// </summary>
        public void Up(IDatabase db)
        {
            // The header is matched on the parameters rather than on rd's columns, so if no header
            // exists for @receiveId and @storeId, no rows come back. The supplier id from that
            // header then selects the SupplierProduct row. Units are split into cases and leftover
            // units. For non-containers the divisor is the supplier package size, or rd.Pack when
            // that size is null or zero; containers always use rd.Pack. With integer columns, 27
            // units and a size of 12 give 2 cases and 3 units. A null or zero package size is
            // reported as 1. For count items, ext_allowance is full cases times the allowance,
            // plus the per-unit share of the allowance times the leftover units.
            string query = @"ALTER         PROCEDURE [dbo].[ReceiveDetail_SelectByReceiveId]
	@receiveId INT
	,@storeId SMALLINT
	,@upc CHAR(13) = NULL
AS
	
SELECT
	rd.receiveitemid
	,rd.upc
	,iv.brandname
	,iv.branditemdescription
	,iv.productsize
	,iv.productuom
	,CASE ISNULL(sp.PackageSize, 0) 
		WHEN NULL THEN 1
		WHEN 0 THEN 1
		ELSE PackageSize
	END AS packagesize
	,sp.productcost
	,rd.receivedunit / CASE
							WHEN IsContainer=0 THEN ISNULL(NULLIF(sp.packagesize, 0), rd.Pack) 
							WHEN IsContainer=1 THEN rd.Pack
	END AS receivedcase
	,rd.receivedunit % CASE
							WHEN IsContainer=0 THEN ISNULL(NULLIF(sp.packagesize, 0), rd.Pack) 
							WHEN IsContainer=1 THEN rd.Pack
	END AS receivedunit
	,rd.receivedweight
	,rd.receivedfreeunit / rd.Pack AS freecase
	,rd.receivedfreeunit % rd.Pack AS freeunit
	,ISNULL(rd.receivedfreeweight, 0.000) AS receivedfreeweight
	,rd.receivedcost
	,rd.receivedcost / rd.Pack AS receivedunitcost
	,rd.allowanceamount
	,rd.extendedcost
	,rd.dealtype
	,rd.dealamount
	,rd.chargetype
	,rd.chargeamount
	,iv.receivebyweight
	,RIGHT(ISNULL(sp.suppliersku,''),10) AS sku
	,rd.lowestprice
	,rd.receiveid
	,rd.departmentid
	,rd.markupcost

	,(rd.receivedunit % ISNULL(NULLIF(sp.packagesize, 0), rd.Pack)) * rd.markupcost AS ext_markupcost

	 ,CASE
	 	WHEN iv.ReceiveByWeight = 0 THEN
		 ((rd.receivedunit / ISNULL(NULLIF(sp.packagesize, 0), rd.Pack)) * rd.allowanceamount) 
			+ (rd.allowanceamount / ISNULL(NULLIF(sp.packagesize, 0), rd.Pack) * (rd.receivedunit % ISNULL(NULLIF(sp.packagesize, 0), rd.Pack))) 
		WHEN iv.ReceiveByWeight = 1 THEN
			rd.allowanceamount * rd.receivedweight 
	END AS ext_allowance 
			

	,ISNULL(rd.iscontainer, CAST(0 AS BIT)) AS iscontainer
	,CASE
		WHEN iv.ReceiveByWeight = 0 THEN
			CASE
				WHEN (CAST(rd.receivedunit AS NUMERIC(18,4)) * CAST(rd.lowestprice AS NUMERIC(18,4))) = 0 THEN 0 
				ELSE CAST(((CAST(rd.receivedunit AS NUMERIC(18,4))*CAST(rd.lowestprice AS NUMERIC(18,4))) - rd.extendedcost) / (CAST(rd.receivedunit AS NUMERIC(18,4))*rd.lowestprice) * 100 AS DECIMAL(18,4)) 
			END
		WHEN iv.ReceiveByWeight = 1 THEN
			CASE
				WHEN (CAST(rd.ReceivedWeight AS NUMERIC(18,4)) * CAST(rd.lowestprice AS NUMERIC(18,4))) = 0 THEN 0 
				ELSE CAST(((CAST(rd.ReceivedWeight AS NUMERIC(18,4))*CAST(rd.lowestprice AS NUMERIC(18,4))) - rd.extendedcost) / (CAST(rd.ReceivedWeight AS NUMERIC(18,4))*rd.lowestprice) * 100 AS DECIMAL(18,4)) 
			END
	END AS gross_profit_percent
	,iv.QtyOnHand
	,iv.PosValid
FROM
	receivedetail rd
INNER JOIN receiveheader rh ON
	rh.ReceiveId = @receiveId
	AND rh.ReceiveStoreId = @storeId
LEFT OUTER JOIN item_view iv ON
	iv.upc = rd.upc
	AND iv.StoreId = @storeId
LEFT OUTER JOIN SupplierProduct sp ON
	sp.upc = rd.upc
	AND sp.supplierid = rh.supplierid
WHERE
	rd.ReceiveId = @receiveId
	and rd.ReceiveStoreId = @storeId
	AND (@upc IS NULL OR rd.upc = @upc)
";
            // The same query variable is reused for the return procedure after this call.
            db.Execute(query);

            // Gross profit percent is (quantity × lowest price − extended cost) ÷ (quantity ×
            // lowest price) × 100. The quantity is the return weight for by-weight items and the
            // unit count otherwise. For example, 10 units at 2.00 with an extended cost of 15 give
            // 25. A zero product gives 0 instead of dividing. When the item_view row is missing,
            // ReceiveByWeight is null and no branch matches, so the percent is NULL. Case and unit
            // counts are cast to smallint. Unlike the receive query, sku is NULL rather than empty
            // when there is no supplier SKU.
            query = @"ALTER    PROCEDURE [dbo].[ReturnDetail_SelectByReceiveId]
	@receiveId INT
	,@storeId SMALLINT
	,@upc CHAR(13) = NULL
AS
	
SELECT
	retd.returnitemid
	,retd.upc
	,iv.brandname
	,iv.branditemdescription
	,iv.productsize
	,iv.productuom
	,CASE ISNULL(sp.PackageSize, 0) 
		WHEN NULL THEN 1
		WHEN 0 THEN 1
		ELSE PackageSize
	END AS packagesize
	,sp.productcost
	,CAST(retd.returnunit / CASE
								WHEN IsContainer = 0 THEN ISNULL(NULLIF(sp.packagesize, 0), retd.Pack) 
								WHEN IsContainer = 1 THEN retd.Pack 
	END AS smallint) AS returncase
	,CAST(retd.returnunit % CASE
								WHEN IsContainer = 0 THEN ISNULL(NULLIF(sp.packagesize, 0), retd.Pack) 
								WHEN IsContainer = 1 THEN retd.Pack  
	END AS smallint) AS returnunit
	,retd.returnweight
	,retd.returncost
	,retd.extendedcost
	,iv.receivebyweight
	,RIGHT(sp.suppliersku,10) AS sku
	,retd.lowestprice
	,retd.receiveid
	,retd.departmentid
	,retd.IsContainer
	,iv.QtyOnHand
	,CASE
		WHEN iv.ReceiveByWeight = 0 THEN
			CASE
				WHEN (CAST(retd.returnunit AS NUMERIC(18,4)) * CAST(retd.lowestprice AS NUMERIC(18,4))) = 0 THEN 0 
				ELSE CAST(((CAST(retd.returnunit AS NUMERIC(18,4))*CAST(retd.lowestprice AS NUMERIC(18,4))) - retd.extendedcost) / (CAST(retd.returnunit AS NUMERIC(18,4))*retd.lowestprice) * 100 AS DECIMAL(18,4)) 
			END
		WHEN iv.ReceiveByWeight = 1 THEN
			CASE
				WHEN (CAST(retd.ReturnWeight AS NUMERIC(18,4)) * CAST(retd.lowestprice AS NUMERIC(18,4))) = 0 THEN 0 
				ELSE CAST(((CAST(retd.ReturnWeight AS NUMERIC(18,4))*CAST(retd.lowestprice AS NUMERIC(18,4))) - retd.extendedcost) / (CAST(retd.ReturnWeight AS NUMERIC(18,4))*retd.lowestprice) * 100 AS DECIMAL(18,4)) 
			END
	END AS gross_profit_percent
	,iv.QtyOnHand
	,iv.PosValid
FROM
	returndetail retd
INNER JOIN receiveheader rh ON
	rh.ReceiveId = @receiveId
	AND rh.ReceiveStoreId = @storeId
LEFT OUTER JOIN item_view iv ON
	iv.upc = retd.upc
	AND iv.StoreId = @storeId
LEFT OUTER JOIN SupplierProduct sp ON
	sp.upc = retd.upc
	AND sp.supplierid = rh.supplierid
WHERE
	retd.receiveid = @receiveId
	AND retd.ReceiveStoreId = @storeId
	AND (@upc IS NULL OR retd.upc = @upc)
";
            // Applies the return procedure change after the receive procedure has been altered.
            db.Execute(query);
        }
    }
}
