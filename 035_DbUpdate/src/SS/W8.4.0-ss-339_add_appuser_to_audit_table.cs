/*
 * Adds the NOT NULL columns AppUser and StoreId to price_audit_detail, using temporary defaults to
 * fill existing rows.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Add column price_audit_detail.AppUser")]
    class Migration339 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute("ALTER TABLE price_audit_detail ADD AppUser varchar(255) NOT NULL CONSTRAINT DF_Temp DEFAULT ''");
            // The default is dropped here so the DF_Temp name is free to be used again for
            // StoreId.
            db.Execute("ALTER TABLE price_audit_detail DROP CONSTRAINT DF_Temp");
            // Existing rows get the store_number system option. Once the default is dropped, new
            // inserts must supply StoreId.
            db.Execute("ALTER TABLE price_audit_detail ADD StoreId int NOT NULL CONSTRAINT DF_Temp DEFAULT dbo.fn_GetSystemOptionAsINT('store_number')");
            db.Execute("ALTER TABLE price_audit_detail DROP CONSTRAINT DF_Temp");
        }
    }
}
