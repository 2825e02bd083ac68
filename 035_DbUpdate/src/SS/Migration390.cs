/*
 * Remaps the TaxF column of ProductStore on screen type J4680 as an updatable string field with
 * the prompt "Online Shopping" and three allowed answers in its help text.
 */
using System;

using MigSharp;

namespace DbUpdate.SS
{
	[MigSharp.MigrationExport(ModuleName = "SS", Tag = "HH Item Maint Online Shopping Flag")]
	internal class Migration390 : IMigration
	{
		public void Up(IDatabase db)
		{
			// Clearing any existing J4680/TaxF row first means the insert below leaves one mapping
			// rather than adding a second.
			db.Execute("delete from ProfileFieldMap where ScreenType='J4680' and ScreenName='TaxF'");
			db.Execute("INSERT INTO [ProfileFieldMap] ([ScreenType],[ScreenName],[IsObsolete],[ScreenPrompt],[TableName],[ColumnName],[DisplayColumn],[IsUpdatable],[IsPosUpdate],[IsComplexField],[ClrDataType],[NumericMinVal],[NumericMaxVal],[StringMaxLength],[FieldHelpText],[FieldCategory],[StringCasing])VALUES('J4680','TaxF',0,'Online Shopping','ProductStore','TaxF','TaxF',1,0,NULL,'String',NULL,NULL,NULL,'[Y]es if Movement, [N]o, [A]lways','POS',NULL)");
		}
	}
}
