/*
 * Redefines Product_Delete, which removes one UPC from Product and from each table holding rows
 * for it, all inside one transaction. Each step prints a timestamped progress message and deletes
 * that table's rows for the UPC. If @@ERROR is nonzero, the step rolls back and returns, so a
 * failed step leaves every table as it was. crossreferenceupc and linkageupc are matched on either
 * of their UPC columns, and datafilefor4680 is matched on itemcode. ProductTargetGrossMargin and
 * BatchItem are cleared just before the Product row itself.
 */
using MigSharp;

namespace DbUpdate.CS
{
    /// <summary>
    /// ModuleName groups this migration with the other CS migrations, and Tag is free text
    /// describing the change.
    /// </summary>
    [MigrationExport(ModuleName = "CS", Tag = "Product_Delete Delete BatchItem,ProductTargetGrossMargin")]
    internal class Migration217 : IMigration
    {
        /// <summary>
        /// The whole procedure text goes out as one batch. ALTER PROCEDURE needs Product_Delete to
        /// exist already, and it replaces the stored body as a whole, so the full list of deletes
        /// must be restated.
        /// </summary>
        public void Up(IDatabase db)
        {
            // RAISERROR at severity 10 is informational: it neither aborts nor takes the rollback
            // path. WITH NOWAIT sends each message to the client at once, so a slow delete shows
            // which table it has reached. CONVERT style 109 gives the month name, day, year and
            // time to milliseconds. @@ERROR is reset by every statement, so each check must
            // directly follow its DELETE. A DELETE that matches no rows is not an error, so tables
            // without the UPC are passed over. The Product row is removed last, after every table
            // keyed by the UPC.
            string sql = @"ALTER          PROCEDURE [dbo].[Product_Delete]
	@upc CHAR(13) 
	,@source VARCHAR(50)
	,@userName VARCHAR(50)
AS

DECLARE @timeStr VARCHAR(440)

BEGIN TRANSACTION

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete multistoresupplier ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM multistoresupplier WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete supplierproduct ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM supplierproduct WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete productprice ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM productprice WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete auditproductprice ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM auditproductprice WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete productstore ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM productstore WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete register4680 ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM register4680 WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete allowancebatchdetail ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM allowancebatchdetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete costbatchdetail ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM costbatchdetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete productbatchdetail ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM productbatchdetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete orderdetail ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM orderdetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete receivedetail ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM receivedetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete returndetail ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM returndetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete costbatchdetail ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM costbatchdetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete competitiveprice ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM competitiveprice WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete crossreferenceupc ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM crossreferenceupc WHERE upc = @upc or crossreferenceupc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete linkageupc ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM linkageupc WHERE upc = @upc or linkageupc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete datafilefor4680 ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM datafilefor4680 WHERE itemcode = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete ibm4680sync ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM ibm4680sync WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete ProductSign ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM ProductSign WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete ProductTag ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM ProductTag WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete LabelBatchDetail ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM LabelBatchDetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete ProductCostAdjustment ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM ProductCostAdjustment WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete MsrpBatchDetail ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM MsrpBatchDetail WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete location_item ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM location_item WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete ProductTargetGrossMargin ', 10, 1, @timeStr) WITH NOWAIT
DELETE FROM ProductTargetGrossMargin WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END


SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] delete BatchItem ', 10, 1, @timeStr) WITH NOWAIT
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
            // Running the ALTER only stores the procedure; no rows are deleted until
            // Product_Delete is called with a UPC, source and user name.
            db.Execute(sql);

        }
    }
}
