/*
 * Widens the numeric columns of the receiving header, receiving detail and return detail tables,
 * then re-issues the stored procedures and the view that read or write those columns, so the whole
 * receiving stack works with int counts and decimal(18,2) or decimal(18,4) money and weight
 * values. Up runs twelve steps in a fixed order through the one IDatabase it is given: three table
 * steps made of ALTER COLUMN statements, eight ALTER PROCEDURE bodies, and a final ALTER VIEW.
 * Every statement is a plain SQL string handed to db.Execute, and no value is computed in C#. The
 * four line-item procedures (Steps 5, 6, 9 and 11) each end by calling ReceiveHeader_UpdateTotals,
 * which Step 10 redefines, so header totals are always rebuilt from the lines those procedures
 * write.
 */
using MigSharp;

namespace DbUpdate.CS
{
    /// <summary>
    /// Marks the class as a MigSharp migration in the CS module; the Tag carries a free-text
    /// description of the change.
    /// </summary>
    [MigrationExport(ModuleName = "CS", Tag = "Invoice max total expansion")]
    public class Migration252 : IMigration
    {
		#region IMigration Members
		/// <summary>
		/// Each step only passes SQL text to db.Execute and shares no state with the others apart
		/// from the IDatabase, so the order of the calls below is the only coupling between them.
		/// </summary>
		public void Up(IDatabase db)
		{
			// The three column steps run first, so the tables already carry the wider types when
			// the procedures and the view below are redefined.
			Step01_ReceiveHeaderDatatypes(db);
			Step02_ReceiveDetailDatatypes(db);
			Step03_ReturnDetailDatatypes(db);
			// Steps 4 through 11 replace procedure bodies with ALTER PROCEDURE, which fails unless
			// each procedure already exists in the target database.
			Step04_ReceiveHeader_SearchForReconciliation(db);
			// Steps 5 and 6 are the totals-only entry paths that take a caller-supplied cost,
			// while Steps 9 and 11 are the catalogued paths that derive quantity and cost from
			// SupplierProduct.
			Step05_ReceiveDetail_UpdateByUpcTotalsOnly(db);
			Step06_ReturnDetail_UpdateByUpcTotalsOnly(db);
			// Step 7 reads ReceiveHeader and the detail tables directly, while Step 4 filters
			// through receiveheader_view.
			Step07_Receiving_ReportProfitabilityByDepartment(db);
			Step08_ReceiveHeader_SelectForReportByReceiveIdStoreId(db);
			Step09_ReturnDetail_UpdateByUpc(db);
			// ReceiveHeader_UpdateTotals is called from the procedures altered in Steps 5, 6, 9
			// and 11; an EXEC inside a procedure is bound when that procedure runs, so altering
			// this one after them is accepted.
			Step10_ReceiveHeader_UpdateTotals(db);
			Step11_ReceiveDetail_UpdateByUpc(db);
			// The view goes last; ALTER VIEW rebuilds its column metadata, so columns such as
			// TotalCost, DealAmount and ChargeAmount take on the types set in Step 1, and Step 4's
			// procedure reads is_in_balance, is_within_tolerance and ExportStatus from it.
			Step12_receiveheader_view(db);
		}

		/// <summary>
		/// Sets ReceiveHeader totals and supplier-entered totals to int counts, decimal(18,2) costs
		/// and decimal(18,4) weights and amounts. Each ALTER COLUMN converts the existing values in
		/// place; SQL Server rejects the statement if a stored value cannot convert, or if an
		/// index, constraint or schema-bound object depends on the column.
		/// </summary>
		private void Step01_ReceiveHeaderDatatypes(IDatabase db)
		{
			// TotalCase receives whole-case counts that Step 10 builds from integer division of
			// ReceivedUnit by Pack.
			db.Execute("alter table ReceiveHeader alter column TotalCase int null");
			// TotalUnit holds only the units left over after whole cases (ReceivedUnit % Pack),
			// summed with the free-unit remainders by Step 10.
			db.Execute("alter table ReceiveHeader alter column TotalUnit int null");
			// decimal(18,2) holds up to 16 digits before the point, so the largest storable total
			// cost is 9999999999999999.99; existing values with more decimals are rounded to two
			// places on conversion.
			db.Execute("alter table ReceiveHeader alter column TotalCost decimal(18,2) null");
			// TotalWeight is received plus free weight, and its four decimal places match
			// ReceivedWeight and ReceivedFreeWeight in Step 2.
			db.Execute("alter table ReceiveHeader alter column TotalWeight decimal(18,4) null");
			// SupplierCase is the supplier-stated case count; for totals-only suppliers Step 10
			// copies TotalCase into it, and both are int.
			db.Execute("alter table ReceiveHeader alter column SupplierCase int null");
			// SupplierCost is compared with TotalCost - DealAmount + ChargeAmount in the view's
			// balance and tolerance tests, and for totals-only suppliers Step 10 copies TotalCost
			// into it; both are decimal(18,2).
			db.Execute("alter table ReceiveHeader alter column SupplierCost decimal(18,2) null");
			// SupplierUnits minus TotalUnit becomes the DiffUnit column of the single-document
			// report in Step 8.
			db.Execute("alter table ReceiveHeader alter column SupplierUnits int null");
			// SupplierWeight minus TotalWeight becomes DiffWeight in Step 8's report.
			db.Execute("alter table ReceiveHeader alter column SupplierWeight decimal(18,4) null");
			// Unlike the other header columns, DealAmount and ChargeAmount become NOT NULL, so the
			// statement fails if any existing row holds NULL; the view and several procedures add
			// and subtract these two directly from TotalCost.
			db.Execute("alter table ReceiveHeader alter column DealAmount decimal(18,4) not null");
			// Wherever an extended header cost is formed, such as the view's ExtendedCost, the
			// charge is added to TotalCost and the deal subtracted.
			db.Execute("alter table ReceiveHeader alter column ChargeAmount decimal(18,4) not null");
			// ReturnTotalUnits is set by Step 10 from the ReturnUnit of non-container return
			// lines.
			db.Execute("alter table ReceiveHeader alter column ReturnTotalUnits int null");
			// ReturnTotalWeight sums ReturnWeight over every return line of the document,
			// container lines included.
			db.Execute("alter table ReceiveHeader alter column ReturnTotalWeight decimal(18,4) null");
			db.Execute("alter table ReceiveHeader alter column SuppReturnTotalUnits int null");
			// The supplier return totals stay nullable; the view in Step 12 wraps both SuppReturn
			// columns in ISNULL(..., 0).
			db.Execute("alter table ReceiveHeader alter column SuppReturnTotalWght decimal(18,4) null");
		}

		private void Step02_ReceiveDetailDatatypes(IDatabase db)
		{
			// ReceivedUnit counts individual units, not cases; Steps 10 and 11 recover cases as
			// ReceivedUnit / Pack and the leftover as ReceivedUnit % Pack.
			db.Execute("alter table ReceiveDetail alter column ReceivedUnit int null");
			// ReceivedCost and OriginalCost receive the case cost in Step 11 and the caller's cost
			// in Step 5.
			db.Execute("alter table ReceiveDetail alter column ReceivedCost decimal(18,4) null");
			// ReceivedWeight carries the quantity of items received by weight; for those items
			// Step 11 leaves ReceivedUnit at 0.
			db.Execute("alter table ReceiveDetail alter column ReceivedWeight decimal(18,4) null");
			// ExtendedCost is the line total that Step 10 sums into the header TotalCost and that
			// Step 4 sums into the AP export detail.
			db.Execute("alter table ReceiveDetail alter column ExtendedCost decimal(18,2) null");
			// AllowanceAmount is a per-case figure; Step 8 divides it by the package size when it
			// totals allowances.
			db.Execute("alter table ReceiveDetail alter column AllowanceAmount decimal(18,4) null");
			// Line DealAmount and ChargeAmount stay nullable here, though Step 11 writes both
			// through ISNULL(..., 0.0000).
			db.Execute("alter table ReceiveDetail alter column DealAmount decimal(18,2) null");
			db.Execute("alter table ReceiveDetail alter column ChargeAmount decimal(18,2) null");
			// OriginalCost receives the same value as ReceivedCost in Steps 5 and 11.
			db.Execute("alter table ReceiveDetail alter column OriginalCost decimal(18,4) null");
			// LowestPrice multiplied by received units gives the retail figure in Steps 4, 7 and
			// 8.
			db.Execute("alter table ReceiveDetail alter column LowestPrice decimal(18,2) null");
			// RegularUnitPrice is the normal price divided by its deal quantity, computed in Step
			// 11.
			db.Execute("alter table ReceiveDetail alter column RegularUnitPrice decimal(18,2) null");
			// MarkupCost is a per-unit amount that Step 11 adds once for each unit beyond whole
			// cases.
			db.Execute("alter table ReceiveDetail alter column MarkupCost decimal(18,4) null");
			// Free units and free weight are added into the header's TotalUnit, TotalCase and
			// TotalWeight by Step 10.
			db.Execute("alter table ReceiveDetail alter column ReceivedFreeUnit int null");
			db.Execute("alter table ReceiveDetail alter column ReceivedFreeWeight decimal(18,4) null");
		}

		/// <summary>
		/// Gives ReturnDetail the same shape as the matching ReceiveDetail columns: int return
		/// units, decimal(18,4) cost and weight, and decimal(18,2) extended cost and prices.
		/// </summary>
		private void Step03_ReturnDetailDatatypes(IDatabase db)
		{
			// ReturnUnit counts units in the same way as ReceivedUnit; Step 9 derives cases by
			// dividing it by Pack.
			db.Execute("alter table ReturnDetail alter column ReturnUnit int null");
			// ReturnCost holds a derived unit cost in Step 9 and the caller's cost in Step 6.
			db.Execute("alter table ReturnDetail alter column ReturnCost decimal(18,4) null");
			db.Execute("alter table ReturnDetail alter column ReturnWeight decimal(18,4) null");
			// Return ExtendedCost is subtracted from receive ExtendedCost when Step 10 sets the
			// header TotalCost.
			db.Execute("alter table ReturnDetail alter column ExtendedCost decimal(18,2) null");
			db.Execute("alter table ReturnDetail alter column OriginalCost decimal(18,4) null");
			// LowestPrice is set in Step 9 from Product_FindLowestPriceByUpc and in Step 6 from
			// the caller's retail.
			db.Execute("alter table ReturnDetail alter column LowestPrice decimal(18,2) null");
			db.Execute("alter table ReturnDetail alter column RegularUnitPrice decimal(18,2) null");
		}

