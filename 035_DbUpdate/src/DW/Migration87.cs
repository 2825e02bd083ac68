/*
 * Replaces the stored column list for the Supplier row of dw_load_tables with an explicit list of
 * columns. An extract that reads table_columns then selects only these columns instead of every
 * column of the source table.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="Update dw_load_tables so the raw_Supplier information does not extract the new supplier column [CanOrderFrom]")]
    class Migration87 : IMigration {

        public void Up(IDatabase db) 
        {
			// The assignment overwrites any earlier list. If no row has table_name 'Supplier', the
			// update changes nothing and raises no error.
			string sql = @"
DECLARE @columns VARCHAR(1024)
SET @columns = '[SupplierId],[SupplierName],[SupplierAddress1],[SupplierAddress2],[SupplierCity],[SupplierState],[SupplierZip],[SupplierPhone],[SupplierFax],[SupplierModem],[SupplierContact],[OrderSendProgram],[SupplierPhone2],[SupplierPhone3],[IsActive],[IsHighRisk],[IsTotalsOnly],[IsAutoReconcile],[IsApExport],[IsDsd],[Notes],[TotalsOnlyMarkupAmount],[IsAuthorizedForReceiving],[IsAuthorizedForOrdering],[InvoiceToleranceValue],[InvoiceTolerancePercent],[InvoiceToleranceType],[DunsId],[SupplierShortName],[AllowAdjustCostDuringReceiving],[AllowAdjustCostDuringReconciliation]'
UPDATE dw_load_tables SET table_columns = @columns WHERE table_name = 'Supplier'";
            db.Execute(sql);
        } 
    }
}
