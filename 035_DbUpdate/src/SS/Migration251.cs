/*
 * Adds one ProfileFieldMap row that exposes SupplierProduct.Msrp on the ITEMINFO screen as an
 * updatable Decimal field in the Supplier category, limited to 0 through 99999.99.
 */
using System;
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "ProfileFieldMap Msrp")]
    internal class Migration251 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Values pair with the column list by position, so both lists must change together.
            var createFunction = @"INSERT INTO [ProfileFieldMap] ([ScreenType],[ScreenName],[IsObsolete],[ScreenPrompt],[TableName],[ColumnName],[DisplayColumn],[IsUpdatable],[IsPosUpdate],[IsComplexField],[ClrDataType],[NumericMinVal],[NumericMaxVal],[StringMaxLength],[FieldHelpText],[FieldCategory],[StringCasing])VALUES('ITEMINFO','MSRP',0,'Msrp','SupplierProduct','Msrp','Msrp',1,0,NULL,'Decimal',0.0000,99999.9900,NULL,NULL,'Supplier',NULL)";
            db.Execute(createFunction);
        }
    }
}
