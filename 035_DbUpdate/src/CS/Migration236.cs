/*
 * Sets the screen prompt to 'Age 18' on every ProfileFieldMap row that maps Register4680's User1
 * column.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Handheld Profile: Rename CigAgeVerify->Age 18")]
    internal class Migration236 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute("update ProfileFieldMap set ScreenPrompt = 'Age 18' where TableName='Register4680' and ColumnName='User1'");
        }
    }
}
