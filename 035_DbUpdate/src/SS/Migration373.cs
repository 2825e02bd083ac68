/*
 * Changes two screen prompts of Register4680 mappings in ProfileFieldMap and adds a Boolean
 * mapping onto ProductStore.QtyOnOrder, through three statements run in order.
 */
using MigSharp;
using CydeRex.Data;
using System.Data.SqlClient;

namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "Handheld Profile: rename Age18+Age21, add AAV3-Age")]
    internal class Migration373 : IMigration
    {
        /// <summary>
        /// The insert gives 17 values without a column list, so they must match the table's columns
        /// in count and order.
        /// </summary>
        public void Up(IDatabase db)
        {
            // rename "Age18+" to "Tobacco-Age (21)"
            db.Execute("update ProfileFieldMap set ScreenPrompt = 'Tobacco-Age (21)' where TableName='Register4680' and ColumnName='User1'");
            // rename "Age21+" to "Alcohol RSH-Age (21)"
            db.Execute("update ProfileFieldMap set ScreenPrompt = 'Alcohol RSH-Age (21)' where TableName='Register4680' and ColumnName='RestrictSaleHours'");
            // add "AAV3-Age (19)"
            db.Execute("insert into ProfileFieldMap values ('J4680', 'QtyOnOrder', 0, 'AAV3-Age (19)', 'ProductStore', 'QtyOnOrder', 'QtyOnOrder', 1, 1, NULL, 'Boolean', NULL, NULL, NULL, NULL, 'POS', NULL)");
        }
    }
}
