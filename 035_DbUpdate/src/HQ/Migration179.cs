/*
 * Redefines the procedures that list the received and returned lines for one receiving so that
 * each row also carries the item's PosValid value from item_view. Both filter detail lines by
 * receive id and store, and an optional UPC narrows the result to one item when it is given. Item
 * and supplier data come through left joins, so a line with no matching item or supplier product
 * still appears, with those columns NULL. The two ALTERs run in sequence.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Add PosValid to printed invoice")]
    class Migration179 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Quantities are split into full cases and leftover units by package size. rd.Pack is
            // used when the supplier's size is NULL or 0, or when the line is a container. For
            // whole-number counts, 25 units with size 12 give receivedcase 2 and receivedunit 1.
            // For items not received by weight, ext_allowance adds full cases times allowance to
            // the per-unit allowance times leftover units; for items received by weight it is
            // allowance times weight. gross_profit_percent is (qty × lowestprice − extendedcost) /
            // (qty × lowestprice) × 100, so 10 units at 2.00 costing 15 give 25. It returns 0 when
            // that product is 0, which avoids dividing by zero.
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
            db.Execute(query);
            // The return query uses the same case and unit split, cast to smallint, and the same
            // gross profit formula over returnunit or ReturnWeight. Unlike the receive query, it
            // has no free-goods or allowance columns and does not turn a missing supplier SKU into
            // an empty string.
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
            db.Execute(query);
        }
    }
}
