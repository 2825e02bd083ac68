using System.Data.SqlClient;
using System.Linq;
using Dapper;
using MigSharp;
using Serilog;
using CydeRex;
using CydeRex.Data;


namespace DbUpdate.HQ
{
	/// <summary>
	/// Moves the deal quantity back from PriceMult into DealQty on quantity-priced lines whose
	/// DealQty was zeroed.
	/// </summary>
	[MigSharp.MigrationExport(ModuleName = "HQ", Tag = "Fix ProductPrice.DealQty=0")]
	internal class Migration223 : IMigration
	{
		public void Up(IDatabase db)
		{
			// This script sets the DealQty of quantity lines back to their original quantity values from legacy updater.
			// At some point, the Legacy web updater was modified to set the DealQty = 0.  The swap of prices/quantity occurs
			// at BE start-up.  AT the store, these quantity line with 0 DealQty would cause the items to be zero'ed in price.
			// Also the manager web and SCO display price=$0
			// A script to fix a similar issue was applied,but this new script applies to those were not detected at that time.
			// Because at the time, some email reports were showing items not getting price updates by Manager even through Reprice price =0
			// but the FECommands show these same items were updated.  so those items we not affected by the script.
			db.Execute(context => {
				// The casts assume a SQL Server connection; any other provider would give null and
				// fail in the next call.
				var sqlconn = context.Connection as SqlConnection;
				var sqltran = context.Transaction as SqlTransaction;
				// Sets session context info before updating, so audit triggers record this script
				// as the source.
				WELVANIX.Data.SqlHelper.SetContextInfo(sqlconn, (byte)CydeRex.Data.AppDb.AuditMode.DatabaseChanges, App.Instance.EntryAssemblyNameWithoutVersion, transaction: sqltran);

				// Only normal price lines with a positive price, DealQty 0 and PriceMult above 0
				// at a store not requiring price entry are changed; for example DealQty 0 with
				// PriceMult 3 becomes DealQty 3 with PriceMult 0.
				context.Connection.Execute(@"update pp set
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
	and r4.PriceRequired = 0"
				, transaction: context.Transaction
				, commandTimeout: 0);

			});
		}
	}
}