		/// <summary>
		/// Redefines the reconciliation search. Matching header keys go into #keys, every view
		/// column for them is returned, and then an accounts-payable export (a header set, then a
		/// detail set) and a profitability set are each added on request, in that order. The export
		/// runs only for the single flag combination tested in its IF. Its header total is signed
		/// by DocType: a DocType 2 document with TotalCost 100, charge 5 and deal 2 is stored as
		/// -100 and returned as -100 - 5 + 2 = -103. Progress messages use severity 10 WITH NOWAIT,
		/// so they are informational and reach the client at once.
		/// </summary>
		private void Step04_ReceiveHeader_SearchForReconciliation(IDatabase db)
		{
			// InvoiceDate passes through CONVERT style 101, which drops its time, so an invoice at
			// 3 PM on @endDate still matches. In the export detail, store 7 with ledger 5100 gives
			// gl_acct '0007-5100'. Type 1 rows are received non-container lines, type 2 are
			// container lines (returned ones negated), and type 3 are returned lines, negated.
			// Missing type combinations get zero rows, the type-1 row with the largest cost per
			// document absorbs charge minus deal, and zero rows are deleted after the header set
			// is returned. Profitability gives the header deal and charge to the costliest major
			// department, with the lowest id winning ties.
			db.Execute(@"alter procedure ReceiveHeader_SearchForReconciliation
	@startDate DATETIME
	,@endDate DATETIMe
	,@showOutOfBalance BIT = 1
	,@showWithinTolerance BIT = 1
	,@showInBalance BIT = 1
	,@showExported BIT = 0
	,@showNotExported BIT = 0
	,@showReconciled BIT = 0
	,@showNotReconciled BIT = 0
	,@showApSuppliers BIT = 0
	,@showNonApSuppliers BIT = 0
	,@returnApExportData BIT = 0
	,@returnProfitabilityData BIT = 0
	,@inboundInvoiceApHeaderRecordType VARCHAR(255)
	,@outboundInvoiceApHeaderRecordType VARCHAR(255)
AS


DECLARE @timeStr VARCHAR(440)
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] find headers ',10,1, @timeStr) WITH NOWAIT
SELECT
	rhv.receiveid
	,rhv.receivestoreid
INTO
	#keys
FROM
	receiveheader_view rhv WITH (NOLOCK) 
WHERE
	CONVERT(VARCHAR, rhv.InvoiceDate, 101) BETWEEN @startDate AND @endDate

	AND (
 		@showExported = 1 AND rhv.ExportStatus = 1
 		OR @showNotExported = 1 AND ISNULL(rhv.ExportStatus,0) = 0
	)

	AND (
		(@showInBalance = 1 AND rhv.is_in_balance=1)
		OR (@showOutOfBalance = 1 AND rhv.is_in_balance=0)
		OR (@showWithinTolerance = 1 AND rhv.is_within_tolerance=1)
-- 		OR (@showInBalance = 1 AND rhv.is_in_balance=0)
	)

	AND (
		(@showReconciled = 1 AND rhv.DocStatus = 3)	-- matches 'reconciled' docs
		OR (@showNotReconciled = 1 AND rhv.DocStatus = 2) -- matches 'closed' docs
	)

	AND (
		(@showApSuppliers = 1 AND rhv.IsApExport = 1)
		OR (@showNonApSuppliers = 1 AND ISNULL(rhv.IsApExport,0) = 0)
	)

	AND rhv.SwVersion <> ''

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] return initial data ',10,1, @timeStr) WITH NOWAIT
SELECT
	rhv.*
FROM 
	receiveheader_view rhv  WITH (NOLOCK)
INNER JOIN #keys k ON
	k.receiveid = rhv.receiveid
	AND k.receivestoreid = rhv.receivestoreid

IF 
	@returnApExportData = 1 
	AND @showExported = 0
	AND @showNotExported = 1
	AND @showReconciled = 1
	AND @showNotReconciled = 0
	AND @showNonApSuppliers = 0
BEGIN

	SET NOCOUNT ON

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] fill #header ',10,1, @timeStr) WITH NOWAIT

	SELECT
        supplierid
        ,invoicenumber
        ,CAST(CONVERT(VARCHAR, rh.invoicedate, 101) AS DATETIME) AS invoicedate
        ,CASE
                        WHEN DocType = 1 THEN totalcost
                        WHEN DocType = 2 THEN totalcost * -1
        END AS totalcost
		,rh.DocType
		,rh.receiveid
		,rh.receivestoreid
		,rh.chargeamount
		,rh.dealamount
	INTO
        #header
	FROM
        ReceiveHeader rh  WITH (NOLOCK)
	INNER JOIN #keys k ON
	    k.receiveid = rh.receiveid
	    AND k.receivestoreid = rh.receivestoreid

	-- create #detail table
	CREATE TABLE #detail (
		invoicenumber VARCHAR(50) NOT NULL,
		supplierid VARCHAR(15) NOT NULL,
		gl_acct VARCHAR(64) NOT NULL,
		department_id INT NOT NULL,
		extendedcost decimal(18,4) NOT NULL,
		extendedretail decimal(18,4) NOT NULL,
		recordtype CHAR(1) NOT NULL,
		receiveid INT NOT NULL,
		receivestoreid SMALLINT NOT NULL,
		rowid INT IDENTITY(1,1)
	)
	CREATE INDEX ix_detail ON #detail (receiveid, receivestoreid, recordtype)

	-- DETAIL IN NON-DEPOSIT (RecordType='1')
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] detail in non-deposit ',10,1, @timeStr) WITH NOWAIT
	INSERT INTO #detail SELECT
        rh.invoicenumber
        ,rh.supplierid
        ,RTRIM(LTRIM(RIGHT('0000' + RTRIM(LTRIM(CONVERT(VARCHAR, rh.receivestoreid))), 4) + '-' + ISNULL(d.GeneralLedgerId,''))) AS gl_acct
		,d.DepartmentId
		,SUM(rd.extendedcost) AS extendedcost
		,SUM(rd.receivedunit * cast(rd.LowestPrice as decimal(18,2))) AS extendedretail
        ,'1' AS recordtype
		,rh.receiveid
		,rh.receivestoreid
	FROM
        receivedetail rd  WITH (NOLOCK)
	INNER JOIN receiveheader rh  WITH (NOLOCK) ON
        rh.receiveid = rd.receiveid
        AND rh.receivestoreid = rd.receivestoreid
	INNER JOIN #keys k ON
        k.receiveid = rh.receiveid
        AND k.receivestoreid = rh.receivestoreid
	INNER JOIN department d   WITH (NOLOCK) ON
        d.departmentid = rd.departmentid
	LEFT OUTER JOIN product p WITH (NOLOCK) ON
		p.upc = rd.upc
	WHERE
        rd.iscontainer = 0
	GROUP BY 
        rh.invoicenumber
        ,rh.supplierid        
		,RTRIM(LTRIM(RIGHT('0000' + RTRIM(LTRIM(CONVERT(VARCHAR, rh.receivestoreid))), 4) + '-' + ISNULL(d.GeneralLedgerId,'')))
		,d.DepartmentId
		,rh.receiveid
		,rh.receivestoreid

	-- DETAIL IN DEPOSIT (RecordType='2')
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] detail in deposit ',10,1, @timeStr) WITH NOWAIT
	INSERT INTO #detail SELECT
        rh.invoicenumber
        ,rh.supplierid
        ,RTRIM(LTRIM(RIGHT('0000' + RTRIM(LTRIM(CONVERT(VARCHAR, rh.receivestoreid))), 4) + '-' + ISNULL(d.GeneralLedgerId,''))) AS gl_acct
		,d.DepartmentId
        ,SUM(rd.extendedcost) AS extendedcost
		,SUM(rd.extendedcost) AS extendedretail  -- retail = cost for deposit
        ,'2' AS recordtype
		,rh.receiveid
		,rh.receivestoreid
	FROM
        receivedetail rd  WITH (NOLOCK) 
	INNER JOIN receiveheader rh  WITH (NOLOCK)  ON
        rh.receiveid = rd.receiveid
        AND rh.receivestoreid = rd.receivestoreid
	INNER JOIN #keys k ON
        k.receiveid = rh.receiveid
        AND k.receivestoreid = rh.receivestoreid
    INNER JOIN Product p WITH (NOLOCK) ON
		p.Upc = rd.Upc
	INNER JOIN department d  WITH (NOLOCK)  ON
        d.departmentid = p.departmentid
	WHERE
        rd.iscontainer = 1
	GROUP BY 
        rh.invoicenumber
        ,rh.supplierid
        ,RTRIM(LTRIM(RIGHT('0000' + RTRIM(LTRIM(CONVERT(VARCHAR, rh.receivestoreid))), 4) + '-' + ISNULL(d.GeneralLedgerId,'')))
		,d.DepartmentId

		,rh.receiveid
		,rh.receivestoreid
	ORDER BY 
        rh.invoicenumber

	-- DETAIL OUT DEPOSIT (RecordType='2')
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] detail in deposit ',10,1, @timeStr) WITH NOWAIT
	INSERT INTO #detail SELECT
        rh.invoicenumber
        ,rh.supplierid
        ,RTRIM(LTRIM(RIGHT('0000' + RTRIM(LTRIM(CONVERT(VARCHAR, rh.receivestoreid))), 4) + '-' + ISNULL(d.GeneralLedgerId,''))) AS gl_acct
		,d.DepartmentId
        ,SUM(rd.extendedcost * -1) AS extendedcost
		,SUM(rd.extendedcost * -1) AS extendedretail  -- retail = cost for deposit
        ,'2' AS recordtype
		,rh.receiveid
		,rh.receivestoreid
	FROM
        returndetail rd  WITH (NOLOCK) 
	INNER JOIN receiveheader rh  WITH (NOLOCK)  ON
        rh.receiveid = rd.receiveid
        AND rh.receivestoreid = rd.receivestoreid
	INNER JOIN #keys k ON
        k.receiveid = rh.receiveid
        AND k.receivestoreid = rh.receivestoreid
    INNER JOIN Product p WITH (NOLOCK) ON
		p.Upc = rd.UPC
	INNER JOIN department d  WITH (NOLOCK)  ON
        d.departmentid = p.departmentid
	WHERE
        rd.iscontainer = 1
	GROUP BY 
        rh.invoicenumber
        ,rh.supplierid
        ,RTRIM(LTRIM(RIGHT('0000' + RTRIM(LTRIM(CONVERT(VARCHAR, rh.receivestoreid))), 4) + '-' + ISNULL(d.GeneralLedgerId,'')))
		,d.DepartmentId
		,rh.receiveid
		,rh.receivestoreid
	ORDER BY 
        rh.invoicenumber

	-- DETAIL OUT NON-DEPOSIT (RecordType='3')
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] detail out non-deposit ',10,1, @timeStr) WITH NOWAIT
	INSERT INTO #detail SELECT
        rh.invoicenumber
        ,rh.supplierid
        ,RTRIM(LTRIM(RIGHT('0000' + RTRIM(LTRIM(CONVERT(VARCHAR, rh.receivestoreid))), 4) + '-' + ISNULL(d.GeneralLedgerId,''))) AS gl_acct
		,d.DepartmentId

        ,SUM(rd.ExtendedCost * -1) AS extendedcost
		,SUM(rd.ReturnUnit * CAST(ISNULL(NULLIF(NofDescription, ''), '0.00') AS decimal(18,4)) * -1) AS extendedretail
        ,'3' AS recordtype

		,rh.receiveid
		,rh.receivestoreid
	FROM
        returndetail rd  WITH (NOLOCK) 
	INNER JOIN receiveheader rh  WITH (NOLOCK)  ON
        rh.receiveid = rd.receiveid
        AND rh.receivestoreid = rd.receivestoreid
	INNER JOIN #keys k ON
        k.receiveid = rh.receiveid
        AND k.receivestoreid = rh.receivestoreid
	INNER JOIN department d  WITH (NOLOCK)  ON
        d.departmentid = rd.departmentid
	LEFT OUTER JOIN product p WITH (NOLOCK) ON
		p.upc = rd.upc
	WHERE
        ISNULL(rd.IsContainer, 0) = 0
	GROUP BY 
        rh.invoicenumber
        ,rh.supplierid
        ,RTRIM(LTRIM(RIGHT('0000' + RTRIM(LTRIM(CONVERT(VARCHAR, rh.receivestoreid))), 4) + '-' + ISNULL(d.GeneralLedgerId,'')))
		,d.DepartmentId
		,rh.receiveid
		,rh.receivestoreid

	-- create zero records for recordtype 2 and 3
	CREATE TABLE #rectype (recordtype int NOT NULL)
	INSERT INTO #rectype values (1)
	INSERT INTO #rectype values (2)
	INSERT INTO #rectype values (3)

	-- get a list of all invoice#, supplierid and gl_acct combinations
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] fill detailkeys ',10,1, @timeStr) WITH NOWAIT
	SELECT DISTINCT 
        invoicenumber
        ,supplierid
        ,gl_acct
		,department_id
		,receiveid
		,receivestoreid
	INTO 
        #detailkeys
	FROM
        #detail

	-- get a a list of all possible combination of all recordtypes
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] fill detailkeys2 ',10,1, @timeStr) WITH NOWAIT
	SELECT
        dk.invoicenumber
        ,dk.supplierid
        ,dk.gl_acct
		,dk.department_id
        ,rt.recordtype
		,dk.receiveid
		,dk.receivestoreid
	INTO
        #detailkeys2
	FROM
        #detailkeys dk
	CROSS JOIN 
        #rectype rt

	-- get rid of the recordtypes that already exist in #detail
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] delete detailkeys2 ',10,1, @timeStr) WITH NOWAIT
	DELETE FROM #detailkeys2 WHERE EXISTS (
        SELECT 
            * 
        FROM 
            #detail d 
        WHERE 
            d.invoicenumber = #detailkeys2.invoicenumber
            AND d.supplierid = #detailkeys2.supplierid
            AND d.gl_acct = #detailkeys2.gl_acct
            AND d.recordtype = #detailkeys2.recordtype
			AND d.receiveid = #detailkeys2.receiveid
			AND d.receivestoreid = #detailkeys2.receivestoreid
        )
	
	-- what's left over are what need to have zero records created
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] insert zero records into detail ',10,1, @timeStr) WITH NOWAIT
	INSERT INTO #detail SELECT 
        invoicenumber
        ,supplierid
        ,gl_acct
		,department_id
        ,0.00
		,0.00
        ,recordtype
		,receiveid
		,receivestoreid
	FROM 
        #detailkeys2

	-- apply header level deal/charge to the largest value acct# detail row
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] fill largest ',10,1, @timeStr) WITH NOWAIT
	SELECT 
		* 
	INTO 
		#largest
	FROM 
		#detail d 
	WHERE
		recordtype='1'
		AND rowid = (
			SELECT TOP 1 
				rowid 
			FROM 
				#detail d2 
			WHERE 
				d2.receiveid = d.receiveid
				AND d2.receivestoreid = d.receivestoreid
				AND d2.recordtype = '1'
			ORDER BY 
				extendedcost desc
		)


	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] update detail recordtype=1 ',10,1, @timeStr) WITH NOWAIT
	UPDATE d SET
		d.extendedcost = d.extendedcost + rhv.chargeamount - rhv.dealamount
	FROM
		#detail d
	INNER JOIN #largest l ON
		l.rowid = d.rowid
	INNER JOIN receiveheader_view rhv  WITH (NOLOCK)  ON
		rhv.receiveid = d.receiveid
		AND rhv.receivestoreid = d.receivestoreid
		AND (
			rhv.chargeamount <> 0
			OR rhv.dealamount <> 0
		)
	WHERE
		d.recordtype = '1'

	SET NOCOUNT OFF	

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] final select (header) ',10,1, @timeStr) WITH NOWAIT
	SELECT 
		 supplierid
		,invoicenumber
		,invoicedate 
		,CASE
			WHEN doctype = 1 THEN totalcost + chargeamount - dealamount 
			WHEN doctype = 2 THEN totalcost - chargeamount + dealamount
		END AS totalcost
		,CASE
			WHEN doctype = 1 THEN @inboundInvoiceApHeaderRecordType
			WHEN doctype = 2 THEN @outboundInvoiceApHeaderRecordType
		END AS doctype
		,receiveid AS ReceiveId_NoExport
		,receivestoreid AS ReceiveStoreId_NoExport
	FROM 
		#header 
	ORDER BY 
		supplierid

	DELETE FROM #detail WHERE extendedcost = 0.00
	
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] final select (detail) ',10,1, @timeStr) WITH NOWAIT
	SELECT 
        invoicenumber
        ,supplierid
        ,gl_acct
        ,extendedcost
        ,recordtype
		,receiveid AS ReceiveId_NoExport
		,receivestoreid AS ReceiveStoreId_NoExport
	FROM 
		#detail 
	ORDER BY 
		invoicenumber, 
		recordtype
	
