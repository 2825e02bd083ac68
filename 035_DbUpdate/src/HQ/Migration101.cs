/*
 * Resizes hqexport_pricebatch_keys.Description to varchar(255) NOT NULL with case-insensitive
 * Latin1 collation; any existing NULL in that column makes the ALTER fail.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport (ModuleName="HQ", Tag="hqexport_pricebatch_keys.Description VARCHAR(255)")]
	internal class Migration101 : IMigration
	{
		public void Up (IDatabase db)
		{
			var sql = @"ALTER TABLE [dbo].[hqexport_pricebatch_keys] ALTER COLUMN [Description] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL";
			db.Execute (sql);
		}
	}
}
