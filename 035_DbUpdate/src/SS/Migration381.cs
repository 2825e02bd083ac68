/*
 * Creates the ImportFormat table with five NOT NULL columns, then adds a clustered primary key on
 * FormatId as a separate statement.
 */
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "Import Format")]
	internal class Migration381 : IMigration
	{
		public void Up(IDatabase db)
		{
			string sql = "CREATE TABLE ImportFormat (" + 
			$" FormatId int NOT NULL{System.Environment.NewLine}" + 
			$" ,FormatName varchar(50) NOT NULL{System.Environment.NewLine}" + 
			$" ,FormatType varchar(10) NOT NULL{System.Environment.NewLine}" + 
			$" ,LastImportPath varchar(max) NOT NULL{System.Environment.NewLine}" + 
			$" ,SettingsJson varchar(max) NOT NULL{System.Environment.NewLine}" + 
			")";
			db.Execute(sql);

			// This runs only after the CREATE TABLE above has succeeded. FormatId is not an
			// identity column, so inserts must supply unique ids.
			sql = "alter table ImportFormat add constraint PK_ImportFormat primary key clustered (FormatId)";
			db.Execute(sql);
			
		}
	}
}
