/*
 * Adds one row to s3_securable_item that lists ProductGroup.exe under the Handheld category, with
 * ProductGroup as its description.
 */
using Dapper;
using MigSharp;
using System.Data.Common;
using System.Data.SqlClient;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Insert new HH module ProductGroup into external securable items")]
    class Migration284 : IMigration
    {
        public void Up(IDatabase db)
        {
            string query = "INSERT INTO s3_securable_item(module_name, module_category, module_description) VALUES ('ProductGroup.exe', 'Handheld', 'ProductGroup')";

            db.Execute(query);
        }
    }
}
