/*
 * Widens ChainExport.RowVer to a non-null bigint so it can hold values beyond the int range.
 */
using System.Linq;
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "Change ChainExport.RowVer from int to bigint")]
	class Migration286 : IMigration
	{
		public void Up(IDatabase db)
		{
			var query = "alter table ChainExport alter column RowVer bigint not null";
			db.Execute(query);
		}
	}
}
