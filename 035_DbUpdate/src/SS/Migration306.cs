/*
 * Sets ScreenPrompt to 'Reclaim' on every ProfileFieldMap row whose ScreenName is 'SMI'.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Handheld Profile: Rename SMI->Reclaim")]
    class Migration306 : IMigration
    {
        public void Up(IDatabase db)
        {
            string queryString =
@"update ProfileFieldMap set ScreenPrompt = 'Reclaim' where ScreenName = 'SMI'";
            db.Execute(queryString);
        }
    }
}
