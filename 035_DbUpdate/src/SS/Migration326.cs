/*
 * Sets the handheld profile's screen prompt for Register4680.User1 to 'Age 18'; when no mapping
 * row matches, nothing changes.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Handheld Profile: Rename CigAgeVerify->Age 18")]
    internal class Migration326 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute (@"update ProfileFieldMap set ScreenPrompt = 'Age 18' where TableName='Register4680' and ColumnName='User1'");
        }
    }
}
