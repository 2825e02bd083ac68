/*
 * Redefines the stored procedure that applies a staged maintenance batch of receiving documents
 * for one session key. It first builds a #tolerances work table with one row per staged header,
 * proposing status 2. It switches that to 3 where the supplier auto-reconciles and the cost
 * difference fits its tolerance. It then copies headers (carrying that status), details, return
 * details and audit rows from the maint_staging_* tables, skipping header, detail and return keys
 * already present. Between the detail and return copies it derives a per-unit last received cost,
 * audits the InventoryCost values it will change, then updates ProductStore, reporting each step
 * through informational RAISERROR messages.
 */
using System;
using MigSharp;

namespace DbUpdate.HQ
{
	/// <summary>
	/// MigSharp picks up the class through this export attribute, and ModuleName places it in the
	/// HQ module with the other migrations of this namespace.
	/// </summary>
	[MigrationExport( ModuleName = "HQ", Tag = "ApplyMaintBatch_ReceiveHeader Audit" )]
	public class Migration199 : IMigration
	{
		/// <summary>
		/// ALTER PROCEDURE requires the procedure to exist already, and the whole body is replaced.
		/// The AuditInventoryCost insert must run before the ProductStore update so
		/// OldInventoryCost still holds the prior value; both use the same &lt;&gt; filter, so an
		/// unchanged cost is neither audited nor rewritten. Last received cost is per unit, each
		/// part rounded to NUMERIC(9,4): receivedcost 12, allowanceamount 1.2 and Pack 6 give
		/// 2.0000 - 0.2000 = 1.8000. The NOT EXISTS guards let a session be reapplied without
		/// duplicating header, detail or return rows, while staged Audit rows are copied with no
		/// such check and matched to Audit by column position.
		/// </summary>
		public void Up( IDatabase db )
		{
			// Tolerance example: TotalCost 100, DealAmount 5 and ChargeAmount 2 give NetCost 97;
			// with SupplierCost 96 the difference is 1 and the percent 1/100 = 0.01. A supplier
			// with no tolerance type gets 'V' and the system option, or 1.00 when that option row
			// is missing, so ABS(1) <= 1.00 passes. If IsAutoReconcile is 1 and InvoiceDate is
			// before today's midnight (style 101 drops the time), status becomes 3. When TotalCost
			// is 0 the percent keeps its initial 0. A header whose SupplierId has no supplier row
			// gets no #tolerances row, so the inner join leaves it out of the ReceiveHeader
			// insert.
			db.Execute(@"ALTER PROCEDURE [dbo].[ApplyMaintBatch_ReceiveHeader_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT

-- get the system default receiving_tolerance
DECLARE @systemDefaultTolerance SMALLMONEY
SELECT @systemDefaultTolerance = CAST(option_value AS SMALLMONEY) FROM s3_system_option WHERE option_name = 'receiving_tolerance'
IF @systemDefaultTolerance IS NULL BEGIN
	SET @systemDefaultTolerance = 1.00
END

-- pull all the totals, tolerances together and calculate a proposed doc status
SELECT 
	staging_rh.ReceiveId
	,staging_rh.ReceiveStoreId
	,staging_rh.InvoiceDate
	,s.SupplierId
	,s.SupplierName
	,s.IsAutoReconcile
	,2 AS proposed_status -- default to 'Closed', later on decide which onces to 'Reconcile' based on params
	,CAST(0 AS NUMERIC(9,4)) AS cost_diff_amount
	,CAST(0 AS NUMERIC(9,4)) AS cost_diff_percent
	,staging_rh.SupplierCost
	,staging_rh.TotalCost
	,staging_rh.DealAmount
	,staging_rh.ChargeAmount
	,staging_rh.TotalCost - staging_rh.DealAmount + staging_rh.ChargeAmount AS NetCost
	,s.IsDsd
	,s.InvoiceToleranceType
	,s.InvoiceToleranceValue
	,s.InvoiceTolerancePercent
INTO
    #tolerances
FROM 
	supplier s
INNER JOIN maint_staging_receiveheader staging_rh ON
    staging_rh.SupplierId = s.SupplierId
    AND staging_rh.session_key = @SessionKey
    
-- plug in the system default tolerance where an override is not specified.
UPDATE #tolerances SET InvoiceToleranceType = 'V', InvoiceToleranceValue=@systemDefaultTolerance WHERE ISNULL(InvoiceToleranceType,'') = ''

-- calculate differences (both value and percen)
UPDATE #tolerances SET cost_diff_amount = NetCost - SupplierCost 
UPDATE #tolerances SET cost_diff_percent = (NetCost - SupplierCost) / TotalCost WHERE TotalCost <> 0

-- auto-reconcile by value
UPDATE #tolerances SET proposed_status = 3 WHERE 
	InvoiceToleranceType = 'V' 
	AND ISNULL(IsAutoReconcile, 0) = 1 
	AND ABS(cost_diff_amount) <= InvoiceToleranceValue 
	AND InvoiceDate < CAST(CONVERT(VARCHAR, GETDATE(), 101) AS DATETIME)
	
-- auto-reconcile by %
UPDATE #tolerances SET proposed_status = 3 WHERE 
	InvoiceToleranceType = 'P' 
	AND ISNULL(IsAutoReconcile, 0) = 1 
	AND ABS(cost_diff_percent) <= InvoiceTolerancePercent 
	AND InvoiceDate < CAST(CONVERT(VARCHAR, GETDATE(), 101) AS DATETIME)

-- SELECT * FROM #tolerances
-- DROP TABLE #tolerances
-- 
-- SELECT * FROM maint_staging_receiveheader AS msr
-- UPDATE maint_staging_receiveheader SET SupplierCost = 10, TotalCost = 10, DealAmount = .33 WHERE invoicenumber = '123'

-- invert ReceiveHeader
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert ReceiveHeader ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO ReceiveHeader (ReceiveId, ReceiveStoreId, ReceiveDate, PONumber, InvoiceNumber, InvoiceDate, SupplierId, DocType, DocStatus, 
	TotalCase, TotalUnit, TotalCost, TotalWeight, SupplierCase, SupplierCost, SupplierUnits, SupplierWeight, 
	DealType, DealAmount, ChargeType, ChargeAmount, DepartmentId, ReturnTotalUnits, ReturnTotalWeight, 
	SuppReturnTotalUnits, SuppReturnTotalWght, Note, IsTotalsOnly, SwVersion, ExportStatus, ExportCount, ExportTime) 
	SELECT
	staging_rh.ReceiveId
	,staging_rh.ReceiveStoreId
	,staging_rh.ReceiveDate
	,staging_rh.PONumber
	,staging_rh.InvoiceNumber
	,staging_rh.InvoiceDate
	,staging_rh.SupplierId

	,staging_rh.DocType
	,t.proposed_status
	
	,staging_rh.TotalCase
	,staging_rh.TotalUnit
	,staging_rh.TotalCost
	,staging_rh.TotalWeight
	
	,staging_rh.SupplierCase
	,staging_rh.SupplierCost
	,staging_rh.SupplierUnits
	,staging_rh.SupplierWeight
	
	,staging_rh.DealType
	,staging_rh.DealAmount
	,staging_rh.ChargeType
	,staging_rh.ChargeAmount
	
	,staging_rh.DepartmentId

	,staging_rh.ReturnTotalUnits
	,staging_rh.ReturnTotalWeight
	,staging_rh.SuppReturnTotalUnits
	,staging_rh.SuppReturnTotalWght
	
	,staging_rh.Note
	,staging_rh.IstotalsOnly
	,staging_rh.SwVersion
	
	,0		-- ExportStatus
	,0		-- ExportCount
	,NULL	-- ExportTime
FROM
	maint_staging_receiveheader staging_rh
INNER JOIN #tolerances t ON
	t.ReceiveId = staging_rh.ReceiveId
	AND t.ReceiveStoreId = staging_rh.ReceiveStoreId
WHERE 
	NOT EXISTS (
		SELECT 
			rh.receiveid 
		FROM 
			receiveheader rh
		WHERE 
			rh.receiveid = staging_rh.receiveid
			AND rh.receivestoreid = staging_rh.receivestoreid 
	)
	AND staging_rh.session_key = @SessionKey	
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d ReceiveHeader inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- invert ReceiveDetail
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert ReceiveDetail ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO ReceiveDetail (ReceiveId, ReceiveItemId, ReceiveStoreId, UPC, Pack, ReceivedUnit, ReceivedCost, ReceivedWeight, ExtendedCost, DealType, AllowanceAmount, DealAmount, ChargeType, ChargeAmount, OriginalCost, DealAllowanceType, LowestPrice, RegularUnitPrice, MarkupCost, DepartmentId, IsContainer, ReceivedFreeUnit, ReceivedFreeWeight, ContainerUPC, NofDescription) SELECT
	staging_rd.ReceiveId
	,staging_rd.ReceiveItemId
	,staging_rd.ReceiveStoreId
	,staging_rd.UPC
	,staging_rd.Pack
	,staging_rd.ReceivedUnit
	,staging_rd.ReceivedCost
	,staging_rd.ReceivedWeight
	,staging_rd.ExtendedCost
	,staging_rd.DealType
	,staging_rd.AllowanceAmount
	,staging_rd.DealAmount
	,staging_rd.ChargeType
	,staging_rd.ChargeAmount
	,staging_rd.OriginalCost
	,staging_rd.DealAllowanceType
	,staging_rd.LowestPrice
	,staging_rd.RegularUnitPrice
	,staging_rd.MarkupCost
	,staging_rd.DepartmentId
	,staging_rd.IsContainer
	,staging_rd.ReceivedFreeUnit
	,staging_rd.ReceivedFreeWeight
	,staging_rd.ContainerUPC
	,staging_rd.NofDescription
FROM
	maint_staging_receivedetail staging_rd
WHERE 
	NOT EXISTS (
		SELECT 
			1
		FROM 
			receivedetail rd
		WHERE 
			rd.receiveid = staging_rd.receiveid
			AND rd.receivestoreid = staging_rd.receivestoreid 
			AND rd.receiveitemid = staging_rd.receiveitemid
	)
	AND staging_rd.session_key = @SessionKey	
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d ReceiveDetail inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- push last received cost into ProductStore.InventoryCost
SELECT
	staging_rd.receivestoreid
	,staging_rd.upc
	,CAST(staging_rd.receivedcost/CAST(staging_rd.Pack AS NUMERIC(9,4)) AS NUMERIC(9,4)) - CAST(staging_rd.allowanceamount/CAST(staging_rd.Pack AS NUMERIC(9,4)) AS NUMERIC(9,4)) AS last_recv_cost
INTO
	#last_recv_cost	
FROM
	maint_staging_receivedetail staging_rd
INNER JOIN maint_staging_receiveheader staging_rh ON
	staging_rh.receiveid = staging_rd.receiveid
	AND staging_rh.receivestoreid = staging_rd.receivestoreid
	AND staging_rh.session_key = @SessionKey	
WHERE
	staging_rd.session_key = @SessionKey	

-- save a copy of all the cost that are being changed
INSERT INTO AuditInventoryCost 
(
	Upc
	,StoreId
	,OldInventoryCost
	,NewInventoryCost
	,AuditTime
)
SELECT
	t.upc
	,t.receivestoreid
	,ps.InventoryCost
	,t.last_recv_cost
	,GETDATE()
FROM
	ProductStore ps
INNER JOIN #last_recv_cost t ON
	t.upc = ps.upc
	AND t.receivestoreid = ps.storeid
WHERE
	ps.inventorycost <> t.last_recv_cost
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d audit_last_received_cost inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT
	
UPDATE ps SET
	ps.inventorycost = t.last_recv_cost
FROM
	productstore ps
INNER JOIN #last_recv_cost t ON
	t.upc = ps.upc
	AND t.receivestoreid = ps.storeid
WHERE
	ps.inventorycost <> t.last_recv_cost
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d inventorycost updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- invert ReturnDetail
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert ReturnDetail ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO ReturnDetail (ReceiveId, ReturnItemId, ReceiveStoreId, UPC, ReturnUnit, ReturnCost, ReturnWeight, ExtendedCost, OriginalCost, LowestPrice, RegularUnitPrice, DepartmentId, NofDescription, Pack, IsContainer) SELECT
	staging_retd.ReceiveId
	,staging_retd.ReturnItemId
	,staging_retd.ReceiveStoreId
	,staging_retd.UPC
	,staging_retd.ReturnUnit
	,staging_retd.ReturnCost
	,staging_retd.ReturnWeight
	,staging_retd.ExtendedCost
	,staging_retd.OriginalCost
	,staging_retd.LowestPrice
	,staging_retd.RegularUnitPrice
	,staging_retd.DepartmentId
	,staging_retd.NofDescription
	,staging_retd.Pack
	,staging_retd.IsContainer
FROM
	maint_staging_returndetail staging_retd
WHERE 
	NOT EXISTS (
		SELECT 
			retd.receiveid 
		FROM 
			returndetail retd
		WHERE 
			retd.receiveid = staging_retd.receiveid
			AND retd.receivestoreid = staging_retd.receivestoreid 
			AND retd.returnitemid = staging_retd.returnitemid
	)
	AND staging_retd.session_key = @SessionKey	
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d ReturnDetail inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- insert Audit
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert Audit ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO Audit SELECT
	UtcTmsp
	,AuditType
	,AuditAction
	,Key1
	,Key2
	,Key3
	,Key4
	,Key5
	,ColName
	,NewVal
	,OldVal
	,AppName
	,AppContext
	,AppUser
	,CorrId
	,DbUser
	,HostName
	,RowDescr
	,StoreId
FROM
	maint_staging_audit s
WHERE
	 s.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d Audit inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT
");
		}
	}
}
