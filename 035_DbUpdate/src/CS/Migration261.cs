/*
 * Gives every group that holds one of the two old order screen rights the matching new order page
 * right, keeping the old rows.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Convert security for new ordering screens")]
    class Migration261 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The insert names no columns, so the table's columns must be the group name then the
            // module name, in that order.
            db.Execute( @"with cte as (
	select
		group_name
		,module_name
	from
		s3_group_security
	where
		module_name in ('CydeRex.Store.OrderList', 'CydeRex.Store.OrderEditor')
)
insert into s3_group_security select
	group_name
	,case
		when module_name = 'CydeRex.Store.OrderEditor' then 'CydeRex.Store.OrderPage'
		when module_name = 'CydeRex.Store.OrderList' then 'CydeRex.Store.OrdersPage'
	end
from
	cte");
        }
    }
}
