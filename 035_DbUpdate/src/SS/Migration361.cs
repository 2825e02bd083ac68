/*
 * Stops supplier-unassignment audit rows from being written when a whole product is deleted.
 * Direct deletes from SupplierProduct are still audited. The ad_SupplierProduct delete trigger
 * returns early whenever the temp table #DisableSupplierProductAuditForProductDelete is visible to
 * the session. Product_Delete creates that table only around its SupplierProduct delete and drops
 * it right after. Both statements are needed together, since the trigger alone never sees the
 * marker.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "No audit SupplierProduct unassign while delete Product")]
	class Migration361 : IMigration
	{
		public void Up(IDatabase db)
		{
			// The trigger first exits when fn_GetAuditMode returns 0, then when the marker temp
			// table exists. Otherwise it writes one 'Delete' audit row per deleted row, with
			// ExtraInfo "Unassigned <SupplierId>-<SupplierName>" and time, user and source from
			// fn_GetContextInfo. Deleted rows whose SupplierId has no Supplier row produce no
			// audit because of the inner join.
			db.Execute(@"ALTER TRIGGER [ad_SupplierProduct]
   ON  [SupplierProduct]
   AFTER DELETE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

-- don't audit SupplierProduct delete if product being deleted
-- this temp table created/dropped in Product_Delete sproc
if object_id('tempdb..#DisableSupplierProductAuditForProductDelete') is not null return

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Delete', ai.UserName, ai.AuditSource, 'Supplier', Upc, NULL, NULL, NULL, 'Unassigned ' + lu.SupplierId + '-' + lu.SupplierName, NULL
	FROM DELETED d CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN Supplier lu ON lu.SupplierId = d.SupplierId

SET NOCOUNT OFF

END");
			// Product_Delete clears every dependent table inside one transaction and removes the
			// Product row last. After each statement it checks @@ERROR, and on the first failure
			// it rolls back and returns. OrdDetail rows are kept but blanked to Upc '' and
			// LineType 'Nof'. Cross-reference and linkage rows are removed when the UPC is on
			// either side. A local temp table created in a procedure is visible to triggers fired
			// within it and is dropped when the procedure ends, so the marker still disappears on
			// the early-return path.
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

create table #DisableSupplierProductAuditForProductDelete (id int not null)
	DELETE FROM supplierproduct WHERE upc = @upc
	IF @@ERROR <> 0 BEGIN
		ROLLBACK TRANSACTION
		RETURN
	END
drop table #DisableSupplierProductAuditForProductDelete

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

UPDATE OrdDetail SET Upc='', LineType='Nof' WHERE upc = @upc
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

COMMIT TRANSACTION");
		}
	}
}
