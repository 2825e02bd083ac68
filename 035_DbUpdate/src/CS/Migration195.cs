/*
 * Redefines the ReturnDetail_UpdateByUpc stored procedure by running one ALTER PROCEDURE script
 * from Up. The procedure resolves the store from s3_system_option and the supplier and department
 * from ReceiveHeader, falling back to Product for the department. It reads pack and cost data from
 * SupplierProduct and ProductStore. It then inserts or updates the ReturnDetail line for the UPC,
 * plus a container line at the next ReturnItemId. Finally it fills the lowest and regular prices,
 * writes the extended cost rounded to 2 places and calls ReceiveHeader_UpdateTotals for the whole
 * document.
 */
using MigSharp;

namespace DbUpdate.CS
{
    /// <summary>
    /// The export attribute is what lets MigSharp discover this class as a migration; ModuleName
    /// places it in the CS module, and Tag only describes the change.
    /// </summary>
    [MigrationExport(ModuleName="CS", Tag="ReturnDetail_UpdateByUpc: round ExtendedCost to 2 places")]
    class Migration195 : IMigration
    {
        /// <summary>
        /// ALTER PROCEDURE fails unless ReturnDetail_UpdateByUpc already exists in the target
        /// database. The procedures called with EXEC inside the body are resolved only when the
        /// procedure runs. Lowest price comes from Product_FindLowestPriceByUpc called with no
        /// result set. A low price of 0.01, 0.02 or NULL, the values its special coupon branches
        /// produce, is replaced by the receiving price, or 0.00 when that is NULL. RegularUnitPrice
        /// is the normal price divided by its deal quantity, with 0 or NULL read as 1.
        /// </summary>
        public void Up(IDatabase db)
        {
            // For an item not received by weight, returned units are cases times pack plus units,
            // so cases 2, units 3 and pack 12 give 27. With both NULL the item gets one pack (12),
            // which the update path adds to the existing quantity, while given values replace it.
            // A pack of 0 or NULL counts as 1. Extended cost splits units into whole cases and
            // leftovers. With 27 units, a case cost of 24.00 and no inventory cost, the unit cost
            // is 2.00, giving 2*24.00 + 3*2.00 = 54.00. A weighed item uses weight (default 1)
            // times the inventory cost when positive, else the unit cost.
            string sql = @"
ALTER         PROCEDURE [dbo].[ReturnDetail_UpdateByUpc]
	@receiveId INT
	,@upc CHAR(13)
	,@cases INT = NULL
	,@units INT = NULL
	,@weight NUMERIC(9,4) = NULL
AS

-- lookup storeid
DECLARE @storeId INT
SELECT @storeId = CONVERT(int, option_value) FROM s3_system_option WHERE option_name = 'store_number'
IF @storeId IS NULL BEGIN
	RAISERROR('s3_system_option not found (option_name: store_number) ',16 , 1)
	RETURN
END

-- lookup and validate supplierid, departmentid
DECLARE @supplierId VARCHAR(15)
DECLARE @departmentId SMALLINT
SELECT 
	@supplierId = rh.supplierid 
	,@departmentId = rh.departmentId
FROM 
	ReceiveHeader rh                               
WHERE 
	receiveid = @receiveId
IF @supplierId IS NULL BEGIN
	RAISERROR('ReceiveHeader not found (ReceiveId:%d) ',16 , 1, @receiveId)
	RETURN
END

IF @departmentId IS NULL BEGIN
	SELECT 
		@departmentId = p.departmentid
	FROM
		product p 
	WHERE
		p.upc = @upc

	IF @departmentId IS NULL BEGIN
		RAISERROR('Product not found (Upc:%s) ',16 , 1, @upc)
		RETURN
	END

END

-- lookup stuff we need later
DECLARE @pack INT
DECLARE @containerUpc CHAR(13)
DECLARE @receiveByWeight BIT
DECLARE @unitCost NUMERIC(9,4)
DECLARE @markupAmount NUMERIC(9,4)
DECLARE @caseCost NUMERIC(9,4)
DECLARE @inventoryUnitCost NUMERIC(9,4)
SELECT
	@pack = CASE
		WHEN sp.packagesize = 0 THEN 1
		WHEN sp.packagesize IS NULL THEN 1
		ELSE sp.packagesize
	END
	,@inventoryUnitCost = ISNULL(ps.inventorycost, 0.00)
	,@unitCost = CASE
				WHEN ps.inventorycost IS NOT NULL AND ps.inventorycost > 0 THEN ps.inventorycost
				ELSE ISNULL(sp.productcost, 0.0000) / CAST(CASE
														WHEN sp.packagesize = 0 THEN 1
														WHEN sp.packagesize IS NULL THEN 1
														ELSE sp.packagesize
													END AS DECIMAL(9,4))
			END
	,@containerUpc = CASE
		WHEN RTRIM(LTRIM(containerp.upc)) = '' THEN NULL
		ELSE containerp.upc
	END
	,@receiveByWeight = ISNULL(p.receivebyweight, 0)
	,@markupAmount = ISNULL(markup.markupamount, 0.0000)
	,@caseCost = ISNULL(sp.ProductCost, 0.0000)
FROM
	SupplierProduct sp 
LEFT OUTER JOIN product containerp ON
	containerp.upc = sp.containerupc
LEFT OUTER JOIN productmarkup markup ON
	markup.markupid = sp.markupid
LEFT OUTER JOIN productstore ps ON
	ps.upc = @upc
	AND ps.storeid = @storeId
INNER JOIN product p ON
	p.upc = sp.upc
WHERE
	sp.upc = @upc
	AND sp.supplierid = @supplierId

-- SELECT @pack as pack, @containerUpc as containerupc, @receiveByWeight as receivebyweight, @unitCost as unitcost, @markupAmount as markupamount, @casecost as casecost, @inventoryUnitCost as invunitcost
-- calculate units
DECLARE @receivedUnit INT
DECLARE @receivedWeight DECIMAL(9,4)

SET @receivedUnit = 0
IF @receiveByWeight = 0 BEGIN
	SET @receivedWeight = 0
	IF @cases IS NOT NULL AND @cases > 0 BEGIN
		SET @receivedUnit = @cases * @pack
	END
	IF @units IS NOT NULL AND @units > 0 BEGIN
		SET @receivedUnit = @receivedUnit + @units
	END 
	IF @cases IS NULL AND @units IS NULL BEGIN
		SET @receivedUnit = @pack
	END
	
END ELSE BEGIN
	IF @weight IS NULL BEGIN
		SET @weight = 1
	END
	SET @receivedWeight = @weight
	SET @receivedUnit = 0
END

-- insert a new recoretd if the item is not in the receiving doc, or 
-- update the existing recoretds if it is
IF NOT EXISTS(SELECT ReturnItemId FROM ReturnDetail retd WHERE retd.upc = @upc AND retd.receiveid = @receiveId) BEGIN

	-- calculate next ReturnDetail.ReturnItemId
	DECLARE @newId INT
	EXEC @newId = ReturnDetail_GetNextReturnItemId @receiveId

	INSERT INTO ReturnDetail (
		ReceiveId
		,ReturnItemId  
		,ReceiveStoreId 
		,UPC     
 		,OriginalCost
		,ReturnCost
		,ReturnUnit
		,ReturnWeight   
		,DepartmentId
		,NofDescription
		,Pack
		,IsContainer
	) VALUES (
		@receiveId
		,@newId
		,@storeId
		,@upc
		,@unitCost
		,@unitCost
		,@receivedUnit
		,@receivedWeight
		,@departmentId
		,''
		,1
		,0
	)

	-- INSERT the container record if needed
	-- IMPORTANT: store the parent item's pack in Pack
	IF @containerUpc IS NOT NULL BEGIN
	
		INSERT ReturnDetail (
			receiveid   
			,ReturnItemId
			,receivestoreid
			,upc 
			,returnunit
			,returncost
			,returnweight
			,extendedcost
 			,originalcost
			,IsContainer
			,lowestprice
			,departmentid
			,nofdescription
			,Pack
		) VALUES ( 
			@receiveId
			,@newId+1
			,@storeId
			,@containerUpc
			,1
			,0.00
			,0
			,0.00
			,0.00
			,1
			,0.00
			,@departmentId
			,''
			,@pack
		)
	END


END ELSE BEGIN

	-- handle normal items that are not received in pounds
 	IF @receiveByWeight = 0 BEGIN

		IF @units IS NULL AND @cases IS NULL BEGIN
			-- increment the qty already on the recoretd when no specific cases/units specified
			UPDATE ReturnDetail SET
				ReturnUnit = ReturnUnit + @receivedUnit
				,OriginalCost = @unitCost
				,ReturnCost = @unitCost
			WHERE
				receiveid = @receiveId
				AND upc = @upc
		END ELSE BEGIN
			-- set a specific qty
			UPDATE ReturnDetail SET
				ReturnUnit = @receivedUnit
				,OriginalCost = @unitCost
				,ReturnCost = @unitCost
			WHERE
				receiveid = @receiveId
				AND upc = @upc
		END

	END

	-- handle items that are received in pounds
	-- but don't increment - just replace qty
	IF @receiveByWeight = 1 AND @weight IS NOT NULL BEGIN
		UPDATE ReturnDetail SET
			ReturnWeight = @weight
			,OriginalCost = @unitCost
			,ReturnCost = @unitCost
		WHERE
			receiveid = @receiveId
			AND upc = @upc
	END

END


-- get this item's ReturnItemId for later
DECLARE @ReturnItemId INT
SELECT 
	@ReturnItemId = retd.ReturnItemId
FROM 
	ReturnDetail retd 
WHERE 
	retd.receiveid = @receiveId 
	AND retd.upc = @upc
	AND retd.IsContainer = 0

-- set departmentid
UPDATE ReturnDetail SET 
	departmentid = @departmentId 
WHERE 
	receiveid = @receiveId 
	AND ReturnItemId = @ReturnItemId

-- get regular retail 
DECLARE @regRetail DECIMAL(18,4)
SELECT 
	@regRetail = ppn.price / CASE ISNULL(ppn.dealqty,1) WHEN 0 THEN 1 ELSE ISNULL(ppn.dealqty,1) END
FROM
	ProductPrice ppn
WHERE
	ppn.Upc = @upc
	AND ppn.StoreId = @storeId
	AND ppn.PriceType='N'

-- set ReturnDetail.lowestprice
DECLARE @lowPrice SMALLMONEY
DECLARE @receivingPrice SMALLMONEY
EXEC Product_FindLowestPriceByUpc @upc, @storeId, 1, @lowPrice OUTPUT, @receivingPrice OUTPUT
UPDATE ReturnDetail SET 
	lowestprice = CASE
		WHEN @lowPrice <> 0.01 AND @lowPrice <> 0.02 AND @lowPrice IS NOT NULL THEN @lowPrice 
		ELSE ISNULL(@receivingPrice, 0.00) 
	END
	,RegularUnitPrice = @regRetail
WHERE 
	receiveid = @receiveId 
	AND ReturnItemId = @ReturnItemId

-- save some values for later
DECLARE @recvCases INT
DECLARE @recvUnits INT
SELECT 
	@recvCases = retd.returnunit / @pack 
	,@recvUnits = retd.returnunit
FROM 
	ReturnDetail retd 
WHERE 
	receiveid = @receiveId 
	AND retd.ReturnItemId = @ReturnItemId


-- calculate ReturnDetail.extendedcost
DECLARE @extCost NUMERIC(9,4)

-- calculate extended cost for regular items
IF @receiveByWeight=0 BEGIN

	-- first calc cost for full cases first, use case cost
	DECLARE @tempCases INT
	SET @tempCases = @recvUnits / @pack
	DECLARE @tempUnits INT
	SET @tempUnits = @recvUnits % @pack

	IF @inventoryUnitCost = 0 BEGIN
		SET @extCost = @tempCases * @caseCost
	END ELSE BEGIN
		SET @extCost = @tempCases * (@inventoryUnitCost * @pack)
	END

	-- now add cost for units based on unit cost
	SET @extCost = @extCost + (@unitCost * @tempUnits)

	-- TODO: what about markup (split charges)

END

-- calculate extended cost for weighted items
IF @receiveByWeight = 1 BEGIN
	IF @inventoryUnitCost > 0 BEGIN
		SET @extCost = @inventoryUnitCost * @weight
	END ELSE BEGIN
		SET @extCost = @unitCost * @weight
	END
END

-- do the update
UPDATE ReturnDetail SET 
	extendedcost = ROUND(@extCost, 2)
	,returncost = @unitCost
	,Pack = @pack
WHERE 
	receiveid = @receiveId 
	AND ReturnItemId = @ReturnItemId


-- add/update containerupc units & extended cost
IF @containerUpc IS NOT NULL BEGIN
	DECLARE @containerCost SMALLMONEY
	SELECT @containerCost = ISNULL(sp.productcost, 0.00) FROM supplierproduct sp WHERE sp.supplierid = @supplierId AND sp.upc = @containerUpc

	DECLARE @containerCaseCost NUMERIC(9,4)
	DECLARE @containerUnitCost NUMERIC(9,4)
	SELECT @containerCaseCost = ISNULL(sp.productcost, 0.00) FROM supplierproduct sp WHERE sp.supplierid = @supplierId AND sp.upc = @containerUpc
	SET @containerUnitCost = @containerCaseCost / @pack

	DECLARE @containerCases INT
	SET @containerCases = @recvUnits / @pack

	DECLARE @containerUnits INT
	SET @containerUnits = @recvUnits % @pack

	DECLARE @containerExtendedCost NUMERIC(9,4)
	SET @containerExtendedCost = @containerCases * @containerCaseCost
	SET @containerExtendedCost = @containerExtendedCost + (@containerUnits * @containerUnitCost)


	DECLARE @containerDepartment INT
	SET @containerDepartment = @departmentId
	IF @departmentId IS NULL BEGIN
		SELECT @containerDepartment = p.departmentid FROM product p WHERE p.upc = @upc
	END

	UPDATE ReturnDetail SET	
		returnunit = @recvUnits
		,extendedcost = ROUND(@containerExtendedCost, 2)
		,returncost = @containerCaseCost
		,departmentid = @containerDepartment
		,Pack = @pack
	WHERE
		receiveid = @ReceiveId
		AND	ReturnItemId = @ReturnItemId + 1
		AND	upc = @containerUpc
		AND IsContainer = 1
END

-- recalc totals on the entire receiving document
EXEC ReceiveHeader_UpdateTotals @receiveId, @storeId
";
            // The script has no GO separators, so everything after AS becomes the procedure body
            // in one batch. The container line is found again by ReturnItemId + 1 and IsContainer
            // = 1, and its Pack holds the parent's pack. Its returned units equal the parent's
            // units. Its cost is whole cases times the container case cost plus leftover units
            // times that case cost divided by pack. For 27 units, pack 12 and a container case
            // cost of 1.20, that is 2*1.20 + 3*0.10 = 2.70.
            db.Execute(sql);
        }

    }
}
