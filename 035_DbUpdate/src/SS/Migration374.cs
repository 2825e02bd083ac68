/*
 * Extends a database module with a job queue for recalculating allowances and connects the data
 * sources that feed it. Up runs five steps in a fixed order, and each step sends raw T-SQL through
 * IDatabase.Execute. The first step creates the JobQueue and JobHistory tables. The next two
 * procedures are rewritten, and one of them queues bulk 'AllowRecalc' jobs. Triggers on
 * SupplierProduct and AllowanceBatchDetail then queue per-item jobs keyed by UPC and supplier. The
 * allowance audit triggers are also rewritten. Every job insert is positional and depends on the
 * JobQueue column layout set up in the first step.
 */
using MigSharp;

namespace DbUpdate.SS {
	/// <summary>
	/// MigSharp finds the class through this export, and the attribute files it under the SS module
	/// with a descriptive tag.
	/// </summary>
	[MigrationExport(ModuleName = "SS", Tag = "Net Cost Allowances")]
	class Migration374 : IMigration {
		/// <summary>
		/// The steps run in the order written. JobQueue comes first because the procedure and all
		/// three recalc triggers insert into it at run time. If a trigger fires before the table
		/// exists, the statement that fired it fails. Each object is altered or created in its own
		/// Execute call, so a failure stops the remaining steps.
		/// </summary>
		public void Up(IDatabase db) {
			this.Step1_JobQueueTables(db);
			this.Step2_StoredProcs(db);
			this.Step3_SupplierProductRecalcTriggers(db);
			this.Step4_AllowanceBatchDetailAuditTriggers(db);
			this.Step5_AllowanceBatchDetailRecalcTriggers(db);
		}
		/// <summary>
		/// Creates two tables with the same payload layout: a job type, five string slots and five
		/// int slots, all declared not null. Job rows must therefore supply '' or 0 for any slot
		/// they don't use.
		/// </summary>
		private void Step1_JobQueueTables(IDatabase db) {
			var sql = @"create table JobQueue
(
	CreateTmspUtc datetime2 not null,
	JobType varchar (255) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData1 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData2 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData3 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData4 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData5 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	IntData1 int not null,
	IntData2 int not null,
	IntData3 int not null,
	IntData4 int not null,
	IntData5 int not null,
	RowId bigint not null identity(1, 1)
)";
			// The job inserts elsewhere in this migration list 12 values with no column list, and
			// SQL Server skips the identity RowId. Values therefore map to CreateTmspUtc, JobType,
			// StringData1 to StringData5 and IntData1 to IntData5 in declaration order, with UPC
			// in StringData1 and SupplierId in StringData2. Adding, removing or reordering a
			// column here breaks those inserts.
			db.Execute(sql);

			// The clustered key on the identity column keeps new jobs appended in RowId order.
			sql = @"alter table JobQueue add constraint PK_JobQueue primary key clustered (RowId)";
			db.Execute(sql);

			// JobHistory adds completion time and status columns. Its RowId has no identity, so
			// whatever writes history rows must supply the value, and the primary key rejects a
			// RowId that is already present.
			sql = @"create table JobHistory
(
	CompletedTmspUtc datetime2 not null,
	CompletedStatus varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	CreateTmspUtc datetime2 not null,
	JobType varchar (255) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData1 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData2 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData3 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData4 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	StringData5 varchar (1024) COLLATE SQL_Latin1_General_CP1_CI_AS not null,
	IntData1 int not null,
	IntData2 int not null,
	IntData3 int not null,
	IntData4 int not null,
	IntData5 int not null,
	RowId bigint not null
)";
			db.Execute(sql);

			// This clustered primary key on RowId is what makes a repeated RowId fail.
			sql = @"alter table JobHistory add constraint PK_JobHistory primary key clustered (RowId)";
			db.Execute(sql);
		}
		/// <summary>
		/// Rewrites two existing procedures in place. ALTER PROCEDURE needs both to exist already;
		/// this step never creates them.
		/// </summary>
		private void Step2_StoredProcs(IDatabase db) {
			// The procedure picks detail rows that are not yet processed (NULL counts as
			// unprocessed) and whose header StartDate is today or earlier. If @BatchId is given,
			// only that batch is picked. Rows with a future start date stay pending for a later
			// call. Changed SupplierProduct values are written, and every picked detail row is
			// marked processed, inside one transaction, with a rollback after any @@ERROR. Any
			// write that changes ProductCost also fires SupplierProduct_AllowRecalc from Step3,
			// which queues one job per changed row on top of the bulk jobs.
			var sql = @"alter procedure CostBatch_ApplyChanges
	@BatchId INT = NULL
as 

BEGIN TRANSACTION

-- identify the costbatchdetail rows that have to be 'applied'
SELECT  cbh.supplierid
       ,cbh.startdate
       ,cbd.*
INTO    #temp
FROM    costbatchdetail cbd
INNER JOIN [CostBatchHeader] cbh
        ON cbh.batchid = cbd.batchid
WHERE   ISNULL(cbd.[HasProcessed], 0) = 0
        AND cbh.StartDate <= CONVERT(VARCHAR, GETDATE(), 101)
        AND (@BatchId IS NULL OR @BatchId = cbh.BatchId)
ORDER BY cbh.startdate

IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

-- get old/new values to temp table
SELECT
	sp.Upc
	,sp.SupplierId
	,sp.SupplierSku AS old_sku
	,sp.ProductCost AS old_cost
	,sp.PackageSize AS old_packagesize
	,sp.ContainerUpc AS old_containerupc
	,t.sku AS new_sku
	,t.Cost AS new_cost
	,t.PackSize AS new_packagesize
	,t.ContainerUPC AS new_containerupc
INTO
	#changes	
FROM    
	supplierproduct sp
INNER JOIN #temp t ON 
	t.upc = sp.upc
    AND t.supplierid = sp.supplierid
WHERE   
	ISNULL(t.sku,'') <> ISNULL(sp.suppliersku,'')
	OR ISNULL(t.cost,0.00) <> ISNULL(sp.productcost,0.00)
	OR ISNULL(t.packsize,0) <> ISNULL(sp.packagesize,0)
	OR ISNULL(t.ContainerUpc,'') <> ISNULL(sp.ContainerUpc,'')

-- fix 'new' values that are invalid so that existing values are retained
UPDATE #changes SET new_packagesize = old_packagesize WHERE ISNULL(new_packagesize,0) = 0
UPDATE #changes SET new_cost = old_cost WHERE ISNULL(new_cost,0.00) = 0.00
UPDATE #changes SET new_sku = old_sku WHERE new_sku IS NULL
UPDATE #changes SET new_containerupc = old_containerupc WHERE new_containerupc IS NULL

-- update supplierproduct
UPDATE  
	sp
SET  	
	sp.suppliersku = c.new_sku
	,sp.productcost = c.new_cost
	,sp.packagesize = c.new_packagesize
	,sp.ContainerUpc = c.new_containerupc
FROM    
	supplierproduct sp
INNER JOIN #changes c ON 
	c.upc = sp.upc
    AND c.supplierid = sp.supplierid
WHERE   
	ISNULL(c.new_sku,'') <> ISNULL(sp.suppliersku,'')
    OR ISNULL(c.new_cost,0.00) <> ISNULL(sp.productcost,0.00)
    OR ISNULL(c.new_packagesize,0) <> ISNULL(sp.packagesize,0)
    OR ISNULL(c.new_containerupc,'') <> ISNULL(sp.ContainerUpc,'')
IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        RETURN
    END

-- mark CostBatchDetail as 'hasprocessed'
UPDATE  cbd SET     
	cbd.hasprocessed = 1
FROM    
	costbatchdetail cbd
INNER JOIN #temp t ON 
	t.batchid = cbd.batchid
    AND t.upc = cbd.upc
IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        RETURN
    END

-- commit the whole thing
commit transaction

-- create jobs for AllowRecalc to re-calculate all net cost allowances
if @batchId is null begin
	declare @now datetime2 = SYSUTCDATETIME()
	insert into JobQueue select distinct
		@now
		,'AllowRecalc'
		,abd.UPC
		,abh.SupplierId
		,''
		,''
		,''
		,0
		,0
		,0
		,0
		,0
	from
		AllowanceBatchDetail abd
	inner join AllowanceBatchHeader abh on
		abh.BatchId = abd.BatchId
	where
		abd.AllowanceType = 'N'
		and cast(abh.AllowanceEndDate as date) >= cast(getdate() as date)
end";
			// In CostBatch_ApplyChanges, a cost or pack of 0/NULL and a NULL SKU or ContainerUpc in
			// the batch keep the current SupplierProduct value. The bulk recalculation jobs are
			// queued after the commit and only when no @BatchId is given. They cover every 'N'
			// allowance detail whose header ends today or later. "distinct" removes duplicates
			// within this run only, not against jobs already queued.
			db.Execute(sql);

			// The procedure stops with an error when the store_number option, the header's
			// supplier or the invoice date is missing. It also stops when the item's container UPC
			// is not a SupplierProduct of the same supplier. Pack falls back to 1 when it is 0 or
			// NULL. For units, with pack 12, 2 cases and 3 units give 27; if both are NULL, one
			// pack of 12 is assigned. For new lines, the container row is inserted at
			// ReceiveItemId + 1 and later found by that offset. For existing lines, NULL cases and
			// units add a pack, and explicit values replace the quantity.
			sql = @"alter procedure ReceiveDetail_UpdateByUpc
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
		SET @weight = 1.0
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
IF @units % @pack <> 0 BEGIN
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
			// The allowance is the largest 'N' amount plus the sum of the 'A' amounts, each active
			// on the invoice date. Extended cost charges full cases at case cost and leftover
			// units at unit cost. For example, pack 12, case cost 24.00, 27 units and allowance
			// 1.20 give 48.00 + 6.00 − (2.40 + 0.30) = 51.30. Deal and charge scale by units/pack.
			// Markup applies only when @units is given and is not a multiple of pack. Weighted
			// items multiply each term by the weight. The procedure ends by recalculating the
			// header totals.
			db.Execute(sql);
		}
		/// <summary>
		/// Ensures one trigger exists on SupplierProduct and then sets its body. The body queues a
		/// recalc job for each updated row whose cost changed.
		/// </summary>
		private void Step3_SupplierProductRecalcTriggers(IDatabase db) {
			// CREATE TRIGGER must be the only statement in its batch, so it runs through exec.
			// Creating an empty stub only when the trigger is missing lets the ALTER below run the
			// same way whether or not the trigger was already there, so a rerun does not fail.
			var sql = @"if object_id('SupplierProduct_AllowRecalc') is null exec ('create trigger SupplierProduct_AllowRecalc on SupplierProduct after update as return;')";
			db.Execute(sql);


			// Old and new rows are paired on Upc and SupplierId, so an update that changes either
			// key finds no match and queues nothing. The <> test ignores rows whose old or new
			// ProductCost is NULL. Multi-row updates queue one job per changed row, with no
			// de-duplication against jobs already waiting.
			sql = @"alter trigger SupplierProduct_AllowRecalc on SupplierProduct after update as 
begin

insert into JobQueue select
	SYSUTCDATETIME()
	,'AllowRecalc'
	,i.Upc
	,i.SupplierId
	,''
	,''
	,''
	,0
	,0
	,0
	,0
	,0
from 
	INSERTED i 
inner join DELETED d on
	d.Upc = i.Upc 
	and d.SupplierId = i.SupplierId
where
	i.ProductCost <> d.ProductCost

end";
			db.Execute(sql);
		}
		/// <summary>
		/// Both audit triggers are altered without a create stub, so ai_ and
		/// au_AllowanceBatchDetail must already exist, or this step fails.
		/// </summary>
		private void Step4_AllowanceBatchDetailAuditTriggers(IDatabase db) {
			// Audit level 0x02 or 0x03 logs Amount for every inserted row, and logs 'Net Cost'
			// (the AllowancePercent rounded to 2 places) only for rows of type 'N'. Level 0x03
			// also logs Upc, Threshold, Type and CommonDealType. Any other level writes no audit
			// rows. The OldValue column is always '' for inserts.
			var sql = @"alter trigger ai_AllowanceBatchDetail on AllowanceBatchDetail after insert as 
begin

	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Net Cost', isnull(cast(cast(i.AllowancePercent as decimal(19,2)) as varchar), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			where i.AllowanceType = 'N'
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Amount', cast(i.AllowanceAmount as decimal(19,4)), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
	if @level = 0x03 begin
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Upc', i.UPC, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Threshold', isnull(cast(i.AllowanceThreshold as nvarchar(max)), ''), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'Type', i.AllowanceType, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'AllowanceBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'CommonDealType', cast(i.CommonDealType as varchar), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
end";
			db.Execute(sql);

			// UPDATE(column) is true whenever the column appears in the SET list, even if its
			// value did not change. The isnull comparison in each block keeps only real changes.
			// Old and new rows are paired on BatchId and UPC, so an update that changes either key
			// produces no audit rows. Level 0x02 logs the same five columns as 0x03 here.
			sql = @"alter trigger au_AllowanceBatchDetail on AllowanceBatchDetail after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin

		if update(AllowanceThreshold) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Threshold', isnull(cast(i.AllowanceThreshold as nvarchar(max)), ''), isnull(cast(d.AllowanceThreshold as nvarchar(max)), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.AllowanceThreshold,'') <> isnull(i.AllowanceThreshold,'')
		end
		if update(AllowanceType) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Type', isnull(cast(i.AllowanceType as nvarchar(max)), ''), isnull(cast(d.AllowanceType as nvarchar(max)), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.AllowanceType,'') <> isnull(i.AllowanceType,'')
		end
		if update(AllowanceAmount) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Amount', isnull(cast(cast(i.AllowanceAmount as decimal(19,4)) as varchar), ''), isnull(cast(cast(d.AllowanceAmount as decimal(19,4)) as varchar), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.AllowanceAmount,0.00) <> isnull(i.AllowanceAmount,0.00)
		end
		if update(AllowancePercent) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'Net Cost', isnull(cast(i.AllowancePercent as nvarchar(max)), ''), isnull(cast(d.AllowancePercent as nvarchar(max)), '') -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.AllowancePercent,0.0) <> isnull(i.AllowancePercent,0.0)
		end
		if update(CommonDealType) begin
			insert Audit select @now, 'AllowanceBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.UPC, null, null, null
				,'CommonDealType', cast(i.CommonDealType as varchar), cast(d.CommonDealType as varchar) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.CommonDealType,0) <> isnull(i.CommonDealType,0)
		end
	end
end";
			db.Execute(sql);
		}
		/// <summary>
		/// Queues recalc jobs from changes to AllowanceBatchDetail. Only rows with AllowanceType
		/// 'A' queue anything here; 'N' rows are covered by the bulk jobs in
		/// CostBatch_ApplyChanges.
		/// </summary>
		private void Step5_AllowanceBatchDetailRecalcTriggers(IDatabase db) {

			// Same stub-then-alter approach as in Step3, so the ALTER below always finds the
			// trigger.
			var sql = @"if object_id('Abd_AllowRecalc_Delete') is null exec ('create trigger Abd_AllowRecalc_Delete on AllowanceBatchDetail after delete as return;')";
			db.Execute(sql);

			// Takes the supplier from the batch header, so a deleted detail whose header is
			// already gone queues nothing. Each deleted 'A' row adds one job, with no
			// de-duplication.
			sql = @"alter trigger Abd_AllowRecalc_Delete on AllowanceBatchDetail after delete as 
begin

insert into JobQueue select 
	SYSUTCDATETIME()
	,'AllowRecalc'
	,d.Upc
	,abh.SupplierId
	,''
	,''
	,''
	,0
	,0
	,0
	,0
	,0
from 
	deleted d
inner join AllowanceBatchHeader abh on 
	abh.BatchId = d.BatchId
where
	d.AllowanceType = 'A'
end";
			db.Execute(sql);


			// A separate stub is needed for the insert and update trigger, because the delete
			// trigger above is a different object.
			sql = @"if object_id('Abd_AllowRecalc_InsertUpdate') is null exec ('create trigger Abd_AllowRecalc_InsertUpdate on AllowanceBatchDetail after insert,update as return;')";
			db.Execute(sql);

			// Reads the new row values, so an update that changes AllowanceType from 'A' to
			// another type queues nothing, while a change to 'A' does queue a job. A multi-row
			// insert queues one job per 'A' row, each with the supplier of its current batch
			// header.
			sql = @"alter trigger Abd_AllowRecalc_InsertUpdate on AllowanceBatchDetail after insert,update AS 
begin

insert into JobQueue select 
	SYSUTCDATETIME()
	,'AllowRecalc'
	,i.Upc
	,abh.SupplierId
	,''
	,''
	,''
	,0
	,0
	,0
	,0
	,0
from 
	inserted i 
inner join AllowanceBatchHeader abh on 
	abh.BatchId = i.BatchId
where
	i.AllowanceType = 'A'
end";
			db.Execute(sql);


		}
	}
}
