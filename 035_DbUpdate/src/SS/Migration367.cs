/*
 * Installs a new body for the ReceiveHeader_SearchForReconciliation stored procedure as a
 * migration in the SS module. Up hands one callback to the migration database. That callback first
 * stamps the session with audit context, then runs the ALTER on the same connection and
 * transaction. The procedure collects matching receive keys into #keys and returns the full header
 * view rows for them. Depending on its flags, it can then add AP export result sets and a
 * profitability rollup. Every later step joins back to #keys, so the first filter decides the
 * whole output.
 */
using System.Data.SqlClient;
using MigSharp;
using Dapper;
using CydeRex.Data;

namespace DbUpdate.SS
{
    /// <summary>
    /// The export attribute is what lets the migration runner find this class and file it under the
    /// SS module; the tag only labels the step.
    /// </summary>
    [MigrationExport(ModuleName = "SS", Tag = "Fix receiving reconciliation ap export")]
    class Migration367 : IMigration
    {
        /// <summary>
        /// Up installs a procedure whose key filter keeps a header only when each of its paired
        /// tests passes. For the export pair, the balance flags, the reconciled pair (DocStatus 3
        /// for showReconciled, 2 for showNotReconciled) and the AP supplier pair, at least one flag
        /// must be 1 and its condition must match. The export, reconciled and supplier pairs
        /// default to 0, so a call that sets none of them returns no headers. A NULL ExportStatus
        /// or IsApExport counts as 0. Rows whose SwVersion is empty or NULL are always skipped.
        /// </summary>
        public void Up(IDatabase db)
        {
            // Both statements inside the callback pass context.Transaction, so the audit context
            // and the ALTER run under the migration's transaction on one connection. The as casts
            // yield null rather than throwing when the context objects are not SqlClient types.
            db.Execute(context =>
            {
                // Sets the session context on the same connection and transaction before the
                // ALTER, so this migration's statement runs with the database-changes audit mode and entry
                // assembly name applied.
                WELVANIX.Data.SqlHelper.SetContextInfo(context.Connection as SqlConnection, (byte)CydeRex.Data.AppDb.AuditMode.DatabaseChanges, CydeRex.App.Instance.EntryAssemblyNameWithoutVersion, null, context.Transaction as SqlTransaction);
                // Dapper runs the batch without parameters; the final 0 is the command timeout,
                // which ADO.NET treats as no limit. Each RAISERROR at severity 10 WITH NOWAIT
                // sends a timestamped progress message at once. The AP branch needs
                // returnApExportData=1, exported=0, notExported=1, reconciled=1, notReconciled=0
                // and nonAp=0. Detail is keyed by receipt, record type (1 received, 2 deposit, 3
                // returned) and gl_acct, with the store padded to four digits: store 7 with ledger
                // 4100 gives 0007-4100. Charge minus deal goes onto the costliest type-1 row, and
                // zero-cost rows are dropped.
                context.Connection.Execute(@"ALTER procedure [dbo].[ReceiveHeader_SearchForReconciliation]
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
		,SUM(rd.ReturnUnit * CAST(case when ISNULL(NofDescription,'') = '' then '0.00' else NofDescription end AS decimal(18,4)) * -1) as extendedretail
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
", null, context.Transaction, 0);
            });
        }
    }
}