END
-------------------------------------------------------------------------
-- END AP EXPORT LOGIC
-------------------------------------------------------------------------

IF 	@returnProfitabilityData = 1 BEGIN

	-- get outbound data
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] fill outbound ',10,1, @timeStr) WITH NOWAIT
	SELECT
		retd.receiveid
		,rh.receivestoreid
		,rh.supplierid
		,d.MajorDepartmentId
		,SUM(retd.extendedcost) AS ext_cost
		,SUM(retd.returnunit * retd.lowestprice)  AS ext_retail
		,SUM(retd.returnunit) AS ext_units
		,SUM(retd.returnweight) AS ext_weight
		,CONVERT(decimal(18,4), 0) AS header_deal
		,CONVERT(decimal(18,4), 0) AS header_charge
		,CONVERT(decimal(18,4), 0) AS deposit
	INTO
		#outbound
	FROM 
		#keys k
	INNER JOIN ReceiveHeader_View rh WITH (NOLOCK) ON
		rh.ReceiveId = k.ReceiveId
		AND rh.ReceiveStoreid = k.ReceiveStoreId
	INNER JOIN ReturnDetail retd WITH (NOLOCK) ON
		retd.receiveid = rh.receiveid
		AND retd.receivestoreid = rh.receivestoreid
		AND ISNULL(retd.IsContainer, 0) = 0
	INNER JOIN Department sd WITH (NOLOCK) ON
		sd.DepartmentId = retd.DepartmentId
	INNER JOIN MajorDepartment d WITH (NOLOCK) ON
		d.MajorDepartmentId = sd.MajorDepartmentId
	GROUP BY
		retd.receiveid
		,rh.receivestoreid
		,rh.supplierid
		,d.MajorDepartmentId
	
	--  bring in the header deals & charges
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] set header_charge and header_deal ',10,1, @timeStr) WITH NOWAIT
	UPDATE outb SET
		header_charge = ISNULL(rh.chargeamount, 0)
		,header_deal = ISNULL(rh.dealamount, 0)
	FROM
		#outbound outb
	INNER JOIN receiveheader_view rh WITH (NOLOCK) ON
		rh.receiveid = outb.receiveid
		AND rh.receivestoreid = outb.receivestoreid
	WHERE
		outb.MajorDepartmentId = (
			SELECT TOP 1 o2.MajorDepartmentId FROM #outbound o2
			WHERE o2.receiveid = outb.receiveid AND o2.receivestoreid = outb.receivestoreid
			ORDER BY o2.ext_cost DESC, o2.MajorDepartmentId
		)

	-- isolate outbound deposit
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] isolate outbound deposit ',10,1, @timeStr) WITH NOWAIT
	SELECT
		retd.receiveid
		,rh.receivestoreid
		,rh.supplierid
		,d.MajorDepartmentId
		,SUM(retd.extendedcost) AS ext_cost
	INTO
		#outbound_deposit
	FROM 
		#keys k
	INNER JOIN ReceiveHeader_View rh WITH (NOLOCK) ON
		rh.ReceiveId = k.ReceiveId
		AND rh.ReceiveStoreid = k.ReceiveStoreId
	INNER JOIN ReturnDetail retd WITH (NOLOCK) ON
		retd.receiveid = rh.receiveid
		AND retd.receivestoreid = rh.receivestoreid
		AND retd.IsContainer = 1
	INNER JOIN Department sd WITH (NOLOCK) ON
		sd.DepartmentId = retd.departmentid
	INNER JOIN MajorDepartment d WITH (NOLOCK) ON
		d.MajorDepartmentId = sd.MajorDepartmentId
	GROUP BY
		retd.receiveid
		,rh.receivestoreid
		,rh.supplierid
		,d.MajorDepartmentId

	-- push deposit values back into #outbound
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] push deposit into outbound ',10,1, @timeStr) WITH NOWAIT
	UPDATE outb SET
		outb.deposit = outdep.ext_cost
	FROM
		#outbound outb
	INNER JOIN #outbound_deposit outdep ON
		outdep.receiveid = outb.receiveid
		AND outdep.receivestoreid = outb.receivestoreid
		AND outdep.supplierid = outb.supplierid
		AND outdep.MajorDepartmentId = outb.MajorDepartmentId

	-- roll up outbound by department, supplier, store
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] fill outbound2 ',10,1, @timeStr) WITH NOWAIT
	SELECT
		outb.MajorDepartmentId
		,outb.supplierid
		,outb.receivestoreid
		,ISNULL(SUM(ext_cost), 0.0000) AS cost
		,ISNULL(SUM(header_deal), 0.0000) AS deal
		,ISNULL(SUM(header_charge), 0.0000) AS charge
		,ISNULL(SUM(ext_cost) - SUM(header_deal) + SUM(header_charge), 0.0000) AS ext_cost
		,ISNULL(SUM(ext_retail), 0.0000) AS retail
		,ISNULL(SUM(ext_retail) - SUM(ext_cost) - SUM(header_deal) + SUM(header_charge), 0.0000) AS profit
		,0.0000 AS gm_pct
		,ISNULL(SUM(ext_units), 0.0000) AS units
		,ISNULL(SUM(ext_weight), 0.0000) AS weight
		,ISNULL(SUM(deposit), 0.0000) AS deposit
	INTO
		#outbound2
	FROM
		#outbound outb
	GROUP BY
		outb.MajorDepartmentId
		,outb.supplierid
		,outb.receivestoreid
	
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] fill inbound ',10,1, @timeStr) WITH NOWAIT
	SELECT
		rd.receiveid
		,rh.receivestoreid
		,rh.supplierid
		,d.MajorDepartmentId
		,ISNULL(SUM(rd.extendedcost), 0.0000) AS ext_cost
		,ISNULL(SUM(rd.receivedunit * rd.lowestprice), 0.0000) AS ext_retail
		,ISNULL(SUM(rd.receivedunit), 0.0000) AS ext_units
		,ISNULL(SUM(rd.receivedweight), 0.0000) AS ext_weight
		,ISNULL(SUM(rd.DealAmount), 0.0000) AS ext_deal
		,ISNULL(SUM(rd.ChargeAmount), 0.0000) AS ext_charge
		,CONVERT(decimal(18,4), 0) AS header_deal
		,CONVERT(decimal(18,4), 0) AS header_charge
		,CONVERT(decimal(18,4), 0) AS deposit
	INTO
		#inbound
	FROM
		#keys k
	INNER JOIN ReceiveHeader_View rh WITH (NOLOCK)  ON
		rh.receiveid = k.receiveid
		AND rh.receivestoreid = k.receivestoreid
	INNER JOIN ReceiveDetail rd WITH (NOLOCK) ON		rd.receiveid = rh.receiveid
		AND rd.receivestoreid = rh.receivestoreid
		AND rd.iscontainer = 0
	INNER JOIN Department sd WITH (NOLOCK) ON
		sd.DepartmentId = rd.DepartmentId
	INNER JOIN MajorDepartment d WITH (NOLOCK) ON
		d.MajorDepartmentId = sd.MajorDepartmentId
	GROUP BY
		rd.receiveid
		,rh.receivestoreid
		,rh.supplierid
		,d.MajorDepartmentId
	
	-- bring in the header deals & charges
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] fill inbound header_charge,header_deal ',10,1, @timeStr) WITH NOWAIT
	UPDATE inb SET
		header_charge = ISNULL(rh.chargeamount, 0)
		,header_deal = ISNULL(rh.dealamount, 0)
	FROM
		#inbound inb
	INNER JOIN receiveheader_view rh WITH (NOLOCK) ON
		rh.receiveid = inb.receiveid
		AND rh.receivestoreid = inb.receivestoreid
	WHERE
		inb.MajorDepartmentId = (
			SELECT TOP 1 i2.MajorDepartmentId FROM #inbound i2
			WHERE i2.receiveid = inb.receiveid AND i2.receivestoreid = inb.receivestoreid
			ORDER BY i2.ext_cost DESC, i2.MajorDepartmentId
		)

	-- isolate inbound deposit 
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] isolate inbound deposit ',10,1, @timeStr) WITH NOWAIT
	SELECT
		rd.receiveid
		,rh.receivestoreid
		,rh.supplierid
		,d.MajorDepartmentId
		,ISNULL(SUM(rd.extendedcost), 0.0000) AS ext_cost
		,ISNULL(SUM(rd.receivedunit * rd.lowestprice), 0.0000) AS ext_retail
	INTO
		#inbound_deposit
	FROM
		#keys k
	INNER JOIN ReceiveHeader_View rh WITH (NOLOCK)  ON
		rh.receiveid = k.receiveid
		AND rh.receivestoreid = k.receivestoreid
	INNER JOIN ReceiveDetail rd WITH (NOLOCK) ON		rd.receiveid = rh.receiveid
		AND rd.receivestoreid = rh.receivestoreid
		AND rd.iscontainer = 1
	INNER JOIN Department sd WITH (NOLOCK) ON
		sd.DepartmentId = rd.departmentid
	INNER JOIN MajorDepartment d WITH (NOLOCK) ON
		d.MajorDepartmentId = sd.MajorDepartmentId
	GROUP BY
		rd.receiveid
		,rh.receivestoreid
		,rh.supplierid
		,d.MajorDepartmentId

	-- push deposit values back into #inbound
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] update inb (deposit values) ',10,1, @timeStr) WITH NOWAIT
	UPDATE inb SET
		inb.deposit = indep.ext_cost
	FROM
		#inbound inb
	INNER JOIN #inbound_deposit indep ON
		indep.receiveid = inb.receiveid
		AND indep.receivestoreid = inb.receivestoreid
		AND indep.supplierid = inb.supplierid
		AND indep.MajorDepartmentId = inb.MajorDepartmentId

	-- rollup inbound by department, supplier, store		
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] rollup inbound ',10,1, @timeStr) WITH NOWAIT
	SELECT
		inb.MajorDepartmentId
		,inb.supplierid
		,inb.receivestoreid
		,ISNULL(SUM(ext_cost), 0.0000) AS cost
		,ISNULL(SUM(ext_deal + header_deal), 0.0000) AS deal
		,ISNULL(SUM(ext_charge + header_charge), 0.0000) AS charge
		,ISNULL(SUM(ext_cost) - SUM(ext_deal + header_deal) + SUM(ext_charge + header_charge), 0.0000) AS ext_cost
		,ISNULL(SUM(ext_retail), 0.0000) AS retail
		,ISNULL(SUM(ext_retail) - SUM(ext_cost) - SUM(ext_deal + header_deal) + SUM(ext_charge + header_charge), 0.0000) AS profit
		,CASE
			WHEN SUM(ext_retail) = 0 THEN 0
			ELSE (SUM(ext_retail) - SUM(ext_cost) - SUM(ext_deal + header_deal) + SUM(ext_charge + header_charge)) / SUM(ext_retail) * 100 
		END AS gm_pct
		,ISNULL(SUM(ext_units), 0.0000) AS units
		,ISNULL(SUM(ext_weight), 0.0000) AS weight
		,ISNULL(SUM(deposit), 0.0000) AS deposit
	INTO
		#inbound2
	FROM
		#inbound inb
	GROUP BY
		inb.MajorDepartmentId
		,inb.supplierid
		,inb.receivestoreid
	
	-- figure out which suppliers we are dealing with
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] fill keys2 ',10,1, @timeStr) WITH NOWAIT
	SELECT DISTINCT	
		MajorDepartmentId
		,supplierid
		,receivestoreid
	INTO
		#keys2
	FROM 
		#inbound2
	UNION SELECT 
		MajorDepartmentId
		,supplierid
		,receivestoreid
	FROM
		#outbound2

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] final profitability select ',10,1, @timeStr) WITH NOWAIT
	SELECT 
		d.MajorDepartmentId
		,RTRIM(LTRIM(d.MajorDepartmentName)) AS department_name
		,s.supplierid 	
		,s.suppliername
		,k.receivestoreid

		,ISNULL(inb.cost, 0.0000) - ISNULL(outb.cost, 0.0000) AS net_cost
		,ISNULL(inb.deal, 0.0000) - ISNULL(outb.deal, 0.0000) AS net_deal
		,ISNULL(inb.charge, 0.0000) - ISNULL(outb.charge, 0.0000) AS net_charge
		,ISNULL(inb.ext_cost, 0.0000) - ISNULL(outb.ext_cost, 0.0000) AS net_ext_cost
		,ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000) AS net_retail
		,ISNULL(inb.units, 0.0000) - ISNULL(outb.units, 0.0000) AS net_units
		,ISNULL(inb.weight, 0.0000) - ISNULL(outb.weight, 0.0000) AS net_weight
		,CASE
			WHEN (ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000)) = 0 THEN 0 
			ELSE
			(
				  (ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000)) 
				- (ISNULL(inb.cost, 0.0000) - ISNULL(outb.cost, 0.0000)) 
				- (ISNULL(inb.deal, 0.0000) - ISNULL(outb.deal, 0.0000))
				+ (ISNULL(inb.charge, 0.0000) - ISNULL(outb.charge, 0.0000))
			 )
			/ 
			(ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000))
			* 100 
		END AS net_gm_pct
	
		,ISNULL(inb.cost, 0.0000) AS in_cost
		,ISNULL(inb.deal, 0.0000) AS in_deal
		,ISNULL(inb.charge, 0.0000) AS in_charge
		,ISNULL(inb.ext_cost, 0.0000) AS in_ext_cost
		,ISNULL(inb.retail, 0.0000) AS in_retail
		,ISNULL(inb.units, 0.0000) AS in_units
		,ISNULL(inb.weight, 0.0000) AS in_weight
		,CASE
			WHEN ISNULL(inb.retail, 0.0000) = 0.0000 THEN 0.0000
	 		ELSE (ISNULL(inb.retail, 0.0000) - ISNULL(inb.ext_cost, 0.0000)) / ISNULL(inb.retail, 0.0000) * 100.0000 
		END AS in_gm_pct
	
		,ISNULL(outb.cost, 0.0000) AS out_cost
		,ISNULL(outb.deal, 0.0000) AS out_deal
		,ISNULL(outb.charge, 0.0000) AS out_charge
		,ISNULL(outb.ext_cost, 0.0000) AS out_ext_cost
		,ISNULL(outb.retail, 0.0000) AS out_retail
		,ISNULL(outb.units, 0.0000) AS out_units
		,ISNULL(outb.weight, 0.0000) AS out_weight
		,CASE
			WHEN ISNULL(outb.retail, 0.0000) = 0.0000 THEN 0.0000
			ELSE (ISNULL(outb.retail, 0.0000) - ISNULL(outb.ext_cost, 0.0000)) / ISNULL(outb.retail, 0.0000) * 100.0000
		END AS out_gm_pct

		,ISNULL(inb.deposit, 0.0000) AS in_deposit
		,ISNULL(outb.deposit, 0.0000) AS out_deposit
		,ISNULL(inb.deposit, 0.0000) - ISNULL(outb.deposit, 0.0000) AS net_deposit
	
	FROM
		#keys2 k
	INNER JOIN MajorDepartment d WITH (NOLOCK) ON
		d.MajorDepartmentId = k.MajorDepartmentId
	INNER JOIN supplier s WITH (NOLOCK) ON
		s.supplierid = k.supplierid
	LEFT OUTER JOIN #inbound2 inb ON
		inb.MajorDepartmentId = k.MajorDepartmentId
		AND inb.supplierid = k.supplierid
		AND inb.receivestoreid = k.receivestoreid
	LEFT OUTER JOIN #outbound2 outb ON
		outb.MajorDepartmentId = k.MajorDepartmentId
		AND outb.supplierid = k.supplierid
		AND outb.receivestoreid = k.receivestoreid
	ORDER BY
		k.MajorDepartmentId
		,k.supplierid
		,k.receivestoreid

