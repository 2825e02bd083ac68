/*
 * Sets changes_productbatchheader_process.Description to a NOT NULL varchar(255) column with the
 * SQL_Latin1_General_CP1_CI_AS collation, using one ALTER COLUMN statement.
 */
using MigSharp;
using Dapper;
using Serilog;

namespace DbUpdate.CS
{
	[MigrationExport( ModuleName = "CS", Tag = "changes_productbatchheader_process.Description VARCAHR(255)" )]
	internal class Migration131 : IMigration
	{
		public void Up( IDatabase db )
		{
			var s = @"ALTER TABLE [dbo].[changes_productbatchheader_process] ALTER COLUMN [Description] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL";
			db.Execute( s );
		}
	}
}
