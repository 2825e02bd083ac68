/*
 * Renames the handheld profile field prompt 'Rest. Sale Hrs.' to 'Age 21' in every ProfileFieldMap
 * row that carries it.
 */
using MigSharp;
namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Rename handheld profile field 'Restrict Sale Hours' to 'Age 21'")]
    internal class Migration232 : IMigration
    {
        public void Up(IDatabase db)
        {
            var sql = "update ProfileFieldMap set ScreenPrompt = 'Age 21' where ScreenPrompt = 'Rest. Sale Hrs.'";
            db.Execute(sql);
        }
    }
}
