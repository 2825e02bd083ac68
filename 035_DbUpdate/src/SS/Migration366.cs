/*
 * Sets audit context on the migration's connection, then corrects normal prices that have a
 * positive Price, DealQty 0 and PriceMult above 0 for items whose register row has PriceRequired
 * 0. For those rows the PriceMult value moves into DealQty and PriceMult becomes 0.
 */
using Dapper;
using MigSharp;
using System.Data.SqlClient;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "Fix ProductPrice.DealQty=0")]
	class Migration366 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute(context =>
			{
				// Tags the session with the audit mode and entry assembly name on the same
				// transaction before the update runs.
				WELVANIX.Data.SqlHelper.SetContextInfo(context.Connection as SqlConnection, (byte)CydeRex.Data.AppDb.AuditMode.DatabaseChanges, CydeRex.App.Instance.EntryAssemblyNameWithoutVersion, transaction: context.Transaction as SqlTransaction);
				// SET expressions read pre-update values, so DealQty 0 with PriceMult 3 becomes
				// DealQty 3 with PriceMult 0.
				const string query = @"update pp set
	DealQty = PriceMult
	,PriceMult = 0
from 
	ProductPrice pp 
inner join Register4680 r4 on
	r4.Upc = pp.UPC
	and r4.StoreId = pp.StoreId
where 
	pp.PriceType = 'N'
	and pp.Price > 0 
	and pp.DealQty = 0 
	and pp.PriceMult > 0
	and r4.PriceRequired = 0";
				// A timeout of 0 lets the update run without a time limit.
				context.Connection.Execute(query, transaction: context.Transaction, commandTimeout: 0);
			});
		}
	}
}
