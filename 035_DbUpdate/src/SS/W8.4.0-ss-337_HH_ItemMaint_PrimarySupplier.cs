/*
 * Makes the primary supplier editable on the item-maintenance profile by marking its field mapping
 * as updatable with type String* and making the primary vendor screen detail no longer view-only.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Edit primary supplier on HH ItemMaint profile")]
    class Migration337 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute(@"update ProfileFieldMap SET IsUpdatable=1, ClrDataType='String*' where DisplayColumn = 'PrimSupplierIdAndName'");
            db.Execute(@"update ProfileDetail set ViewOnly = 0 where ScreenType = 'ITEMINFO' and ScreenName = 'PRIMARYVENDOR'");
        }
    }
}
