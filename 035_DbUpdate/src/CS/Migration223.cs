/*
 * Redefines the two procedures that list the detail lines of one receiving document for a store,
 * receive lines first and return lines second, adding the item's PosValid flag from item_view to
 * each result. Both return every line of the document, or only one UPC when @upc is given. Product
 * text and on-hand quantity come from item_view for that store. Pack and cost data come from the
 * supplier product row of the document's supplier. Each procedure is altered by its own Execute
 * call.
 */
using MigSharp;
using Serilog;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Add PosValid to printed invoice")]
    internal class Migration223 : IMigration
    {
        public void Up(IDatabase db)
        {
            // receivedcase and receivedunit split total units into whole cases and leftover units:
            // 14 units with pack 6 gives 2 cases and 2 units. Containers always divide by the
            // line's own Pack, while other items prefer the supplier package size; a missing or
            // zero package size shows as 1 and the split falls back to the line's Pack. Gross
            // profit percent is (quantity × lowest price − extended cost) / (quantity × lowest
            // price) × 100; for example, 10 units at 2.00 with a cost of 15.00 gives 25. When the
            // base is 0 the result is 0 instead of a divide-by-zero error.
            string sql = 
@"ALTER         PROCEDURE [dbo].[ReceiveDetail_SelectByReceiveId]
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
            // The receive procedure is executed on its own because ALTER PROCEDURE must be the
            // only statement in its batch, so both texts cannot be sent together.
            db.Execute(sql);
            // The return procedure follows the same join and filter rules and the same case and
            // unit split, casting both parts to smallint. Unlike the receive version, it has no
            // ISNULL around the supplier SKU, so sku is NULL rather than empty when no supplier
            // product row matches.
            sql =
@"ALTER    PROCEDURE [dbo].[ReturnDetail_SelectByReceiveId]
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
            // Executed separately under the same batch rule as the receive procedure.
            db.Execute(sql);
        }
    }
}
