/*
 * Replaces Product_Delete so that removing a UPC clears every dependent table first and the
 * Product row last, all in one transaction. Any failing delete rolls everything back.
 * Cross-reference and linkage rows go when the UPC appears in either of their columns. The 4680
 * data file table matches on itemcode. An unknown UPC deletes nothing and still commits.
 */
using MigSharp;

namespace DbUpdate.HQ {
    [MigrationExport(ModuleName = "HQ", Tag = "Product_Delete auditing via trigger")]
    class Migration134 : IMigration {
        public void Up(IDatabase db) {
            // Unlike Product_Clone, this procedure leaves CONTEXT_INFO alone, so any audit
            // triggers on these tables run in the caller's current audit mode. The
            // auditproductprice history for the UPC is deleted along with the live rows.
            string cmd = @" 
ALTER          PROCEDURE [dbo].[Product_Delete]
	@upc CHAR(13) 
AS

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

DELETE FROM Product WHERE upc = @upc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

COMMIT TRANSACTION
";
            // The ALTER requires Product_Delete to exist already. The whole text runs as one batch
            // with ALTER first.
            db.Execute(cmd);
        }
    }
}
