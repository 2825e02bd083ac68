using System;

using System.Linq;
using Dapper;
using MigSharp;
using CydeRex.Data;
using Serilog;
using System.Data;

namespace DbUpdate.HQ
{
	/// <summary>
	/// Deletes every product whose code is not exactly 13 digits, with all its dependent rows.
	/// </summary>
	[MigSharp.MigrationExport(ModuleName = "HQ", Tag = "Delete bad upc codes")]
	internal class Migration220 : IMigration
	{
		public void Up(IDatabase db)
		{
			// The query and every delete share one transaction, so a failure undoes the whole
			// cleanup.
			db.Execute(context => {
				// find every upc that's not 13 digits
				var badUpcs = context.Connection.Query<BadUpc>(
					"select Upc from Product where upc not like '[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]'"
					, transaction:context.Transaction
					).ToList();

				// Zero bad codes means no deletes and the migration still succeeds.
				Log.Debug("{0:n0} bad upcs to delete", badUpcs.Count);

				// delete bad upc using sproc to avoid deleting sproc creation with hard-coded delete list
				foreach (var badUpc in badUpcs) {
					// Each delete goes through Product_Delete, so the temp table suppresses
					// supplier unassign audit rows.
					Log.Debug("delete bad upc '{0}'", badUpc.Upc);
					context.Connection.Execute("Product_Delete"
						, new { upc = badUpc.Upc }
						, transaction:context.Transaction
						, commandType:CommandType.StoredProcedure
						);
				}
			});
		}

		/// <summary>
		/// Used only to map the single Upc column from the query.
		/// </summary>
		class BadUpc {
			public string Upc { get; set; }
		}
	}
}
