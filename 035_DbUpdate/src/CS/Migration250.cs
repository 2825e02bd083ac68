/*
 * Redefines StoreExport_GetReceiveHeaderChanges so that, besides the receive headers, receive
 * details and return details for a session's keys, it also returns the Invoice audit rows for
 * them. After reading, it sets DocStatus on those headers and deletes the session's key rows.
 */
using MigSharp;

namespace DbUpdate.CS {
	[MigrationExport(ModuleName = "CS", Tag = "StoreExport_GetReceiveHeaderChanges Invoice audit")]
	public class Migration250 : IMigration {
		public void Up(IDatabase db) {
			// The selects and the update must run before the final DELETE, which removes the key
			// rows they join on. Audit keys are compared as text, so ReceiveId and ReceiveStoreId
			// are cast to varchar. SET NOCOUNT ON suppresses only the row-count message of the
			// delete.
			db.Execute(@"ALTER PROCEDURE [dbo].[StoreExport_GetReceiveHeaderChanges]
	@sessionKey VARCHAR(50)
AS

-- ReceiveHeader
SELECT 
	rh.* 
FROM 
	ReceiveHeader rh
INNER JOIN storeexport_receiveheader_keys k WITH (NOLOCK) ON 
	k.ReceiveId = rh.ReceiveId
	AND k.ReceiveStoreId = rh.ReceiveStoreId
WHERE 
	k.SessionKey = @sessionKey

-- ReceiveDetail
SELECT 
	rd.* 
FROM 
	ReceiveDetail rd
INNER JOIN storeexport_receiveheader_keys k WITH (NOLOCK) ON 
	k.ReceiveId = rd.ReceiveId
	AND k.ReceiveStoreId = rd.ReceiveStoreId
WHERE 
	k.SessionKey = @sessionKey

-- ReturnDetail
SELECT 
	retd.* 
FROM 
	ReturnDetail retd
INNER JOIN storeexport_receiveheader_keys k WITH (NOLOCK) ON 
	k.ReceiveId = retd.ReceiveId
	AND k.ReceiveStoreId = retd.ReceiveStoreId
WHERE 
	k.SessionKey = @sessionKey

-- Audit AuditType=Invoice
SELECT 
	a.* 
FROM 
	Audit a
INNER JOIN storeexport_receiveheader_keys k WITH (NOLOCK) ON 
	cast(k.ReceiveId as varchar) = a.Key1
	AND cast(k.ReceiveStoreId as varchar) = a.Key2
WHERE 
	k.SessionKey = @sessionKey
	and a.AuditType = 'Invoice'

UPDATE rh SET
	DocStatus = 4 -- 'At Hq'
FROM
	ReceiveHeader rh
INNER JOIN storeexport_receiveheader_keys k WITH (NOLOCK) ON 
	k.ReceiveId = rh.ReceiveId
	AND k.ReceiveStoreId = rh.ReceiveStoreId
WHERE 
	k.SessionKey = @sessionKey

SET NOCOUNT ON
DELETE FROM storeexport_receiveheader_keys WHERE SessionKey = @sessionKey
SET NOCOUNT OFF
");
		}
	}
}
