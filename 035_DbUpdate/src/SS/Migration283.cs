/*
 * Sets NumericMinVal to 1 on the ProfileFieldMap row for ProductPrice.DealQty; existing DealQty
 * values in ProductPrice are not touched.
 */
using Dapper;
using MigSharp;
using System.Data.Common;
using System.Data.SqlClient;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "HH ProfileFieldMap set min value for ProductPrice.DealQty to 1")]
    class Migration283 : IMigration
    {
        public void Up(IDatabase db)
        {
            string query = "UPDATE ProfileFieldMap SET NumericMinVal = 1 WHERE Tablename = 'ProductPrice' AND ColumnName = 'DealQty'";

            db.Execute(query);
        }
    }
}
