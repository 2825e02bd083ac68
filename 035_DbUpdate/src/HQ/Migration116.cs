/*
 * Redefines Supplier_View as the Supplier columns plus three derived columns and CanOrderFrom.
 * Migration115 adds CanOrderFrom to Supplier, so that migration has to run first.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigSharp.MigrationExport(ModuleName = "HQ", Tag = "Supplier_View:  Alter view to return new Supplier column [CanOrderFrom]")]
    internal class Migration116 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Under the default CONCAT_NULL_YIELDS_NULL setting, a joined column is NULL when
            // either part is NULL. NumericSupplierId raises an error for any row read whose
            // SupplierId cannot convert to BIGINT.
            string sql = @"
ALTER   VIEW [dbo].[Supplier_View]
AS

SELECT 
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
   
   ,SupplierId + '-' + SupplierName AS SupplierIdAndName
   ,CAST(SupplierId AS BIGINT) AS NumericSupplierId
   ,SupplierName + '-' + SupplierId AS SupplierNameAndId
   ,CanOrderFrom
FROM 
	Supplier AS s";
            db.Execute(sql);
        }
    }
}
