/*
 * Sets NumericMinVal to 1 for the ProductPrice.DealQty entry in ProfileFieldMap through a single
 * UPDATE.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName="CS", Tag="HH ProfileFieldMap set min value for ProductPrice.DealQty to 1")]
    class Migration198 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute(@"UPDATE ProfileFieldMap SET NumericMinVal = 1 WHERE Tablename = 'ProductPrice' AND ColumnName = 'DealQty'");
        }
    }
}
