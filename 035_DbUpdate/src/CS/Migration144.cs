/*
 * Replaces the ApplyMaintBatch_Product_Delete stored procedure. For each staged UPC in a session,
 * the procedure deletes the product and then removes brand rows that no product references. It
 * then queues the staged UPCs for the point-of-sale front end.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "ApplyMaintBatch_Product_Delete: cleanup orphaned brands")]
    class Migration144 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The brand cleanup runs after the cursor loop, so a brand whose last product was
            // deleted in this batch is removed. It checks the whole brand table, not only brands
            // of staged products.
            string sql = @"ALTER PROCEDURE [dbo].[ApplyMaintBatch_Product_Delete]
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
	EXEC Product_Delete @upc, 'HQ', 'HQ'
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
	staging.session_key = @SessionKey
";

            db.Execute(sql);
        }
    }
}