END
");
		}

		private void Step05_ReceiveDetail_UpdateByUpcTotalsOnly(IDatabase db)
		{
			// The store id comes from the store_number system option and the header must exist;
			// otherwise a severity-16 error is raised before anything is written. An existing line
			// for the UPC is overwritten rather than added to, so two calls with 12.50 leave
			// ExtendedCost at 12.50, not 25.00. The line's department comes from the header when
			// the header has one and from the product otherwise. The closing EXEC of
			// ReceiveHeader_UpdateTotals recomputes the header from all lines.
			db.Execute(@"ALTER PROCEDURE ReceiveDetail_UpdateByUpcTotalsOnly
	@receiveId INT
	,@upc CHAR(13)
	,@cost decimal(18,4) = NULL
	,@retail decimal(18,4) = NULL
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

-- lookup stuff we need later
DECLARE @pack INT
DECLARE @containerUpc CHAR(13)
DECLARE @receiveByWeight BIT
DECLARE @caseCost decimal(18,4)
DECLARE @markupAmount decimal(18,4)

SET @pack = 1
SET @containerUpc = ''
SET @receiveByWeight = 0
SET @caseCost = @cost
SET @markupAmount = 0.00

DECLARE @receivedUnit INT
DECLARE @receivedWeight decimal(18,4)

SET @receivedUnit = 1
SET @receivedWeight = 0.00

-- insert a new record if the item is not in the receiving doc, or 
-- update the existing records if it is
IF NOT EXISTS(SELECT ReceiveItemId FROM ReceiveDetail rd WHERE rd.upc = @upc AND rd.receiveid = @receiveId) BEGIN

	-- calculate next receivedetail.receiveitemid
	DECLARE @newId INT
	EXEC @newId = ReceiveDetail_GetNextReceiveItemId @receiveId

	INSERT INTO ReceiveDetail (
		ReceiveId
		,ReceiveItemID  
		,ReceiveStoreId 
		,UPC     
		,OriginalCost
		,ReceivedCost
		,ReceivedUnit
		,ReceivedWeight   
		,DepartmentId
		,DealType
		,DealAmount
		,DealAllowanceType
		,ChargeType
		,ChargeAmount
		,ReceivedFreeUnit
		,ReceivedFreeWeight
		,ContainerUpc
		,NofDescription
		,Pack
		,IsContainer
		,LowestPrice
		,ExtendedCost
	) VALUES (
		@receiveId
		,@newId
		,@storeId
		,@upc
		,@caseCost
		,@caseCost
		,@receivedUnit
		,@receivedWeight
		,@departmentId
		,'' 	-- DealType
		,0 		-- DealAmount
		,'' 	-- DealAllowanceType
		,'' 	-- 	ChargeType
		,0 		-- ChargeAmount
		,0
		,0
		,@containerUpc
		,''
		,1
		,0			-- IsContainer
		,@retail	-- LowestPrice
		,@cost		-- ExtendedCost
	)
END ELSE BEGIN
	-- set a specific qty
	UPDATE ReceiveDetail SET
		ReceivedUnit = 1
		,OriginalCost = @cost
		,ReceivedCost = @cost
		,ExtendedCost = @cost
		,LowestPrice = @retail
	WHERE
		receiveid = @receiveId
		AND upc = @upc
END


-- get this item's receiveitemid for later
DECLARE @receiveItemId INT
SELECT 
	@receiveItemId = rd.receiveitemid
FROM 
	receivedetail rd 
WHERE 
	rd.receiveid = @receiveId 
	AND rd.upc = @upc
	AND (rd.iscontainer = 0 OR rd.iscontainer IS NULL)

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

-- recalc totals on the entire receiving document
EXEC ReceiveHeader_UpdateTotals @receiveId, @storeId
");
		}

		private void Step06_ReturnDetail_UpdateByUpcTotalsOnly(IDatabase db)
		{
			// Unlike Step 5, it resolves the department before writing: the header's department
			// first, then the product's. When neither exists it raises 'Product not found' and
			// returns with no changes. New lines get the next ReturnItemId from
			// ReturnDetail_GetNextReturnItemId. The later ReturnItemId lookup matches only rows
			// with IsContainer = 0, which is what the insert writes. ReceiveHeader_UpdateTotals
			// then subtracts this line's extended cost from the document's TotalCost.
			db.Execute(@"ALTER PROCEDURE ReturnDetail_UpdateByUpcTotalsOnly
	@receiveId INT
	,@upc CHAR(13)
	,@cost decimal(18,4) = NULL
	,@retail decimal(18,4) = NULL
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
DECLARE @unitCost decimal(18,4)
DECLARE @markupAmount decimal(18,4)
DECLARE @caseCost decimal(18,4)
DECLARE @inventoryUnitCost decimal(18,4)

SET @pack = 1
SET @containerUpc = ''
SET @receiveByWeight = 0
SET @unitCost = @cost
SET @markupAmount = 0.00
SET @caseCost = @cost
SET @inventoryUnitCost = @cost


-- calculate units
DECLARE @receivedUnit INT
DECLARE @receivedWeight decimal(18,4)

SET @receivedUnit = 1
SET @receivedWeight = 0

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
		,ExtendedCost
		,DepartmentId
		,NofDescription
		,Pack
		,IsContainer
		,LowestPrice
	) VALUES (
		@receiveId
		,@newId
		,@storeId
		,@upc
		,@unitCost
		,@unitCost
		,@receivedUnit
		,@receivedWeight
		,@cost
		,@departmentId
		,''
		,1
		,0			-- IsContainer
		,@retail	-- LowestPrice
	)
END ELSE BEGIN
	-- set a specific qty
	UPDATE ReturnDetail SET
		ReturnUnit = 1
		,OriginalCost = @cost
		,ReturnCost = @cost
		,ExtendedCost = @cost
		,LowestPrice = @retail
	WHERE
		receiveid = @receiveId
		AND upc = @upc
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

-- do the update
 UPDATE ReturnDetail SET 
 	extendedcost = @cost
	,returncost = @cost
	,Pack = @pack
 WHERE 
 	receiveid = @receiveId 
 	AND ReturnItemId = @ReturnItemId

-- recalc totals on the entire receiving document
EXEC ReceiveHeader_UpdateTotals @receiveId, @storeId
");
		}

		private void Step07_Receiving_ReportProfitabilityByDepartment(IDatabase db)
		{
			// Header deal and charge are spread by each department's share of the document's
			// TotalCost: ext_cost 250 on a 1000 document gives pct_of_doc 0.25, so a 40 charge
			// allocates 10. ABS keeps the share positive because Step 10 sets TotalCost to receive
			// cost minus return cost, which is negative on a return document. Return lines of
			// ProductType '9' are left out. The outbound ext_cost adds the deal and subtracts the
			// charge, the reverse of inbound; net deal and net charge add both bands, while the
			// other net figures subtract outbound from inbound.
			db.Execute(@"ALTER PROCEDURE Receiving_ReportProfitabilityByDepartment
	@startDate DATETIME
	,@endDate DATETIME
	,@departmentKey SMALLINT = NULL
AS

-- outbound
DECLARE @outbound TABLE (
	storeId SMALLINT
	,receiveid INT
	,supplierid VARCHAR(15)
	,department_key INT
	,ext_cost decimal(18,4)
	,ext_retail decimal(18,4)
	,ext_units decimal(18,4)
	,ext_weight decimal(18,4)
	,header_deal decimal(18,4)
	,header_charge decimal(18,4)
	,doc_extended_cost decimal(18,4)
	,pct_of_doc NUMERIC(5,4)
)
	
INSERT INTO @outbound SELECT
	rh.ReceiveStoreId
	,retd.receiveid
	,rh.supplierid
	,d.MajorDepartmentId
	,SUM(retd.extendedcost)
	,SUM(retd.returnunit * retd.lowestprice)
	,SUM(retd.returnunit) 
	,SUM(retd.returnweight)
	,CONVERT(decimal(18,4), 0)
	,CONVERT(decimal(18,4), 0)
	,0
	,0
FROM
	ReceiveHeader rh WITH (NOLOCK)
INNER JOIN ReturnDetail retd WITH (NOLOCK) ON
	retd.receiveid = rh.receiveid
	AND ISNULL(retd.IsContainer,0) = 0
	AND retd.ReceiveStoreId = rh.ReceiveStoreId
INNER JOIN department sd WITH (NOLOCK) ON
	sd.DepartmentId = retd.DepartmentId
INNER JOIN majordepartment d WITH (NOLOCK) ON
	d.MajorDepartmentId = sd.MajorDepartmentId
LEFT OUTER JOIN Product p ON
	p.Upc = retd.Upc
WHERE
	rh.invoicedate >= @startDate AND rh.invoicedate <= @endDate
	AND (@departmentKey IS NULL OR d.MajorDepartmentId = @departmentKey)
	AND rh.DocType = 2
	AND ISNULL(p.ProductType,'') <> '9'
GROUP BY
	rh.ReceiveStoreId
	,retd.receiveid
	,rh.supplierid
	,d.MajorDepartmentId

-- pull in doc total cost	
UPDATE outb SET doc_extended_cost = (SELECT rh.TotalCost FROM ReceiveHeader rh WHERE rh.ReceiveId = outb.ReceiveId AND rh.ReceiveStoreID = outb.StoreId) FROM @outbound outb 

-- calc % of total for each major dept on the invoice
UPDATE @outBound SET pct_of_doc = CASE 
	WHEN doc_extended_cost <> 0 THEN ABS(ext_cost / doc_extended_cost) 
	ELSE 0
END

-- allocate header deals & charges across major departments
UPDATE outb SET
	header_charge = ISNULL(rh.chargeamount, 0) * outb.pct_of_doc
	,header_deal = ISNULL(rh.dealamount, 0) * outb.pct_of_doc
FROM
	@outbound outb
INNER JOIN receiveheader rh WITH (NOLOCK) ON
	rh.receiveid = outb.receiveid
	AND rh.ReceiveStoreId = outb.storeId

-- no line item level deal for returns
-- no line item level charge for returns
SELECT
	outb.storeId
	,outb.department_key
	,outb.supplierid
	,ISNULL(SUM(ext_cost), 0.0000) AS cost
	,ISNULL(SUM(header_deal), 0.0000) AS deal
	,ISNULL(SUM(header_charge), 0.0000) AS charge
	,ISNULL(SUM(ext_cost) + SUM(header_deal) - SUM(header_charge), 0.0000) AS ext_cost
	,ISNULL(SUM(ext_retail), 0.0000) AS retail
	,ISNULL(SUM(ext_retail) - SUM(ext_cost) - SUM(header_deal) + SUM(header_charge), 0.0000) AS profit
	,ISNULL(SUM(ext_units), 0.0000) AS units
	,ISNULL(SUM(ext_weight), 0.0000) AS weight
INTO
	#outbound2
FROM
	@outbound outb
GROUP BY
	outb.storeId
	,outb.department_key
	,outb.supplierid

-- inbound
DECLARE @inbound TABLE (
	storeId SMALLINT
	,receiveid INT
	,supplierid VARCHAR(15)
	,department_key INT
	,cost decimal(18,4)
	,retail decimal(18,4)
	,units decimal(18,4)
	,weight decimal(18,4)
	,deal decimal(18,4)
	,charge decimal(18,4)
	,header_deal decimal(18,4)
	,header_charge decimal(18,4)
	,doc_extended_cost decimal(18,4)
	,pct_of_doc NUMERIC(5,4)
)
INSERT INTO @inbound SELECT
	rh.ReceiveStoreId
	,rd.receiveid
	,rh.supplierid
	,d.MajorDepartmentId AS department_key

 	,ISNULL(SUM(rd.ExtendedCost), 0.0000) AS cost
	,ISNULL(SUM(rd.receivedunit * rd.lowestprice), 0.0000) AS retail
	,ISNULL(SUM(rd.receivedunit), 0.0000) AS units
	,ISNULL(SUM(rd.receivedweight), 0.0000) AS weight
	,ISNULL(SUM(rd.DealAmount), 0.0000) AS deal
	,ISNULL(SUM(rd.ChargeAmount), 0.0000) AS charge
	,CONVERT(decimal(18,4), 0) AS header_deal
	,CONVERT(decimal(18,4), 0) AS header_charge
	,0
	,0
FROM
	ReceiveHeader rh WITH (NOLOCK) 
INNER JOIN ReceiveDetail rd WITH (NOLOCK) ON
	rd.receiveid = rh.receiveid
	AND rd.iscontainer = 0
	AND rd.ReceiveStoreId = rh.ReceiveStoreId
INNER JOIN department sd WITH (NOLOCK) ON
	sd.DepartmentId = rd.departmentid
INNER JOIN MajorDepartment d WITH (NOLOCK) ON
	d.MajorDepartmentId = sd.MajorDepartmentId
WHERE
	rh.invoicedate >= @startDate AND rh.invoicedate <= @endDate
	AND (@departmentKey IS NULL OR d.MajorDepartmentId = @departmentKey)
	AND rh.DocType = 1
GROUP BY
	rh.ReceiveStoreId
	,rd.receiveid
	,rh.supplierid
	,d.MajorDepartmentId
	
-- pull in doc total cost	
UPDATE inb SET doc_extended_cost = (SELECT rh.TotalCost FROM ReceiveHeader rh WHERE rh.ReceiveId = inb.ReceiveId AND rh.ReceiveStoreID = inb.StoreId) FROM @inbound inb

-- calc % of total for each major dept on the invoice
UPDATE @inbound SET pct_of_doc = CASE 
	WHEN doc_extended_cost <> 0 THEN ABS(cost / doc_extended_cost) 
	ELSE 0	
END

-- allocate header deals & charges across major departments
UPDATE inb SET
	header_charge = ISNULL(rh.chargeamount, 0) * inb.pct_of_doc
	,header_deal = ISNULL(rh.dealamount, 0) * inb.pct_of_doc
FROM
	@inbound inb
INNER JOIN receiveheader rh WITH (NOLOCK) ON
	rh.receiveid = inb.receiveid
	AND rh.ReceiveStoreId = inb.storeId

SELECT
	inb.storeId
	,inb.department_key
	,inb.supplierid
	,ISNULL(SUM(cost), 0.0000) AS cost
	,ISNULL(SUM(header_deal), 0.0000) AS deal
	,ISNULL(SUM(header_charge), 0.0000) AS charge
	,ISNULL(SUM(cost) - SUM(header_deal) + SUM(header_charge), 0.0000) AS ext_cost
	,ISNULL(SUM(retail), 0.0000) AS retail
	,ISNULL(SUM(retail) - SUM(cost) - SUM(header_deal) + SUM(header_charge), 0.0000) AS profit

	,ISNULL(SUM(units), 0.0000) AS units
	,ISNULL(SUM(weight), 0.0000) AS weight
INTO
	#inbound2
FROM
	@inbound inb
GROUP BY
	inb.storeId
	,inb.department_key
	,inb.supplierid

-- figure out which suppliers we are dealing with
SELECT DISTINCT	
	department_key
	,supplierid
	,storeId
INTO
	#keys
FROM 
	#inbound2
UNION SELECT 
	department_key
	,supplierid
	,storeId
FROM
	#outbound2
ORDER BY 
	department_key
	,supplierid

-- final select
SELECT
	inb.storeId AS in_Store
	,outb.storeId AS out_Store
	,k.storeId AS store_key
 
	,d.MajorDepartmentId AS department_key
	,RTRIM(LTRIM(d.MajorDepartmentName)) AS department_name
	,s.supplierid 	
	,s.suppliername

	,ISNULL(inb.cost, 0.0000) - ISNULL(outb.cost, 0.0000) AS net_cost
	,ISNULL(inb.deal, 0.0000) + ISNULL(outb.deal, 0.0000) AS net_deal
	,ISNULL(inb.charge, 0.0000) + ISNULL(outb.charge, 0.0000) AS net_charge
	,ISNULL(inb.ext_cost, 0.0000) - ISNULL(outb.ext_cost, 0.0000) AS net_ext_cost
	,ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000) AS net_retail
	,ISNULL(inb.units, 0.0000) - ISNULL(outb.units, 0.0000) AS net_units
	,ISNULL(inb.weight, 0.0000) - ISNULL(outb.weight, 0.0000) AS net_weight
	,CASE
		WHEN (ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000)) = 0 THEN 0 
		ELSE
			  ((ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000)) - (ISNULL(inb.ext_cost, 0.0000) - ISNULL(outb.ext_cost, 0.0000)) )
				/ 
			  (ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000))
		* 100.0000 
	END AS net_gm_pct

	-- inbound band
	,ISNULL(inb.cost, 0.0000) AS in_cost
	,ISNULL(inb.deal, 0.0000) AS in_deal
	,ISNULL(inb.charge, 0.0000) AS in_charge
	,ISNULL(inb.ext_cost, 0.0000) AS in_ext_cost
	,ISNULL(inb.retail, 0.0000) AS in_retail
	,ISNULL(inb.units, 0.0000) AS in_units
	,ISNULL(inb.weight, 0.0000) AS in_weight
	,CASE
		WHEN ISNULL(inb.retail, 0.0000) = 0.0000 THEN 0.0000
 		ELSE (ISNULL(inb.retail, 0.0000) - ISNULL(inb.ext_cost, 0.0000)) / ISNULL(inb.retail, 0.0000) * 100.0000 
	END AS in_gm_pct

	-- outbound band
	,ISNULL(outb.cost, 0.0000) AS out_cost
	,ISNULL(outb.deal, 0.0000) AS out_deal
	,ISNULL(outb.charge, 0.0000) AS out_charge
	,ISNULL(outb.ext_cost, 0.0000) AS out_ext_cost
	,ISNULL(outb.retail, 0.0000) AS out_retail
	,ISNULL(outb.units, 0.0000) AS out_units
	,ISNULL(outb.weight, 0.0000) AS out_weight
	,CASE
		WHEN ISNULL(outb.retail, 0.0000) = 0.0000 THEN 0.0000
		ELSE (ISNULL(outb.retail, 0.0000) - ISNULL(outb.ext_cost, 0.0000)) / ISNULL(outb.retail, 0.0000) * 100.0000
	END AS out_gm_pct

