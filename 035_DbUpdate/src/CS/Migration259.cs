/*
 * Replaces the ApplyMaintBatch_Product_Delete procedure so that each staged UPC for a session is
 * passed to Product_Delete as its only argument. The whole body is one string applied by a single
 * Execute call.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Product_Delete correct params only @upc")]
    internal class Migration259 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The cursor deletes the session's staged UPCs one at a time, logging each with a
            // severity-10 message sent at once. Brands left with no products are then removed, and
            // one pos_queue_header row is queued with one pos_queue_item per staged UPC, linked
            // through @@IDENTITY.
            var alter = @"ALTER PROCEDURE [dbo].[ApplyMaintBatch_Product_Delete]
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
	EXEC Product_Delete @upc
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
	staging.session_key = @SessionKey";
            db.Execute(alter);
        }
    }
}
