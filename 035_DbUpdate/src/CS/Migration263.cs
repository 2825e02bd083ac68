/*
 * Replaces two existing database objects in one migration step: the after-update audit trigger on
 * OrdDetail and the Product_Delete stored procedure. The procedure now blanks Upc and sets
 * LineType to 'Nof' on OrdDetail rows that still reference the deleted upc. When that procedure
 * runs its UPDATE, the trigger fires and records the Upc and LineType changes in Audit.
 */
using System;
using MigSharp;

namespace DbUpdate.CS {
    /// <summary>
    /// MigSharp discovers the class through this export, and ModuleName places it with the CS
    /// migrations.
    /// </summary>
    [MigrationExport(ModuleName = "CS", Tag = "Change OrdDetail to NOF when upc deleted from Product_Delete")]
    internal class Migration263 : IMigration {
        /// <summary>
        /// Each Execute sends an ALTER statement, so the trigger and the procedure must already
        /// exist, or the step fails.
        /// </summary>
        public void Up(IDatabase db) {
            // Audit rows are written only when dbo.fn_AuditEnabled returns 0x02 or 0x03.
            // update(col) is true whenever the column appears in the SET list, even if its value
            // did not change. The isnull(...,'') filter therefore keeps only rows whose value
            // really changed, and it treats null and '' as equal. Rows are paired by OrdId and
            // OrderCd. For example, a Product_Delete call that turns Upc '123' into '' and
            // LineType 'Stk' into 'Nof' writes two Audit rows for that line.
            db.Execute( @"ALTER trigger [au_OrdDetail] on [OrdDetail] after update as
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		if update(OrderQty) begin
			insert Audit select @now, 'Order', 'Update Detail', 
				CAST(i.OrdId as varchar), i.OrderCd, null, null, null
				,'OrderQty', i.OrderQty, d.OrderQty -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.OrdId = i.OrdId and d.OrderCd = i.OrderCd
			where isnull(d.OrderQty,'') <> isnull(i.OrderQty, '')
		end
		if update(LineType) begin
			insert Audit select @now, 'Order', 'Update Detail', 
				CAST(i.OrdId as varchar), i.OrderCd, null, null, null
				,'LineType', i.LineType, d.LineType -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.OrdId = i.OrdId and d.OrderCd = i.OrderCd
			where isnull(d.LineType,'') <> isnull(i.LineType, '')
		end
		if update(Upc) begin
			insert Audit select @now, 'Order', 'Update Detail', 
				CAST(i.OrdId as varchar), i.OrderCd, null, null, null
				,'Upc', i.Upc, d.Upc -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.OrdId = i.OrdId and d.OrderCd = i.OrderCd
			where isnull(d.Upc,'') <> isnull(i.Upc, '')
		end
	end
end" );
            // All statements share one transaction. @@ERROR reflects only the statement just
            // before it, so it is checked after every step, and any failure rolls back and
            // returns. Product is deleted last, after its dependent rows. The crossreferenceupc
            // and linkageupc tables are cleared when the upc appears in either column.
            db.Execute( @"ALTER          PROCEDURE [Product_Delete]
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

COMMIT TRANSACTION
" );
        }
    }
}
