/*
 * Renames the handheld profile prompt for the SMI screen to 'Reclaim'.
 */
using Dapper;
using MigSharp;
using DbUpdate;

/* Handheld Profile: Rename SMI->Reclaim */
namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Handheld Profile: Rename SMI->Reclaim")]
    internal class Migration174 : IMigration
    {
        public void Up(IDatabase db)
        {
            string sql;

            // Updates every ProfileFieldMap row whose ScreenName is 'SMI'; with no such rows
            // nothing changes.
            sql = "update ProfileFieldMap set ScreenPrompt = 'Reclaim' where ScreenName = 'SMI'";
            db.Execute(sql);
        }
    }
}
