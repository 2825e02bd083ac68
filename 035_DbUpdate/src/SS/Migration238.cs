/*
 * Redefines Supplier_View to return the new CanOrderFrom column after the existing and derived
 * columns.
 */
using MigSharp;

namespace DbUpdate.SS{
    [MigrationExport(ModuleName="SS", Tag="Supplier_View:  Alter view to return new Supplier column [CanOrderFrom]")]
    class Migration238 : IMigration{

        public void Up(IDatabase db){
            // The derived columns join id and name with a hyphen, in both orders.
            // NumericSupplierId casts the id to BIGINT, so reading that column fails for any
            // supplier whose id is not numeric. A NULL name makes both joined columns NULL.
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
