/*
 * Reworks the product-delete path so that removing a product no longer writes a "Supplier
 * unassigned" audit row for each supplier link it drops. The SupplierProduct delete trigger is
 * altered to return early when the session temp table #DisableSupplierProductAuditForProductDelete
 * exists. Product_Delete is altered to create that table just before deleting supplierproduct rows
 * and drop it just after. Deleting a supplier link outside that procedure still produces audit
 * rows as before.
 */
using Dapper;
using MigSharp;
using CydeRex.Data;

namespace DbUpdate.HQ
{
	/// <summary>
	/// MigSharp finds this class through the export attribute and runs it under the HQ module, with
	/// the tag as its description.
	/// </summary>
	[MigSharp.MigrationExport(ModuleName = "HQ", Tag = "No audit SupplierProduct unassign while delete Product")]
	internal class Migration217 : IMigration
	{
		public void Up(IDatabase db)
		{
			// The trigger returns at once when fn_GetAuditMode() is 0. It also returns when the
			// temp table exists, and only the creating session and its triggers can see that
			// table. Otherwise it writes one ProductAudit row for each deleted link. The inner
			// join to Supplier means a deleted row whose SupplierId has no Supplier row gets no
			// audit row.
			var q = @"ALTER TRIGGER [ad_SupplierProduct]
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

END";

			// The trigger and the procedure are sent as separate batches because ALTER TRIGGER and
			// ALTER PROCEDURE must each be the only statement in their batch.
			db.Execute(q);

			// All child rows keyed by upc are deleted before the Product row, inside one
			// transaction. Any failing step rolls the whole delete back. The temp table lives only
			// around the supplierproduct delete, so deletes from other tables are unaffected.
			q = @"ALTER          PROCEDURE [Product_Delete]
	@upc CHAR(13) 
AS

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

COMMIT TRANSACTION";
		// The procedure is altered after the trigger, so the trigger's temp-table check is already
		// in place when the new procedure first runs.
		db.Execute(q);
		}
	}
}
