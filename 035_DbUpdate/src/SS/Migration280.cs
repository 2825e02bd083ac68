/*
 * Replaces the body of the SQL Server procedure ReturnDetail_UpdateByUpc, which adds or updates
 * one UPC on a return document and recalculates its costs. The procedure reads the store number,
 * the receive header, and the supplier and product cost data. It then inserts a new ReturnDetail
 * row, or updates the existing one, for that UPC. It also inserts or updates a linked container
 * row when the supplier product names a container UPC. In this version, the extended cost written
 * for both the item row and the container row is rounded to two decimal places.
 */
using MigSharp;

namespace DbUpdate.SS
{
    /// <summary>
    /// ModuleName places this migration in the SS module. The Tag only describes the change and has
    /// no effect on what runs.
    /// </summary>
    [MigrationExport(ModuleName = "SS", Tag = "ReturnDetail_UpdateByUpc: round ExtendedCost to 2 places")]
    internal class Migration280 : IMigration
    {
        /// <summary>
        /// Up is the only migration step, and it sends one ALTER PROCEDURE statement. ALTER fails
        /// if the procedure does not already exist, so an earlier migration must have created it.
        /// </summary>
        public void Up(IDatabase db)
        {
            // Pack size falls back to 1 when it is zero or null, so the divisions and modulo below
            // never divide by zero. When neither cases nor units are passed, one full pack is
            // returned. Extended cost charges full cases at case cost, or at inventory cost times
            // pack when inventory cost is set, and charges leftover units at unit cost. Example:
            // pack 12, case cost 24.00, no inventory cost, so unit cost 2.0000. One case plus 5
            // units gives 17 units, which is 1 case and 5 units, so 24.00 + 10.00 = 34.00.
            const string SQL = @"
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
	@regRetail = ppn.price/ppn.dealqty
FROM
	ProductPrice ppn
WHERE
	ppn.Upc = @upc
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
            // SQL Server requires ALTER PROCEDURE to be the first statement of its batch, so the
            // whole string is sent as one batch with no GO separators. Everything after AS, down
            // to the closing EXEC, becomes the stored body and does not run during the migration.
            // The container row is found at the item's ReturnItemId + 1, so it depends on the
            // insert placing it directly after its parent. The body ends by calling
            // ReceiveHeader_UpdateTotals, so the header totals are built from the newly rounded
            // extended costs.
            db.Execute(SQL);
        }
    }
}
