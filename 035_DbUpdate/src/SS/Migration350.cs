/*
 * Creates SupplierOrderParam, which holds required minimum, maximum and warning order quantities
 * for each supplier.
 */
using MigSharp;
using CydeRex.Core;
using System.Linq.Expressions;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "SupplierOrderParam table")]
    internal class Migration350 : IMigration
    {
        public void Up(IDatabase db)
        {
            // SupplierId is the primary key, so a supplier can have only one row of order
            // parameters.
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
