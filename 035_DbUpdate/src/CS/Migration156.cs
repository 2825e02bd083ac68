/*
 * Redefines Supplier_View so that it also returns Supplier.CanOrderFrom, the column added in
 * Migration155. The ALTER replaces the whole view definition, so every existing column is listed
 * again.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS",
     Tag = "Supplier_View:  Alter view to return new Supplier column [CanOrderFrom]")]
    class Migration156 : IMigration
    {
        public void Up(IDatabase db)
        {
            // NumericSupplierId casts SupplierId to BIGINT, so any query that reads it from a row
            // with a non-numeric id fails. The two combined columns join id and name with a
            // hyphen: id 12 and name Dairy give '12-Dairy' and 'Dairy-12'. Either is NULL if the
            // id or the name is NULL.
            var sql = @"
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
