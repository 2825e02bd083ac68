/*
 * Redefines a stored procedure that, for one session key, returns every price_audit_detail row
 * whose UPC appears in that session's storeexport_price_audit_detail_keys rows, then deletes those
 * key rows, so a repeated call finds nothing unless new keys were inserted.
 */
using System.Data.SqlClient;
using MigSharp;
namespace DbUpdate.CS {
	[MigrationExport(ModuleName="CS", Tag="StoreExport_GetPriceAuditDetailChanges add AppUser")]
	internal class Migration248 : IMigration {
		public void Up(IDatabase db) {
			db.Execute(@"ALTER        PROCEDURE [dbo].[StoreExport_GetPriceAuditDetailChanges]
	@sessionKey VARCHAR(50)
AS

SELECT 
	pa.* 
FROM 
	price_audit_detail pa
INNER JOIN storeexport_price_audit_detail_keys k WITH (NOLOCK) ON 
	k.upc = pa.upc 
WHERE 
	k.SessionKey = @sessionKey

SET NOCOUNT ON
DELETE FROM storeexport_price_audit_detail_keys WHERE SessionKey = @sessionKey
SET NOCOUNT OFF
");
		}
	}
}
