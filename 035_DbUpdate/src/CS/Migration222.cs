/*
 * Replaces the Product_Delete stored procedure so it takes a UPC plus source and user-name
 * parameters. It removes every row keyed by that UPC from a long run of related tables, then
 * removes the Product row itself last. All deletes run inside one transaction. After each delete,
 * @@ERROR is tested, so any failure rolls back everything deleted so far and returns without
 * committing.
 */
using MigSharp;
using Serilog;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Product_Delete params and audit delete operation")]
    internal class Migration222 : IMigration
    {
        public void Up(IDatabase db)
        {
            // ALTER requires Product_Delete to exist already, so an earlier migration must have
            // created it. @@ERROR is reset by every statement, which is why each DELETE is
            // followed at once by its own check rather than one check at the end. A DELETE that
            // matches no rows is not an error, so an unknown UPC runs through to COMMIT having
            // removed nothing. The cross-reference and linkage deletes match the UPC in either
            // column, and datafilefor4680 matches it through itemcode.
            string sql = 
@"ALTER          PROCEDURE [dbo].[Product_Delete]
	@upc CHAR(13) 
	,@source VARCHAR(50)
	,@userName VARCHAR(50)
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
            // The whole script goes as one batch, which suits ALTER PROCEDURE since it must be the
            // only statement in its batch.
            db.Execute(sql);
        }
    }
}
