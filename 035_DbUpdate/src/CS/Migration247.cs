/*
 * Adds two NOT NULL columns, AppUser and StoreId, to price_audit_detail.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Add column price_audit_detail.AppUser")]
    class Migration247 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The temporary default fills existing rows and is then dropped, so later inserts must
            // supply a value. Dropping it also frees the name DF_Temp for reuse below.
            db.Execute("ALTER TABLE price_audit_detail ADD AppUser varchar(255) NOT NULL CONSTRAINT DF_Temp DEFAULT ''");
			db.Execute("ALTER TABLE price_audit_detail DROP CONSTRAINT DF_Temp");

			// Existing rows get the store_number system option as their value.
			db.Execute("ALTER TABLE price_audit_detail ADD StoreId int NOT NULL CONSTRAINT DF_Temp DEFAULT dbo.fn_GetSystemOptionAsINT('store_number')");
			db.Execute("ALTER TABLE price_audit_detail DROP CONSTRAINT DF_Temp");
        }
    }
}
