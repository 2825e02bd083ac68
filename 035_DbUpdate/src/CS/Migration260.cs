/*
 * Creates SupplierOrderParam, one row per SupplierId holding minimum, maximum and warning order
 * quantities.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "SupplierOrderParam table")]
    internal class Migration260 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute(@"create table SupplierOrderParam (
	SupplierId varchar(15) not null,
	MinOrdQty int not null,
	MaxOrdQty int not null,
	WarnOrdQty int not null,
	constraint PK_SupplierOrderParam primary key (SupplierId)
)");
        }
    }
}
