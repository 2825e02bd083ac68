/*
 * Replaces the ReceiveDetail_UpdateByUpc stored procedure, which records a UPC on a receiving
 * document. The procedure checks the store, the receive header and the supplier product, then
 * inserts or updates the detail row, plus a deposit container row when one applies. It then fills
 * in the department, lowest price, markup, deals, charges, allowances, extended cost and free
 * units, and recalculates the document totals. Up builds the procedure text and hands it to the
 * database in a single Execute call. Each failed lookup raises a severity 16 error and returns
 * before any row is written.
 */
using System;
using MigSharp;

namespace DbUpdate.SS
{
    /// <summary>
    /// This migration adds/updates Net Cost &amp; Deal Type allowances to Receiving
    /// </summary>
    [MigrationExport(ModuleName = "SS", Tag = "Net Cost Allowances")]
    internal class Migration376 : IMigration
    {
        /// <summary>
        /// MigSharp calls Up when it applies this migration. Up only sends procedure text to the
        /// database, so applying it changes stored code and leaves table data alone. The statement
        /// is ALTER rather than CREATE, so it fails unless ReceiveDetail_UpdateByUpc already
        /// exists. The doubled quotes in the verbatim string reach SQL as single double-quote
        /// characters, which print as part of the RAISERROR message.
        /// </summary>
        public void Up(IDatabase db)
        {
            // Received units are cases times pack plus loose units: with pack 12, cases 2 and
            // units 3 the row gets 27. With neither given it uses one pack, and on an existing row
            // that pack is added to the stored quantity instead of replacing it. Extended cost
            // splits units into full cases and a remainder: case cost 24 and 27 units give 2×24 +
            // 3×2 = 54, minus an allowance of 1.20×2 + 0.10×3 = 2.70. The deal and charge are
            // scaled by 27/12, and the markup is added once per loose unit.
            var cmd =
@"alter procedure ReceiveDetail_UpdateByUpc
	@receiveId INT
	,@upc CHAR(13)
	,@cases INT = NULL
	,@units INT = NULL
	,@weight decimal(18,4) = NULL
	,@chargeType CHAR(1) = NULL
	,@chargeAmount decimal(18,2) = NULL
	,@dealType CHAR(1) = NULL
	,@dealAmount decimal(18,2) = NULL
	,@freeCase INT = NULL
	,@freeUnit INT = NULL
	,@freeWeight decimal(18,4) = NULL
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
DECLARE @invoiceDate SMALLDATETIME
SELECT 
	@supplierId = rh.supplierid 
	,@departmentId = rh.departmentId
	,@invoiceDate = rh.InvoiceDate
FROM 
	ReceiveHeader rh 
WHERE 
	receiveid = @receiveId
IF @supplierId IS NULL BEGIN
	RAISERROR('ReceiveHeader not found or SupplierId not set(ReceiveId:%d) ',16 , 1, @receiveId)
	RETURN
END
IF @invoiceDate IS NULL BEGIN
	RAISERROR('ReceiveHeader not found or InvoiceDate not set(ReceiveId:%d) ',16 , 1, @receiveId)
	RETURN
END

-- lookup stuff we need later
DECLARE @pack INT
DECLARE @containerUpc CHAR(13)
DECLARE @receiveByWeight BIT
DECLARE @caseCost decimal(18,4)
DECLARE @markupAmount decimal(18,2)
SELECT
	@pack = CASE
		WHEN sp.packagesize = 0 THEN 1
		WHEN sp.packagesize IS NULL THEN 1
		ELSE sp.packagesize
	END
	,@caseCost = ISNULL(sp.productcost, 0.0000)
	,@containerUpc = CASE
		WHEN RTRIM(LTRIM(containerp.upc)) = '' THEN NULL
		ELSE containerp.upc
	END
	,@receiveByWeight = ISNULL(p.receivebyweight, 0)
	,@markupAmount = ISNULL(markup.markupamount, 0.0000)
FROM
	SupplierProduct sp 
LEFT OUTER JOIN product containerp ON
	containerp.upc = sp.containerupc
LEFT OUTER JOIN productmarkup markup ON
	markup.markupid = sp.markupid
INNER JOIN product p ON
	p.upc = sp.upc
WHERE
	sp.upc = @upc
	AND sp.supplierid = @supplierId
IF @pack IS NULL BEGIN
	RAISERROR('SupplierProduct not found (Upc:%s, SupplierId:%s) ',16 , 1, @upc, @supplierId)
	RETURN
END

DECLARE @regularUnitPrice decimal(18,2)
SELECT @regularUnitPrice = pp.Price / CASE ISNULL(pp.DealQty,1) WHEN 0 THEN 1 ELSE ISNULL(pp.DealQty,1) END FROM ProductPrice AS pp WHERE pp.UPC = @upc AND pp.PriceType = 'N'

-- make sure containers are assigned to the correct vendor
IF @containerUpc IS NOT NULL BEGIN
	IF NOT EXISTS(SELECT * FROM supplierproduct WHERE upc = @containerUpc AND supplierid = @supplierId) BEGIN
		RAISERROR('Deposit Upc ""%s"" is not assigned to supplier ""%s""',16 , 1, @containerUpc, @supplierId)
		RETURN
	END
END

-- calculate units
DECLARE @receivedUnit INT
DECLARE @receivedWeight decimal(18, 4)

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
		SELECT @weight = rd.ReceivedWeight FROM ReceiveDetail rd WHERE rd.upc = @upc AND rd.receiveid = @receiveId
		IF @weight IS NULL BEGIN
			SET @weight = 1.0
		END
	END
	SET @receivedWeight = @weight
	SET @receivedUnit = 0
END

-- insert a new record if the item is not in the receiving doc, or
-- update the existing records if it is
IF NOT EXISTS(SELECT ReceiveItemId FROM ReceiveDetail rd WHERE rd.upc = @upc AND rd.receiveid = @receiveId) BEGIN

	-- calculate next receivedetail.receiveitemid
	DECLARE @newId INT
	EXEC @newId = ReceiveDetail_GetNextReceiveItemId @receiveId

	INSERT INTO ReceiveDetail(
		ReceiveId
		, ReceiveItemID
		, ReceiveStoreId
		, UPC
		, OriginalCost
		, ReceivedCost
		, ReceivedUnit
		, ReceivedWeight
		, DepartmentId
		, DealType
		, DealAmount
		, DealAllowanceType
		, ChargeType
		, ChargeAmount
		, ReceivedFreeUnit
		, ReceivedFreeWeight
		, ContainerUpc
		, NofDescription
		, Pack
		, IsContainer
		, RegularUnitPrice
	) VALUES(
		@receiveId
		, @newId
		, @storeId
		, @upc
		, @caseCost
		, @caseCost
		, @receivedUnit
		, @receivedWeight
		, @departmentId
		, ISNULL(@dealType, '')
		, ISNULL(@dealAmount, 0)
		, CASE WHEN @dealAmount IS NOT NULL THEN 'C' ELSE '' END
		, ISNULL(@chargeType, '')
		, ISNULL(@chargeAmount, 0)
		, 0
		, 0
		, @containerUpc
		, ''
		, 1
		, 0
		, @regularUnitPrice
	)

	-- INSERT the container record if needed
	-- IMPORTANT: store the parent item's pack in NofPack
	IF @containerUpc IS NOT NULL BEGIN

		INSERT RECEIVEDETAIL(
			receiveid
			, receiveitemid
			, receivestoreid
			, upc
			, receivedunit
			, receivedcost
			, receivedweight
			, extendedcost
			, dealtype
			, allowanceamount
			, dealamount
			, chargetype
			, chargeamount
			, originalcost
			, dealallowancetype
			, lowestprice
			, markupcost
			, departmentid
			, iscontainer
			, receivedfreeunit
			, receivedfreeweight
			, containerupc
			, nofdescription
			, pack
		) VALUES(
			@receiveId
			, @newId + 1
			, @storeId
			, @containerUpc
			, 1
			, 0.00
			, 0
			, 0.00
			, 0
			, 0.00
			, 0.00
			, 0
			, 0.00
			, 0.00
			, 0
			, 0.00
			, 0.00
			, @departmentId
			, 1
			, 0
			, 0
			, ''
			, ''
			, @pack
			)


	END


END ELSE BEGIN

	--handle normal items that are not received in pounds
	IF @receiveByWeight = 0 BEGIN

	   IF @units IS NULL AND @cases IS NULL BEGIN
			--increment the qty already on the record when no specific cases/ units specified
			UPDATE ReceiveDetail SET
				ReceivedUnit = ReceivedUnit + @receivedUnit
				,OriginalCost = @caseCost
				,ReceivedCost = @caseCost
			WHERE
				receiveid = @receiveId
				AND upc = @upc
		END ELSE BEGIN
			-- set a specific qty
			UPDATE ReceiveDetail SET
				ReceivedUnit = @receivedUnit
				, OriginalCost = @caseCost
				, ReceivedCost = @caseCost
			WHERE
				receiveid = @receiveId
				AND upc = @upc
		END

	END

	--handle items that are received in pounds
   -- but don't increment - just replace qty
	IF @receiveByWeight = 1 AND @weight IS NOT NULL BEGIN
		UPDATE ReceiveDetail SET
			ReceivedWeight = @weight
			, OriginalCost = @caseCost
			, ReceivedCost = @caseCost
		WHERE
			receiveid = @receiveId
			AND upc = @upc
	END

END


--get this item's receiveitemid for later
DECLARE @receiveItemId INT
SELECT
	@receiveItemId = rd.receiveitemid
FROM
	receivedetail rd
WHERE
	rd.receiveid = @receiveId
	AND rd.upc = @upc
	AND(rd.iscontainer = 0 OR rd.iscontainer IS NULL)

-- set departmentid
IF @departmentId IS NOT NULL BEGIN
	UPDATE receivedetail SET
		departmentid = @departmentId
	WHERE
		receiveid = @receiveId
		AND receiveitemid = @receiveitemid
END ELSE BEGIN
	UPDATE rd SET
		departmentid = p.departmentid
	FROM
		receivedetail rd
	INNER JOIN product p ON
		p.upc = rd.upc
	WHERE
		receiveid = @receiveId
		AND receiveitemid = @receiveitemid
END

-- set receivedetail.lowestprice
DECLARE @lowPrice decimal(18, 2)
DECLARE @receivingPrice decimal(18, 2)
EXEC Product_FindLowestPriceByUpc @upc, @storeId, 1, @lowPrice OUTPUT, @receivingPrice OUTPUT

UPDATE receivedetail SET
	lowestprice = CASE
		WHEN @lowPrice > 0.02 AND @lowPrice IS NOT NULL THEN @lowPrice
		ELSE ISNULL(@receivingPrice, 0.00)
	END
	,RegularUnitPrice = @regularUnitPrice
WHERE
	receiveid = @receiveId
	AND receiveitemid = @receiveItemId

-- set receivedetail.markupcost
DECLARE @markupCost decimal(18, 2)
SET @markupCost = 0.0000
IF (SELECT rd.receivedunit FROM receivedetail rd WHERE rd.receiveid = @receiveId AND rd.receiveitemid = @receiveItemId) % @pack <> 0 BEGIN
	SET @markupCost = @markupAmount
END
UPDATE receiveDetail SET markupcost = @markupCost WHERE receiveid = @receiveId AND receiveitemid = @receiveItemID

-- set the charges & deals
UPDATE receivedetail SET
	chargetype = ISNULL(@chargeType, '')
	, chargeamount = ISNULL(@chargeAmount, 0.0000)
	, dealtype = ISNULL(@dealType, '')
	, dealamount = ISNULL(@dealAmount, 0.0000)
	, dealallowancetype = CASE WHEN @dealAmount IS NULL THEN '' ELSE 'C' END
 WHERE
	receiveid = @receiveId
	AND receiveitemid = @receiveItemId


-- save some values for later
DECLARE @recvCases INT
DECLARE @recvUnits INT
SELECT
	@recvCases = rd.receivedunit / @pack
	, @recvUnits = rd.receivedunit
FROM
	receivedetail rd
WHERE
	receiveid = @receiveId
	AND rd.receiveitemid = @receiveItemId

-- update receivedetail.allowanceamount
DECLARE @allowanceAmount decimal(18, 4)

-- find largest active 'net cost' allowance first
SELECT TOP 1
	@allowanceAmount = isnull(abd.AllowanceAmount, 0)
FROM
	AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abh.batchid = abd.batchid
	AND abh.supplierid = @supplierId
	AND CAST(CONVERT(VARCHAR, @invoiceDate, 101) AS DATETIME) BETWEEN abh.allowancestartdate AND abh.allowanceenddate
WHERE
	abd.upc = @upc
	AND abd.allowancetype = 'N'
ORDER BY
	abd.AllowanceAmount desc

if @allowanceAmount is null begin
	set @allowanceAmount = 0
end

-- add on other active allowances
SELECT
	@allowanceAmount = isnull(@allowanceAmount, 0) + ISNULL(SUM(abd.AllowanceAmount), 0)
FROM
	AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abh.batchid = abd.batchid
	AND abh.supplierid = @supplierId
	AND CAST(CONVERT(VARCHAR, @invoiceDate, 101) AS DATETIME) BETWEEN abh.allowancestartdate AND abh.allowanceenddate
WHERE
	abd.upc = @upc
	AND abd.allowancetype = 'A'

UPDATE receivedetail SET
	allowanceamount = @allowanceAmount
WHERE
	receiveid = @receiveId
	AND upc = @upc

-- calculate receivedetail.extendedcost
DECLARE @extCost decimal(18, 4)
DECLARE @extAllow decimal(18, 4)
DECLARE @discount decimal(18, 4)
DECLARE @unitCost decimal(18, 4)
DECLARE @extDeal decimal(18, 4)
DECLARE @extCharge decimal(18, 4)

SET @unitCost = @caseCost / @pack

-- calculate extended cost for regular items
IF @receiveByWeight = 0 BEGIN
	-- first calc cost for full cases first, use case cost
	DECLARE @tempCases INT
	SET @tempCases = @recvUnits / @pack
	DECLARE @tempUnits INT
	SET @tempUnits = @recvUnits % @pack

	-- new way of calculating ext allowances
	SET @extAllow = (@allowanceAmount * @tempCases)
	IF @tempUnits > 0 BEGIN
		SET @extAllow = @extAllow + ((@allowanceAmount / @pack) * @tempUnits)
	END

	SET @extCost = @tempCases * @caseCost

	-- now add cost for units based on unit cost
	IF @tempUnits > 0 BEGIN
		SET @extCost = @extCost + (@unitCost * @tempUnits)
	END

	SELECT @extDeal = ISNULL(@dealAmount, 0.00) * @recvUnits / @pack
	SELECT @extCharge = ISNULL(@chargeAmount, 0.00) * @recvUnits / @pack
	SET @extCost = @extCost - @extAllow - @extDeal + @extCharge + (@markupCost * (@recvUnits % @pack))

END

-- calculate extended cost for weighted items
IF @receiveByWeight = 1 BEGIN
	SET @extAllow = @allowanceAmount * @weight
	SET @extCost = @caseCost * @weight
	SELECT @extDeal = ISNULL(@dealAmount, 0.00) * @weight
	SELECT @extCharge = ISNULL(@chargeAmount, 0.00) * @weight
	SET @extCost = @extCost - @extAllow - @extDeal + @extCharge + (@markupCost * @weight)
END

-- convert freecase & freeunit->receivedfreeunit
DECLARE @receivedFreeUnit INT
SET @receivedFreeUnit = 0
IF @freeCase IS NOT NULL BEGIN
	SET @receivedFreeUnit = @freeCase * @pack
END
IF @freeUnit IS NOT NULL BEGIN
	SET @receivedFreeUnit = @receivedFreeUnit + @freeUnit
END

-- do the update
UPDATE receivedetail SET
	extendedcost = ROUND(@extCost, 2)
	,receivedfreeunit = @receivedFreeUnit
	,receivedfreeweight = @freeWeight
	,pack = @pack
WHERE
	receiveid = @receiveId
	AND receiveItemId = @receiveItemId

-- add / update containerupc units &extended cost
 IF @containerUpc IS NOT NULL BEGIN
	 DECLARE @containerCaseCost decimal(18, 4)
	DECLARE @containerUnitCost decimal(18, 4)
	SELECT @containerCaseCost = ISNULL(sp.productcost, 0.00) FROM supplierproduct sp WHERE sp.supplierid = @supplierId AND sp.upc = @containerUpc
	SET @containerUnitCost = @containerCaseCost / @pack

	DECLARE @containerCases INT
	SET @containerCases = @recvUnits / @pack

	DECLARE @containerUnits INT
	SET @containerUnits = @recvUnits % @pack

	DECLARE @containerExtendedCost NUMERIC(9, 4)
	SET @containerExtendedCost = @containerCases * @containerCaseCost
	SET @containerExtendedCost = @containerExtendedCost + (@containerUnits * @containerUnitCost)

	DECLARE @containerDepartment INT
	SET @containerDepartment = @departmentId
	IF @departmentId IS NULL BEGIN
		SELECT @containerDepartment = p.departmentid FROM product p WHERE p.upc = @upc
	END

	UPDATE receivedetail SET
		receivedunit = @recvUnits
		,extendedcost = ROUND(@containerExtendedCost, 2)
		,receivedcost = @containerCaseCost
		,departmentid = @containerDepartment
		,pack = @pack
	WHERE
		receiveid = @ReceiveId
		AND receiveItemId = @receiveItemId + 1
		AND upc = @containerUpc
		AND iscontainer = 1
END

-- recalc totals on the entire receiving document
EXEC ReceiveHeader_UpdateTotals @receiveId, @storeId";

            // The whole text runs as one batch, which ALTER PROCEDURE requires because it must be
            // the first statement in its batch. Inside the procedure, the allowance is the largest
            // 'N' amount for the supplier and UPC whose header dates cover the invoice date, with
            // the time dropped through style 101, and every matching 'A' amount is added on top.
            // The container row is inserted at the item's id plus one and updated later through
            // that same offset. Weighed items scale cost, allowance, deal, charge and markup by
            // weight instead of units.
            db.Execute(cmd);
        }
    }
}
