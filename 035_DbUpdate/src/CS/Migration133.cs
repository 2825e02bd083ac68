/*
 * Sets storeexport_productbatchheader_keys.Description to a NOT NULL varchar(255) column with the
 * case-insensitive Latin1 collation, using one ALTER COLUMN statement.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport( ModuleName = "CS", Tag = "storeexport_productbatchheader_keys.Description VARCHAR(255)" )]
	internal class Migration133 : IMigration
	{
		public void Up( IDatabase db )
		{
			var s = @"ALTER TABLE [dbo].[storeexport_productbatchheader_keys] ALTER COLUMN [Description] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL";
			db.Execute( s );
		}
	}
}
