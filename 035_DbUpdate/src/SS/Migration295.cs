/*
 * Adds the ProductTargetGrossMargin table, which holds one integer target margin per UPC and
 * store, and then redefines Product_Delete so that it clears that table too. The table is created
 * in the first Execute call and the procedure is replaced in the second, both inside the same Up
 * method. Because the new table has a foreign key to Product, a product's margin rows must be
 * removed before its Product row can be deleted.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Create table [ProductTargetGrossMargin] and include removal in Product_Delete")]
    internal class Migration295 : IMigration
    {
        public void Up(IDatabase db)
        {
            // If the table already exists, a severity-10 RAISERROR reports it for information
            // only, and RETURN ends the batch without changes. WITH NOWAIT sends the message to
            // the client at once. The composite primary key allows at most one margin per Upc and
            // StoreId pair.
            string sql = @"
IF EXISTS (SELECT * FROM dbo.sysobjects WHERE id = object_id(N'[ProductTargetGrossMargin]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
BEGIN
	--This should be the case at 1072 and 1093
	RAISERROR('TABLE [ProductTargetGrossMargin] ALREADY EXISTS', 10,1) WITH NOWAIT
	RETURN
END ELSE BEGIN
	RAISERROR('Creating table [ProductTargetGrossMargin]', 10,1) WITH NOWAIT
	CREATE TABLE [ProductTargetGrossMargin] (
		[Upc] [char] (13) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL ,
		[StoreId] [smallint] NOT NULL ,
		[TargetGrossMargin] [int] NOT NULL ,
		CONSTRAINT [PK_ProductTargetGrossMargin] PRIMARY KEY  CLUSTERED 
		(
			[Upc],
			[StoreId]
		)  ON [PRIMARY] ,
		CONSTRAINT [FK_ProductTargetGrossMargin_Product] FOREIGN KEY 
		(
			[Upc]
		) REFERENCES [Product] (
			[Upc]
		),
		CONSTRAINT [FK_ProductTargetGrossMargin_StoreConfig] FOREIGN KEY 
		(
			[StoreId]
		) REFERENCES [StoreConfig] (
			[StoreId]
		)
	) ON [PRIMARY]
END";
            db.Execute(sql);

            // Product_Delete removes rows from the related tables before the Product row, so the
            // new foreign key from ProductTargetGrossMargin doesn't block the final DELETE. All
            // deletes share one transaction, and a nonzero @@ERROR after any of them rolls back
            // what the earlier ones removed and returns. CrossReferenceUpc and LinkageUpc rows are
            // removed when the UPC appears on either side.
            sql = @"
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

DELETE FROM ProductTargetGrossMargin WHERE upc = @upc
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
            // The table script runs in its own Execute call before this one, because ALTER
            // PROCEDURE has to begin its own batch and takes everything after it as the procedure
            // body.
            db.Execute(sql);
        }
    }
}
