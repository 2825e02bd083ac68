/*
 * Rewrites lowercase ProductPrice.PriceMethod codes a through e to uppercase, one UPDATE per
 * letter; any other value stays as it is.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName="HQ", Tag = "Fix lowercase ProductPrice.PriceMethod")]
    internal class Migration180 : IMigration
    {
        public void Up(IDatabase db) {
            // Comparing the varbinary bytes makes the match case-sensitive whatever the column
            // collation, so only 'a' rows change and rows already holding 'A' are not touched.
            db.Execute("update ProductPrice set PriceMethod = 'A' where cast(PriceMethod as varbinary) = cast('a' as varbinary)");
            db.Execute("update ProductPrice set PriceMethod = 'B' where cast(PriceMethod as varbinary) = cast('b' as varbinary)");
            db.Execute("update ProductPrice set PriceMethod = 'C' where cast(PriceMethod as varbinary) = cast('c' as varbinary)");
            db.Execute("update ProductPrice set PriceMethod = 'D' where cast(PriceMethod as varbinary) = cast('d' as varbinary)");
            db.Execute("update ProductPrice set PriceMethod = 'E' where cast(PriceMethod as varbinary) = cast('e' as varbinary)");
        }
    }
}
