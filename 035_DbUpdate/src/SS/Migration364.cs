/*
 * Deletes every Product whose Upc is not exactly thirteen digits, listing them first and then
 * calling Product_Delete once per code, inside the migration's transaction.
 */
using System.Data;
using System.Linq;
using Dapper;
using MigSharp;
using Serilog;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "Delete bad upc codes")]
	class Migration364 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute(context =>
			{
#region Delete bad upc codes

				// The LIKE pattern has thirteen single-digit classes, so anything shorter, longer
				// or containing a non-digit is selected. ToList reads all rows before any delete
				// runs.
				var badUpcss = context.Connection.Query<BadUpc>("select Upc from Product where upc not like '[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]'", transaction:context.Transaction).ToList();
				Log.Debug("{0:n0} bad upcs to delete", badUpcss.Count);
				foreach (var badUpc in badUpcss)
				{
					Log.Debug("delete bad upc '{0}'", badUpc.Upc);
					context.Connection.Execute("Product_Delete", transaction: context.Transaction, commandType:CommandType.StoredProcedure,
						param: new { badUpc.Upc });
				}

#endregion
				
			});
		}

		/// <summary>
		/// Dapper fills Upc from the selected column by name.
		/// </summary>
		private class BadUpc
		{
			public string Upc { get; set; }
		}
	}
}
