/*
 * Re-registers the J4680 TaxF profile field as an updatable 'Online Shopping' string mapped to
 * ProductStore.TaxF.
 */
using MigSharp;

namespace DbUpdate.CS {
	[MigrationExport(ModuleName = "CS", Tag = "HH Item Maint Online Shopping Flag")]
	class Migration295:IMigration {
	
		public void Up(IDatabase db) {
            // Deleting the row first means that rerunning this migration leaves exactly one
            // J4680/TaxF mapping instead of a duplicate.
            db.Execute("delete from ProfileFieldMap where ScreenType='J4680' and ScreenName='TaxF'");
            // The help text lists three accepted values, Y, N and A. The field is placed in the
            // POS category.
            db.Execute("INSERT INTO [ProfileFieldMap] ([ScreenType],[ScreenName],[IsObsolete],[ScreenPrompt],[TableName],[ColumnName],[DisplayColumn],[IsUpdatable],[IsPosUpdate],[IsComplexField],[ClrDataType],[NumericMinVal],[NumericMaxVal],[StringMaxLength],[FieldHelpText],[FieldCategory],[StringCasing])VALUES('J4680','TaxF',0,'Online Shopping','ProductStore','TaxF','TaxF',1,0,NULL,'String',NULL,NULL,NULL,'[Y]es if Movement, [N]o, [A]lways','POS',NULL)");

        }
	}
}