FROM
	#keys k
INNER JOIN MajorDepartment d WITH (NOLOCK) ON
	d.MajorDepartmentId = k.department_key
INNER JOIN supplier s WITH (NOLOCK) ON
	s.supplierid = k.supplierid
LEFT OUTER JOIN #inbound2 inb ON
	inb.department_key = k.department_key
	AND inb.supplierid = k.supplierid
	AND inb.storeId = k.storeId
LEFT OUTER JOIN #outbound2 outb ON
	outb.department_key = k.department_key
	AND outb.supplierid = k.supplierid
	AND outb.storeId = k.storeId
ORDER BY
	k.department_key
	,k.supplierid
");
		}

		/// <summary>
		/// Redefines the single-document report. It returns one row with every ReceiveHeader column
		/// plus store, supplier, difference and derived totals, followed by the line sets produced
		/// by ReceiveDetail_SelectByReceiveId and ReturnDetail_SelectByReceiveId, so a caller
		/// receives three result sets in that order. The DiffCost column compares SupplierCost with
		/// TotalCost plus charge minus deal, the same extended figure the view uses.
		/// </summary>
		private void Step08_ReceiveHeader_SelectForReportByReceiveIdStoreId(IDatabase db)
		{
			// Sales and extended cost come from receive lines for DocType 1 and from negated
			// return lines for DocType 2, with container lines skipped; the header deal is then
			// subtracted and the charge added. GmPercent is (sales - extended cost) / sales * 100,
			// so sales 200 and cost 150 give 25.00, and it is 0 when sales is zero or NULL.
			// TotalAllowance divides each line's allowance by the supplier package size, or by the
			// line Pack when that size is 0 or missing: 24 units with a 6.00 allowance and package
			// 12 give 12.00. CreateUser is the AppUser on the earliest 'Insert Header' audit row.
			db.Execute(@"ALTER PROCEDURE ReceiveHeader_SelectForReportByReceiveIdStoreId
	@receiveId INT
	,@storeId SMALLINT
AS

DECLARE @docType SMALLINT
SELECT 
	@docType = rh.Doctype
FROM
	receiveheader rh 
WHERE
	rh.receiveid = @receiveId
	AND rh.ReceiveStoreId = @storeId

DECLARE @totalSales decimal(18,2)
IF @docType = 1 BEGIN
	SELECT @totalSales = SUM(cast(lowestprice as decimal(18,4)) * receivedunit) FROM receivedetail WHERE receiveid = @receiveId AND receivestoreid=@storeId AND ISNULL(IsContainer,0) = 0
	SELECT @totalSales = @totalSales + SUM(cast(lowestprice as decimal(18,4)) * ReceivedWeight) FROM receivedetail WHERE receiveid = @receiveId AND receivestoreid=@storeId AND ISNULL(IsContainer,0) = 0
END
IF @docType = 2 BEGIN
	SELECT @totalSales = (SUM(lowestprice * returnunit) * -1) FROM returndetail WHERE receiveid = @receiveId AND receivestoreid=@storeId AND ISNULL(IsContainer,0) = 0
	SELECT @totalSales = @totalSales + (SUM(lowestprice * ReturnWeight) * -1) FROM returndetail WHERE receiveid = @receiveId AND receivestoreid=@storeId AND ISNULL(IsContainer,0) = 0
END

-- calc total extended cost of all line items, and header deal/charges
DECLARE @totalExtendedCost decimal(18,2)
IF @docType = 1 BEGIN
	SELECT 
		@totalExtendedCost = SUM(rd.ExtendedCost)
	FROM
		receivedetail rd
	INNER JOIN receiveheader rh ON
		rh.receiveid = rd.receiveid
		AND rh.ReceiveStoreId = rd.ReceiveStoreId
	LEFT OUTER JOIN supplierproduct sp ON
		sp.upc= rd.upc
		AND sp.supplierid = rh.supplierid
	WHERE
		rd.receiveid = @receiveId
		AND rd.ReceiveStoreId = @storeId
		AND ISNULL(rd.IsContainer,0) = 0
END
IF @docType = 2 BEGIN
	SELECT 
		@totalExtendedCost = -1 * SUM(retd.ExtendedCost)
	FROM
		returndetail retd
	INNER JOIN receiveheader rh ON
		rh.receiveid = retd.receiveid
		AND rh.ReceiveStoreId = retd.ReceiveStoreId
	LEFT OUTER JOIN supplierproduct sp ON
		sp.upc= retd.upc
		AND sp.supplierid = rh.supplierid
	WHERE
		retd.receiveid = @receiveId
		AND retd.ReceiveStoreId = @storeId
		AND ISNULL(retd.IsContainer,0) = 0
END
SELECT 
	@totalExtendedCost = @totalExtendedCost - rh.DealAmount + rh.ChargeAmount
FROM
	ReceiveHeader rh 
WHERE
	rh.ReceiveId = @receiveId
	AND rh.ReceiveStoreId = @storeId

-- calc total allowances
DECLARE @totalAllowance decimal(18,2)
SELECT 
	@totalAllowance = SUM(rd.receivedunit * (rd.allowanceamount / ISNULL(NULLIF(sp.packagesize, 0), rd.Pack)))
FROM
	receivedetail rd
INNER JOIN receiveheader rh ON
	rh.receiveid = rd.receiveid
	AND rh.ReceiveStoreId = rd.ReceiveStoreId
LEFT OUTER JOIN supplierproduct sp ON
	sp.upc= rd.upc
	AND sp.supplierid = rh.supplierid
WHERE
	rd.receiveid = @receiveId
	AND rd.ReceiveStoreId = @storeId
	AND ISNULL(IsContainer,0) = 0
	
-- calc total deposits
DECLARE @depositPaid decimal(18,2)
SELECT 
	@depositPaid = ISNULL(SUM(extendedcost), 0.00)
FROM 
	receivedetail 
WHERE 
	receiveid = @receiveId 
	AND ReceiveStoreId = @storeId
	AND ISNULL(IsContainer,0) = 1

DECLARE @depositReturned decimal(18,2)
SELECT 
	@depositReturned = ISNULL(SUM(extendedcost), 0.00)
FROM 
	returndetail rd
INNER JOIN product p ON
	p.upc = rd.upc
WHERE 
	receiveid = @receiveId 
	AND ReceiveStoreId = @storeId
	AND ISNULL(IsContainer,0) = 1

DECLARE @returnCost decimal(18,2)
SELECT
	@returnCost = ISNULL(SUM(extendedcost), 0)
FROM
	returndetail rd
WHERE
	rd.receiveid = @receiveId
	AND rd.ReceiveStoreId = @storeId

declare @createUser varchar(255)
;with cte as (
	select top 1 AppUser from Audit where AuditType = 'Invoice' and Key1 = @receiveId and StoreId = @storeId and AuditAction = 'Insert Header' order by RowId asc
)
select @createUser = isnull(AppUser,'') from cte

SELECT 
	rh.*
	,sc.StoreId
	,sc.StoreName
	,sc.StoreAddress1
	,sc.StoreAddress2
	,sc.StoreCity
	,sc.StoreName
	,sc.StoreState
	,sc.StoreZip
	,RTRIM(LTRIM(sc.StoreCity)) + ', ' + RTRIM(LTRIM(sc.StoreState)) + '  ' + RTRIM(LTRIM(sc.StoreZip)) AS StoreCityStateZip
	,s.SupplierName
	,rh.SupplierCase - rh.TotalCase AS DiffCase
	,rh.SupplierUnits - rh.TotalUnit AS DiffUnit
	,rh.SupplierWeight - rh.TotalWeight AS DiffWeight
	,rh.SupplierCost  - (rh.TotalCost + rh.ChargeAmount - rh.DealAmount) AS DiffCost
	,CASE 
		WHEN rh.departmentid IS NULL THEN '(Default Department)'
		ELSE CONVERT(VARCHAR,rh.departmentid) + '-' + d.departmentname
	END AS FormattedDepartment
	,rh.TotalCost AS GrossTotalCost
	,(SELECT ISNULL(SUM(ReceivedFreeUnit),0) FROM receivedetail WHERE receiveid = @receiveId AND receivestoreid = @storeId) AS FreeUnits
	,(SELECT ISNULL(SUM(ReceivedFreeWeight),0.00) FROM receivedetail WHERE receiveid = @receiveId AND receivestoreid = @storeId) AS FreeWeight
	,@totalSales AS TotalSales
	,CAST(
		CASE
			WHEN @totalSales <> 0 THEN (@totalSales - @totalExtendedCost) / @totalSales * 100 
			ELSE 0
		END AS decimal(18,2)
	) AS GmPercent
	,@depositPaid AS DepositPaid
	,@depositReturned AS DepositReturned
	,@returnCost AS ReturnCost
	,rh.TotalCost - rh.DealAmount + rh.ChargeAmount AS ExtendedCost
	,@totalAllowance AS TotalAllowance
	,@createUser as CreateUser
FROM
	receiveheader rh
INNER JOIN storeconfig sc ON
	sc.storeid = rh.receivestoreid
INNER JOIN supplier s ON
	s.supplierid = rh.supplierid
LEFT OUTER JOIN department d ON
	d.departmentid = rh.departmentid
WHERE
	rh.receiveid = @receiveId
	AND rh.ReceiveStoreId = @storeId
	
EXEC ReceiveDetail_SelectByReceiveId @receiveId, @storeId
EXEC ReturnDetail_SelectByReceiveId @receiveId, @storeId
");
		}

		/// <summary>
		/// Redefines return entry by UPC for an item catalogued for the header's supplier. Pack,
		/// unit cost and container UPC come from SupplierProduct, and the result is one
		/// ReturnDetail line plus, when a container UPC exists, a container line at the next
		/// ReturnItemId with IsContainer = 1 and the parent's pack. LowestPrice takes
		/// Product_FindLowestPriceByUpc's price unless it is 0.01, 0.02 or NULL, in which case the
		/// receiving price (or 0.00) is used. RegularUnitPrice is the normal price divided by its
		/// deal quantity, so 5.00 for 2 gives 2.50.
		/// </summary>
		private void Step09_ReturnDetail_UpdateByUpc(IDatabase db)
		{
			// Units are @cases * pack + @units, so 2 cases of 12 plus 3 units give 27. With both
			// NULL one pack is used, and repeat calls without quantities add to the existing line
			// instead of replacing it. Weighted items default to weight 1. Unit cost is the store
			// inventory cost when positive, otherwise case cost / pack. Extended cost splits units
			// into whole cases and a remainder: 27 units, pack 12, case cost 24.00 and no
			// inventory cost give 2 * 24.00 + 3 * 2.00 = 54.00, rounded to cents. The container
			// line is costed with the container's case cost using the same split.
			db.Execute(@"ALTER PROCEDURE ReturnDetail_UpdateByUpc
	@receiveId INT
	,@upc CHAR(13)
	,@cases INT = NULL
	,@units INT = NULL
	,@weight decimal(18,4) = NULL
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
DECLARE @unitCost decimal(18,4)
DECLARE @markupAmount decimal(18,4)
DECLARE @caseCost decimal(18,4)
DECLARE @inventoryUnitCost decimal(18,4)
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
DECLARE @receivedWeight decimal(18,4)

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
DECLARE @lowPrice decimal(18,2)
DECLARE @receivingPrice decimal(18,2)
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
DECLARE @extCost decimal(18,4)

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

	DECLARE @containerCaseCost decimal(18,4)
	DECLARE @containerUnitCost decimal(18,4)
	SELECT @containerCaseCost = ISNULL(sp.productcost, 0.00) FROM supplierproduct sp WHERE sp.supplierid = @supplierId AND sp.upc = @containerUpc
	SET @containerUnitCost = @containerCaseCost / @pack

	DECLARE @containerCases INT
	SET @containerCases = @recvUnits / @pack

	DECLARE @containerUnits INT
	SET @containerUnits = @recvUnits % @pack

	DECLARE @containerExtendedCost decimal(18,4)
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
");
		}

		/// <summary>
		/// Redefines the header recalculation that Steps 5, 6, 9 and 11 call after every line
		/// change. It rewrites counts, weights and TotalCost for one document and store from that
		/// document's current lines, so running it again on unchanged lines produces the same
		/// header.
		/// </summary>
		private void Step10_ReceiveHeader_UpdateTotals(IDatabase db)
		{
			// Units and cases come from non-container receive lines split by Pack: 27 units with
			// pack 12 add 3 to TotalUnit and 2 to TotalCase, and free units are split the same
			// way. TotalCase counts only lines with a SupplierProduct row for the header's
			// supplier. TotalCost is the ExtendedCost of all receive lines, containers included,
			// minus that of all return lines, with an empty side counted as 0. For suppliers
			// flagged IsTotalsOnly, SupplierCost and SupplierCase are then copied from the new
			// totals, which makes the view report the document in balance whenever its deal equals
			// its charge.
			db.Execute(@"ALTER PROCEDURE ReceiveHeader_UpdateTotals
	@receiveId INT
	,@storeId INT
AS


DECLARE @supplierId VARCHAR(15)
SELECT 
	@supplierId = rh.supplierid 
FROM
	receiveheader rh 
WHERE
	rh.receiveid = @receiveId
	AND rh.ReceiveStoreId = @storeId

UPDATE receiveheader  SET    

    TotalUnit = (
		SELECT 
	        ISNULL(SUM(rd.ReceivedUnit % rd.Pack),0) 
			+ ISNULL(SUM(rd.ReceivedFreeUnit % rd.Pack), 0)
        FROM 
            ReceiveDetail rd
        WHERE   
			rd.receiveid = @receiveId
			AND rd.ReceiveStoreId = @storeId
	        AND rd.IsContainer = 0
	)

    ,TotalCase = (
		SELECT 
	        ISNULL(SUM(rd.ReceivedUnit / rd.Pack), 0)
			 + ISNULL(SUM(rd.ReceivedFreeUnit / rd.Pack), 0)
        FROM 
            ReceiveDetail rd
		INNER JOIN supplierproduct sp ON
			sp.upc = rd.upc
            AND sp.supplierid = @supplierId
        WHERE   
			rd.receiveid = @receiveId
			AND rd.ReceiveStoreId = @storeId
	        AND rd.IsContainer = 0
	)

	,TotalWeight = (
		SELECT
	      	ISNULL(SUM(rd.ReceivedWeight),0) + ISNULL(SUM(rd.ReceivedFreeWeight),0)
	    FROM 
	    	receivedetail rd
	    WHERE     
			rd.receiveid = @receiveId
			AND rd.ReceiveStoreId = @storeId
			AND rd.IsContainer = 0
	)

    ,ReturnTotalWeight = (
		SELECT
        	ISNULL(SUM(retd.ReturnWeight),0)
        FROM 
        	returndetail retd
		WHERE     
			retd.receiveid = @receiveId
			AND retd.ReceiveStoreId = @storeId
	)

    ,ReturnTotalUnits = (
		SELECT
        	ISNULL(SUM(retd.returnunit),0)
        FROM 
			ReturnDetail retd
		WHERE     
			retd.receiveid = @receiveid 
			AND retd.ReceiveStoreId = @storeId
			AND retd.IsContainer = 0
	)

WHERE
	receiveid = @receiveId
	AND ReceiveHeader.ReceiveStoreId = @storeId

DECLARE @sumReceiveCost	decimal(18,4)
DECLARE @sumReturnCost decimal(18,4)

-- sum cost for inbound
SELECT
    @sumReceiveCost = ISNULL(SUM(rd.extendedcost), 0)
FROM
    receivedetail rd
WHERE
    rd.receiveid = @receiveId
    AND rd.ReceiveStoreId = @storeId

-- sum cost for outbound
SELECT
    @sumReturnCost = ISNULL(SUM(retd.extendedcost), 0)
FROM
    returndetail retd
WHERE
    retd.ReceiveId = @receiveId
    AND retd.ReceiveStoreId = @storeId

-- calculate & set totalcost
UPDATE 
	receiveheader
SET    
	totalcost = ISNULL(@sumReceiveCost, 0.0) - ISNULL(@sumReturnCost, 0.0) 
WHERE
    receiveid = @receiveId
    AND ReceiveStoreId = @storeId

-- for totals only docs, auto-set vendor total from calculated total
UPDATE rh SET
	SupplierCost = TotalCost
	,SupplierCase = TotalCase
FROM
	ReceiveHeader rh
INNER JOIN supplier s ON
	s.supplierid = rh.supplierid
	AND s.IsTotalsOnly = 1
WHERE 
	rh.ReceiveId = @receiveId
	AND rh.ReceiveStoreId = @storeId
");
		}

		/// <summary>
		/// Redefines receive entry by UPC, the main line-item path. It requires the header to have
		/// a supplier and an invoice date and, for items with a container UPC, requires that
		/// container to be catalogued for the same supplier; a failed check raises a severity-16
		/// error before any write. It then inserts or updates the item line and its container line
		/// at ReceiveItemId + 1, sets department, prices, markup, deal, charge and allowance,
		/// computes the extended cost and finally calls ReceiveHeader_UpdateTotals.
		/// </summary>
		private void Step11_ReceiveDetail_UpdateByUpc(IDatabase db)
		{
			// Quantity rules match Step 9. Allowance is the sum of type 'A' batch amounts for the
			// supplier whose date range covers the invoice date, applied per case: 27 units, pack
			// 12, case cost 24.00 and allowance 1.20 give 2 * 24.00 + 3 * 2.00 - (2.40 + 0.30) =
			// 51.30. Deal and charge are also per case, scaled by units / pack, so a 1.20 deal on
			// 27 units is 2.70. Markup is added per leftover unit only when @units is not a
			// multiple of pack. For weighted items each per-case amount is multiplied by the
			// weight instead. Free stock is stored as ReceivedFreeUnit = free cases * pack + free
			// units.
			db.Execute(@"ALTER PROCEDURE ReceiveDetail_UpdateByUpc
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
DECLARE @caseCost decimal(18,2)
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
SELECT
	@allowanceAmount = ISNULL(SUM(abd.AllowanceAmount), 0)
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
	SET @extAllow = (@allowanceAmount * @tempCases) + (@allowanceAmount / @pack * @tempUnits)

	SET @extCost = @tempCases * @caseCost

	-- now add cost for units based on unit cost
	SET @extCost = @extCost + (@unitCost * @tempUnits)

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
EXEC ReceiveHeader_UpdateTotals @receiveId, @storeId
");
		}

		/// <summary>
		/// Redefines receiveheader_view, which Step 4 reads for its filters and its first result
		/// set. Besides header, supplier, status, type and department columns, it derives
		/// ExtendedCost = TotalCost - DealAmount + ChargeAmount, the receive and return line
		/// counts, the variance against SupplierCost, and bit flags for export, reconciliation,
		/// balance and tolerance.
		/// </summary>
		private void Step12_receiveheader_view(IDatabase db)
		{
			// is_in_balance requires an exact zero difference, and a NULL SupplierCost yields 0,
			// while variance reports 0.00 through ISNULL. is_within_tolerance requires a nonzero
			// difference strictly below a limit chosen by the supplier's InvoiceToleranceType:
			// blank uses the receiving_tolerance system option, 'V' a fixed value, and 'P' the
			// extended cost times InvoiceTolerancePercent. With 'P' at 0.01, extended cost 500 and
			// supplier cost 497 give a difference of 3, below 5, so the document is within
			// tolerance; any other type gives 0.
			db.Execute(@"ALTER VIEW receiveheader_view AS

SELECT
	rh.ReceiveId
	,rh.ReceiveStoreId
	,rh.DocStatus
	,rds.Description as DocStatusDescription	
	,rh.DocType
	,rdt.Description AS DocTypeDescription
	,(SELECT COUNT(ReceiveItemId) FROM ReceiveDetail rd WHERE rd.receiveid = rh.receiveid) AS ReceiveItemCount
	,(SELECT COUNT(ReturnItemId) FROM ReturnDetail retd WHERE retd.receiveid = rh.receiveid) AS ReturnItemCount
	,rh.ReceiveDate
	,rh.InvoiceDate
	,rh.DepartmentId
	,d.DepartmentName
	,rh.SupplierId
	,s.SupplierName
	,s.SupplierShortName
	,rh.InvoiceNumber
	,rh.PoNumber
	,rh.SupplierCost
	,rh.TotalCost
	,(rh.totalcost - rh.dealamount + rh.chargeamount) AS ExtendedCost
	,rh.SupplierCase
	,rh.SupplierUnits
	,rh.SupplierWeight
	,rh.TotalCase
	,rh.TotalUnit
	,rh.TotalWeight
	,rh.ReturnTotalUnits
	,rh.ReturnTotalWeight
	,ISNULL(rh.SuppReturnTotalUnits,0) AS SuppReturnTotalUnits
	,ISNULL(rh.SuppReturnTotalWght,0) AS SuppReturnTotalWght
	,rh.Note
	,rh.ExportStatus
	,rh.ExportTime
	,rh.ExportCount
	,CASE
		WHEN (rh.totalcost - rh.dealamount + rh.chargeamount) -  rh.suppliercost = 0 THEN CAST(1 AS BIT)
		ELSE CONVERT(BIT,0)
	END AS is_in_balance
	,CASE
		-- use the system global invoice tolerance value
		WHEN ISNULL(s.InvoiceToleranceType,'') = '' THEN
			CASE
				WHEN ABS((rh.totalcost - rh.dealamount + rh.chargeamount) - rh.suppliercost) <> 0 AND ABS((rh.totalcost - rh.dealamount + rh.chargeamount) - rh.suppliercost) < (SELECT CAST(option_value AS SMALLMONEY) FROM s3_system_option WHERE option_name = 'receiving_tolerance') THEN CAST(1 AS BIT)
				ELSE CONVERT(BIT,0)
			END

		-- use vendor-specific invoice tolerance value
		WHEN s.InvoiceToleranceType = 'V' THEN
			CASE
				WHEN ABS((rh.totalcost - rh.dealamount + rh.chargeamount) - rh.suppliercost) <> 0 AND ABS((rh.totalcost - rh.dealamount + rh.chargeamount) - rh.suppliercost) < s.InvoiceToleranceValue THEN CAST(1 AS BIT)
				ELSE CONVERT(BIT,0)
			END

		-- use vendor-specific invoice tolerance %
		WHEN s.InvoiceToleranceType = 'P' THEN
			CASE
				WHEN ABS((rh.totalcost - rh.dealamount + rh.chargeamount) - rh.suppliercost) <> 0 AND ABS((rh.totalcost - rh.dealamount + rh.chargeamount) - rh.suppliercost) < (ABS(rh.totalcost - rh.dealamount + rh.chargeamount) * s.InvoiceTolerancePercent) THEN CAST(1 AS BIT)
				ELSE CONVERT(BIT,0)
			END
		ELSE
			CONVERT(BIT,0)
	END AS is_within_tolerance
	,ISNULL( (rh.totalcost - rh.dealamount + rh.chargeamount) - rh.suppliercost, 0.00) AS variance
	,dt.dealdescription
	,ct.chargedescription
	,s.IsApExport
	,rh.DealAmount
	,rh.ChargeAmount
	,CASE
		WHEN rh.ExportStatus = 1 THEN CAST(1 AS BIT)
		ELSE CAST(0 AS BIT)
	END AS is_exported
	,CASE
		WHEN rh.DocStatus = 3 THEN CAST (1 AS BIT)
		ELSE CAST(0 AS BIT)
	END AS is_reconciled
	,rh.SwVersion
	,rh.IsTotalsOnly
FROM
	ReceiveHeader rh
INNER JOIN Supplier s ON
	s.supplierid = rh.supplierid
INNER JOIN ReceivingDocStatus rds ON
	rds.DocStatus = rh.DocStatus
INNER JOIN ReceivingDocType rdt ON
	rdt.DocType = rh.DocType
LEFT OUTER JOIN Department d ON
	d.departmentid = rh.departmentid
LEFT OUTER JOIN dealtype dt ON
	dt.dealtype = rh.dealtype
LEFT OUTER JOIN chargetype ct ON
	ct.chargetype = rh.chargetype
");
		}
        #endregion
    }
}
