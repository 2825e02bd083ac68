/*
 * Replaces the SQL Server procedure ApplyMaintBatch_Supplier_Change so that applying a supplier
 * maintenance batch also copies CanOrderFrom. The procedure takes the staging rows for one session
 * key, updates the matching supplier rows and then inserts the rest. It reports progress with
 * severity-10 RAISERROR ... WITH NOWAIT, which sends informational messages to the client at once
 * rather than raising errors.
 */
using System.Linq;
using MigSharp;

namespace DbUpdate.CS
{
    /// <summary>
    /// MigSharp finds this class through the export attribute and runs it under the "CS" module,
    /// and Tag describes the migration.
    /// </summary>
    [MigrationExport(ModuleName = "CS",
       Tag = "ApplyMaintBatch_Supplier_Change:  Handle new column CanOrderFrom during application of maint from HQ")]
    class Migration167 : IMigration
    {
        /// <summary>
        /// Runs the whole procedure definition as one statement, because ALTER PROCEDURE has to be
        /// the first statement in its batch.
        /// </summary>
        public void Up(IDatabase db)
        {
            // @@ROWCOUNT is saved right after each UPDATE or INSERT because the next statement
            // resets it. For a session with three staging rows, two of them with existing ids, the
            // log shows "2 supplier updates" then "1 supplier inserts". The INSERT names no target
            // columns, so the supplier table's column order must match this select list,
            // CanOrderFrom included.
            const string SQL = @"
ALTER PROCEDURE [dbo].[ApplyMaintBatch_Supplier_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT


-- update existing supplier
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update supplier ', 10, 1, @timeStr) WITH NOWAIT
UPDATE s SET 
	s.SupplierName = staging.SupplierName
	,s.SupplierAddress1 = staging.SupplierAddress1
	,s.SupplierAddress2 = staging.SupplierAddress2
	,s.SupplierCity = staging.SupplierCity
	,s.SupplierState = staging.SupplierState
	,s.SupplierZip = staging.SupplierZip
	,s.SupplierPhone = staging.SupplierPhone
	,s.SupplierFax = staging.SupplierFax
	,s.SupplierModem = staging.SupplierModem
	,s.SupplierContact = staging.SupplierContact
	,s.OrderSendProgram = staging.OrderSendProgram
	,s.SupplierPhone2 = staging.SupplierPhone2
	,s.SupplierPhone3 = staging.SupplierPhone3
	,s.IsActive = staging.IsActive
	,s.IsHighRisk = staging.IsHighRisk
	,s.IsTotalsOnly = staging.IsTotalsOnly
	,s.IsAutoReconcile = staging.IsAutoReconcile
	,s.IsApExport = staging.IsApExport
	,s.IsDsd = staging.IsDsd
	,s.Notes = staging.Notes
	,s.TotalsOnlyMarkupAmount = staging.TotalsOnlyMarkupAmount
	,s.IsAuthorizedForReceiving = staging.IsAuthorizedForReceiving
	,s.IsAuthorizedForOrdering = staging.IsAuthorizedForOrdering
	,s.InvoiceToleranceValue = staging.InvoiceToleranceValue
	,s.InvoiceTolerancePercent = staging.InvoiceTolerancePercent
	,s.InvoiceToleranceType = staging.InvoiceToleranceType
	,s.DunsId = staging.DunsId
	,s.SupplierShortName = staging.SupplierShortName
	,s.AllowAdjustCostDuringReceiving = staging.AllowAdjustCostDuringReceiving
	,s.AllowAdjustCostDuringReconciliation = staging.AllowAdjustCostDuringReconciliation
	,s.CanOrderFrom = staging.CanOrderFrom
FROM
	maint_staging_supplier staging
INNER JOIN supplier s ON
	s.supplierid = staging.supplierid 
WHERE
	staging.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d supplier updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- insert new supplier
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert supplier ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO supplier SELECT
	SupplierId
	,SupplierName
	,SupplierAddress1
	,SupplierAddress2
	,SupplierCity
	,SupplierState
	,SupplierZip
	,SupplierPhone
	,SupplierFax
	,SupplierModem
	,SupplierContact
	,OrderSendProgram
	,SupplierPhone2
	,SupplierPhone3
	,IsActive
	,IsHighRisk
	,IsTotalsOnly
	,IsAutoReconcile
	,IsApExport
	,IsDsd
	,Notes
	,TotalsOnlyMarkupAmount
	,IsAuthorizedForReceiving
	,IsAuthorizedForOrdering
	,InvoiceToleranceValue
	,InvoiceTolerancePercent
	,InvoiceToleranceType
	,DunsId
	,SupplierShortName
	,AllowAdjustCostDuringReceiving
	,AllowAdjustCostDuringReconciliation
	,CanOrderFrom
FROM
	maint_staging_supplier staging
WHERE 
	NOT EXISTS (
		SELECT s.supplierid FROM supplier s WHERE s.supplierid = staging.supplierid
	)
	AND staging.session_key = @SessionKey	
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d supplier inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT
";
            // Sends the procedure script to the database as a single command.
            db.Execute(SQL);
        }
    }
}
