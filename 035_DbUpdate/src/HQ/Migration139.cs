/*
 * Sets AllowForItem to 1 for price method 'E'. If no such row exists, nothing changes.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Enable Price Method E")]
    class Migration139 : IMigration
    {
        public void Up(IDatabase db)
        {
            string sql = "UPDATE PriceMethod SET AllowForItem = 1 WHERE PriceMethod = 'E'";
            db.Execute(sql);
        }
    }
}
