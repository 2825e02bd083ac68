/*
 * Widens ChainExport.RowVer to a non-null bigint; the ALTER fails if any existing row holds null
 * there.
 */
using MigSharp;
using CydeRex.Core;

namespace DbUpdate.HQ
{
	// Change ChainExport.RowVer from int to bigint
	[MigrationExport(ModuleName = "HQ", Tag = "Change ChainExport.RowVer from int to bigint")]
	internal class Migration241 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute("alter table ChainExport alter column RowVer bigint not null");
		}
	}
}
