/*
 * Marks price method E as allowed for items by setting AllowForItem to 1 on its PriceMethod row.
 */
using MigSharp;

namespace DbUpdate.SS {
	[MigrationExport(ModuleName="SS", Tag="Enable Price Method E")]
	internal class Migration264 : IMigration {
		public void Up(IDatabase db) {
		                    string cmdText = @"UPDATE PriceMethod SET AllowForItem = 1 WHERE PriceMethod = 'E'";
                	db.Execute(cmdText);
		}
	}
}
