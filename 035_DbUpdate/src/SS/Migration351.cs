/*
 * Gives each security group access to the new ordering pages when it had access to the old ones:
 * OrderEditor access is copied to OrderPage, and OrderList access to OrdersPage.
 */
using MigSharp;
using CydeRex.Core;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Convert security for new ordering screens")]
    internal class Migration351 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The old module rows stay in place, and the CTE only supplies the group and module
            // pairs that are inserted.
            db.Execute(@"with cte as (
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
