/*
 * Replaces, through a migration, a stored procedure that deletes each product staged under a
 * session key. It then removes brands with no remaining products and queues every staged UPC on a
 * new queue header.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "ApplyMaintBatch_ProductDelete correct params to Product_Delete")]
    class Migration228 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The cursor handles one UPC per Product_Delete call. RAISERROR at severity 10 with
            // NOWAIT sends a timestamped progress message at once without failing the batch.
            // @@IDENTITY is read straight after the header insert so that each queue item row
            // carries that header's key.
            db.Execute(@"ALTER PROCEDURE [dbo].[ApplyMaintBatch_Product_Delete]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT


DECLARE curItems CURSOR FOR SELECT Upc FROM maint_staging_product WHERE session_key = @sessionKey
OPEN curItems

DECLARE @upc CHAR(13)
FETCH NEXT FROM curItems INTO @upc
WHILE @@FETCH_STATUS = 0 BEGIN
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] delete %s ', 10, 1, @timeStr, @upc) WITH NOWAIT
	EXEC Product_Delete @upc, 'StoreImport', 'SYSTEM'
	FETCH NEXT FROM curItems INTO @upc
END
CLOSE curItems
DEALLOCATE curItems

-- delete orphaned Brand records
DELETE FROM brand WHERE NOT EXISTS (SELECT 1 FROM product p WHERE p.brandid = brand.brandid)

-- refresh all deleted UPCs to the front end, 
INSERT INTO pos_queue_header 
(
	priority,
	submit_time,
	login_name,
	source,
	comments
)
VALUES 
(
	0
	,GETDATE()
	,'SYSTEM'
	,'HQ'
	,'Item Deletes'
)
DECLARE @newHeaderKey INT
SET @newHeaderKey = @@IDENTITY
INSERT INTO pos_queue_item
(
	header_key
	,item_priority
	,upc
)
SELECT
	@newHeaderKey
	,0
	,upc
FROM
	maint_staging_product staging
WHERE
	staging.session_key = @SessionKey");
        }
    }
}
