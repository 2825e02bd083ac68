/*
 * Relabels past Pos-category ProductAudit rows recorded for field User1 so they read 'Age 18'.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Audit Register4680.User1 as 'Age 18'")]
    class Migration234 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute(@"update ProductAudit set FieldName = 'Age 18' where Category = 'Pos' and FieldName = 'User1'");
        }
    }
}
