/*
 * Uppercases lowercase PriceMethod codes a to e in ProductPrice, running one UPDATE per letter.
 */
namespace DbUpdate.SS
{
    using System.Diagnostics.CodeAnalysis;
    using MigSharp;

    #region Migrations

    [MigrationExport(ModuleName = "SS", Tag = "Fix lowercase ProductPrice.PriceMethod")]
    internal class Migration313 : IMigration
    {
        #region IMigration Members

        public void Up(IDatabase db)
        {
            // Both sides are cast to varbinary so the match is on raw bytes rather than collation.
            // That catches 'a' but not 'A' even where the column compares case-insensitively. Rows
            // already uppercase are untouched, so a rerun changes nothing.
            db.Execute("update ProductPrice set PriceMethod = 'A' where cast(PriceMethod as varbinary) = cast('a' as varbinary)");
            db.Execute("update ProductPrice set PriceMethod = 'B' where cast(PriceMethod as varbinary) = cast('b' as varbinary)");
            db.Execute("update ProductPrice set PriceMethod = 'C' where cast(PriceMethod as varbinary) = cast('c' as varbinary)");
            db.Execute("update ProductPrice set PriceMethod = 'D' where cast(PriceMethod as varbinary) = cast('d' as varbinary)");
            db.Execute("update ProductPrice set PriceMethod = 'E' where cast(PriceMethod as varbinary) = cast('e' as varbinary)");
        }

        #endregion
    }

    #endregion
}
