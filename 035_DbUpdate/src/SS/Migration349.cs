/*
 * Redefines the Product_Delete stored procedure, which removes one UPC from the database inside a
 * single transaction. It deletes that UPC's rows from each dependent table in turn and deletes the
 * Product row last. OrdDetail rows are kept, with their Upc set to an empty string. After every
 * statement @@ERROR is checked, and any nonzero value rolls the whole transaction back and
 * returns.
 */
using MigSharp;
using CydeRex.Core;
using System.Linq.Expressions;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Product_Delete clear OrdDetail.Upc")]
    internal class Migration349 : IMigration
    {
        /// <summary>
        /// The Product row is only reached when every earlier delete or update succeeded, so a
        /// failure anywhere leaves the product and all its related rows as they were.
        /// </summary>
        public void Up(IDatabase db)
        {
            // ALTER requires the procedure to exist already. @@ERROR is reset by each statement,
            // so it has to be read right after the statement it guards. crossreferenceupc and
            // linkageupc lose rows where the UPC appears in either column, and datafilefor4680
            // matches the UPC on itemcode.
            db.Execute(@"ALTER          PROCEDURE [Product_Delete]
	@upc CHAR(13) 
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

UPDATE OrdDetail SET Upc='' WHERE upc = @upc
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
");
        }
    }
}
