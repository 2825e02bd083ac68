/*
 * Replaces three product-deletion procedures for the CS module, sending each ALTER as its own
 * batch through db.Execute. Product_Delete removes one UPC from every dependent table and then
 * from Product, all inside a single transaction. ApplyMaintBatch_Product_Delete runs it for each
 * UPC staged under a session key, and hproc_DeleteProduct hands it a single UPC. Both callers pass
 * only the UPC, so @source and @userName take their NULL defaults.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Product_Delete remove params")]
    class Migration225 : IMigration
    {
        public void Up(IDatabase db)
        {
            #region Product_Delete
            // Each DELETE is followed by an @@ERROR check that rolls back everything deleted so
            // far and returns, so a UPC is removed from all listed tables or from none. Product is
            // emptied last, after the tables keyed on its UPC. Cross-reference and linkage rows
            // are removed when the UPC appears in either of their two columns, and datafilefor4680
            // is matched on itemcode rather than upc.
            string q = @"ALTER          PROCEDURE [dbo].[Product_Delete]
	@upc CHAR(13) 
	,@source VARCHAR(50) = NULL
	,@userName VARCHAR(50) = NULL
AS

DECLARE @timeStr VARCHAR(440)

BEGIN TRANSACTION

DELETE FROM multistoresupplier WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM supplierproduct WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM productprice WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM auditproductprice WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM productstore WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM register4680 WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM allowancebatchdetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM costbatchdetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM productbatchdetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM orderdetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM receivedetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM returndetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM costbatchdetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM competitiveprice WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM crossreferenceupc WHERE upc = @upc or crossreferenceupc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM linkageupc WHERE upc = @upc or linkageupc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM datafilefor4680 WHERE itemcode = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM ibm4680sync WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM ProductSign WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM ProductTag WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM LabelBatchDetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM ProductCostAdjustment WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM MsrpBatchDetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM location_item WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM ProductTargetGrossMargin WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM BatchItem WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

DELETE FROM Product WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

COMMIT TRANSACTION
";
            db.Execute(q);

            // Walks the staged UPCs for @SessionKey with a cursor. For each one it prints a
            // timestamped message through RAISERROR at severity 10 WITH NOWAIT, so progress
            // reaches the client at once, and then deletes the UPC through Product_Delete.
            // Afterwards it drops brands that no product refers to. It then queues one POS header,
            // plus one item per staged UPC keyed by @@IDENTITY from the header insert. Items are
            // read from the staging table rather than from the deletes, so every staged UPC is
            // queued whatever its delete did.
            q = @"ALTER PROCEDURE [dbo].[ApplyMaintBatch_Product_Delete]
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
            db.Execute(q);

            // Passes its single UPC straight to Product_Delete and so gets the same all-or-nothing
            // rollback.
            q = @"ALTER  PROCEDURE [dbo].[hproc_DeleteProduct]
	@Upc CHAR(13)
AS

EXEC Product_Delete @Upc
";
            db.Execute(q);

            #endregion
        }
    }
}
