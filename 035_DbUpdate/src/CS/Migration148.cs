/*
 * Adds two NOT NULL BIT columns to IbmSaItem; named temporary default constraints fill existing
 * rows with 0. Those defaults are then dropped, so later inserts must supply both values.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport( ModuleName = "CS", Tag = "IbmSaItem: add columns WicItem, WicCvbItem" )]
	internal class Migration148 : IMigration
	{
		public void Up( IDatabase db )
		{
			var s = @"ALTER TABLE [dbo].[IbmSaItem] ADD
[WicItem] [BIT] NOT NULL CONSTRAINT IbmSaItem_Temp DEFAULT(0),
[WicCvbItem] [BIT] NOT NULL CONSTRAINT IbmSaItem_Temp1 DEFAULT(0)
";
			db.Execute( s );

			s = @"ALTER TABLE IbmSaItem DROP CONSTRAINT IbmSaItem_Temp";
			db.Execute( s );

			s = @"ALTER TABLE IbmSaItem DROP CONSTRAINT IbmSaItem_Temp1";
			db.Execute( s );
		}
	}
}
