/*
 * Registers SupplierProduct.Msrp in ProfileFieldMap as an updatable Decimal ITEMINFO field in the
 * Supplier category, limited to 0 through 99999.99.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "ProfileFieldMap Msrp")]
    class Migration171 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Columns pair one to one with VALUES, so IsComplexField and the string settings stay
            // NULL.
            string sql = @"INSERT INTO [ProfileFieldMap] ([ScreenType],[ScreenName],[IsObsolete],[ScreenPrompt],[TableName],[ColumnName],[DisplayColumn],[IsUpdatable],[IsPosUpdate],[IsComplexField],[ClrDataType],[NumericMinVal],[NumericMaxVal],[StringMaxLength],[FieldHelpText],[FieldCategory],[StringCasing])VALUES('ITEMINFO','MSRP',0,'Msrp','SupplierProduct','Msrp','Msrp',1,0,NULL,'Decimal',0.0000,99999.9900,NULL,NULL,'Supplier',NULL)";
            db.Execute(sql);
        }
    }
}
