/*
 * Sets ScreenPrompt to 'Reclaim' on every ProfileFieldMap row whose ScreenName is 'SMI'.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "Handheld Profile: Rename SMI->Reclaim")]
	internal class Migration220 : IMigration
	{
		public void Up( IDatabase db ) {
			string sql = @"update ProfileFieldMap set ScreenPrompt = 'Reclaim' where ScreenName = 'SMI'";
			db.Execute( sql );
		}
	}
}
