/*
 * Rewrites the ScreenPrompt of every ProfileFieldMap row that reads 'Rest. Sale Hrs.' to 'Age 21',
 * leaving all other rows as they are.
 */
using CydeRex.Core;
using MigSharp;

namespace DbUpdate.SS {
	[MigrationExport(ModuleName = "SS", Tag = "Rename handheld profile field 'Restrict Sale Hours' to 'Age 21'")]
	class Migration322 : IMigration {

		public void Up(IDatabase db) {
			var sql = @"update ProfileFieldMap set ScreenPrompt = 'Age 21' where ScreenPrompt = 'Rest. Sale Hrs.'";
			db.Execute(sql);
		}
	}
}
