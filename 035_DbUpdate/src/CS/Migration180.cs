/*
 * Marks price method E as allowed for items by setting its AllowForItem flag to 1.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Enable Price Method E")]
    class Migration180 : IMigration
    {
        public void Up(IDatabase db)
        {
            string enablePM = "UPDATE PriceMethod SET AllowForItem = 1 WHERE PriceMethod = 'E'";

            db.Execute(enablePM);
        }
    }
}
