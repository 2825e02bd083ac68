/*
 * Relabels the screen prompts of two Register4680 columns in ProfileFieldMap and adds one mapping
 * row for ProductStore.QtyOnOrder, shown as a Boolean prompt.
 */
using MigSharp;
namespace DbUpdate.CS {
	[MigrationExport(ModuleName="CS", Tag="Handheld Profile: rename Age18+Age21, add AAV3-Age")]
	internal class Migration278 : IMigration {
		public void Up(IDatabase db) {
			db.Execute("update ProfileFieldMap set ScreenPrompt = 'Tobacco-Age (21)' where TableName='Register4680' and ColumnName='User1'");
			db.Execute("update ProfileFieldMap set ScreenPrompt = 'Alcohol RSH-Age (21)' where TableName='Register4680' and ColumnName='RestrictSaleHours'");
			// Positional insert: the seventeen values must line up with ProfileFieldMap's column
			// order and count.
			db.Execute("insert into ProfileFieldMap values ('J4680', 'QtyOnOrder', 0, 'AAV3-Age (19)', 'ProductStore', 'QtyOnOrder', 'QtyOnOrder', 1, 1, NULL, 'Boolean', NULL, NULL, NULL, NULL, 'POS', NULL)");
		}
	}
}
