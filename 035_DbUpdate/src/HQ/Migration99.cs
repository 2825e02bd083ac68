/*
 * Resizes changes_pricebatch_process.Description to varchar(255) NOT NULL with case-insensitive
 * Latin1 collation; any existing NULL in that column makes the ALTER fail.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport (ModuleName="HQ", Tag="changes_pricebatch_process.Description VARCHAR(255)")]
	internal class Migration99 : IMigration
	{
		public void Up (IDatabase db)
		{
			var sql = @"ALTER TABLE [dbo].[changes_pricebatch_process] ALTER COLUMN [Description] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL";
			db.Execute (sql);
		}
	}
}
