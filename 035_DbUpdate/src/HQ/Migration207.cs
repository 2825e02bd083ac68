/*
 * A MigSharp migration that redefines two ProductStore update triggers and the
 * HqExport_GetProductChanges procedure. Each step sends one ALTER statement through db.Execute.
 * The procedure creates the temp tables #DisableProductStoreAudit and
 * #DisableProductStoreChangeTracking around its own ProductStore update. Both triggers return
 * early when they find those tables, so clearing HOSTPROC label requests during an export writes
 * no ProductAudit rows and no change tracking. Local temp tables belong to the session, and
 * triggers fired by the procedure's update can see them, while other sessions cannot.
 */
using System;
using System.Linq;
using MigSharp;
using Serilog;

namespace DbUpdate.HQ {
	/// <summary>
	/// MigSharp finds this class through the export attribute, and ModuleName places it with the
	/// other HQ migrations.
	/// </summary>
	[MigrationExport(ModuleName="HQ", Tag="Indicate source of HQ to CS label requests")]
	internal class Migration207 : IMigration {
		/// <summary>
		/// Only Up is implemented, because IMigration requires nothing more, so MigSharp has no
		/// Down step to reverse these definitions.
		/// </summary>
		public void Up(IDatabase db) {
			// The triggers and the procedure are compiled separately, and the triggers check the
			// temp tables by name through object_id, so no step depends on another step's objects.
			Step01_au_ProductStore(db);
			Step02_tc_ProductStore_Update(db);
			Step03_Hq_GetProductChanges(db);
		}

		/// <summary>
		/// Writes one ProductAudit row per changed column per updated row. INSERTED and DELETED are
		/// matched on Upc and StoreId, so an update that changes either key column finds no DELETED
		/// partner for that row and audits nothing. Old and new values are compared through ISNULL
		/// with a sentinel: '' for text and dates, -1 for quantities and cost, and 0 for bits. So a
		/// QtyOnHand change from NULL to 5 is logged with OldValue NULL, but NULL to -1 is not
		/// logged, and a bit going from NULL to 0 is not logged either.
		/// </summary>
		private void Step01_au_ProductStore(IDatabase db) {
// The audit-mode check comes first, then the temp-table check, and both come before any insert, so
// either one suppresses every column. @now is read once and passed to each fn_GetContextInfo call,
// so every row from a single update gets the same time argument. TaxF changes are filed under
// FieldName 'OnlineShopping' with Category 'Product', not 'TaxF' and 'Pos', so queries over the
// audit table must use those values. The LabelRequestDate and LabelRequestUser blocks are the ones
// the export's HOSTPROC reset would otherwise trigger.
db.Execute(@"ALTER TRIGGER [au_ProductStore]
   ON [ProductStore] 
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

-- only exists when HqExport is resetting LabelRequestUser/LabelRequestDate for HOSTPROC label requests
if object_id('tempdb..#DisableProductStoreAudit') is not null return

SET NOCOUNT ON

DECLARE @now DateTime
SET @now = GETDATE()

-- MarkUpId (not used)

-- DepositUPC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'DepositUPC', i.DepositUPC, d.DepositUPC, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.DepositUPC,'') <> ISNULL(i.DepositUPC,'') 

-- CouponUPC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponUPC', i.CouponUPC, d.CouponUPC, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.CouponUPC,'') <> ISNULL(i.CouponUPC,'') 

-- QtyOnHand
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyOnHand', i.QtyOnHand, d.QtyOnHand, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QtyOnHand,-1) <> ISNULL(i.QtyOnHand,-1) 

-- QtyOnOrder
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyOnOrder', i.QtyOnOrder, d.QtyOnOrder, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QtyOnOrder,-1) <> ISNULL(i.QtyOnOrder,-1) 

-- ReportingCode
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ReportingCode', i.ReportingCode, d.ReportingCode, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.ReportingCode,'') <> ISNULL(i.ReportingCode,'') 

-- InventoryCost
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'InventoryCost', CONVERT(VARCHAR, i.InventoryCost), CONVERT(VARCHAR, d.InventoryCost), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.InventoryCost,-1) <> ISNULL(i.InventoryCost,-1) 

-- FoodStamp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'FoodStamp', dbo.fn_FormatBitForAudit(i.FoodStamp), dbo.fn_FormatBitForAudit(d.FoodStamp), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.FoodStamp,0) <> ISNULL(i.FoodStamp,0) 

-- TradingStamp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TradingStamp', dbo.fn_FormatBitForAudit(i.TradingStamp), dbo.fn_FormatBitForAudit(d.TradingStamp), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TradingStamp,0) <> ISNULL(i.TradingStamp,0) 

-- WIC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WIC', dbo.fn_FormatBitForAudit(i.WIC), dbo.fn_FormatBitForAudit(d.WIC), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.WIC,0) <> ISNULL(i.WIC,0) 

-- TaxA
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxA', dbo.fn_FormatBitForAudit(i.TaxA), dbo.fn_FormatBitForAudit(d.TaxA), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxA,0) <> ISNULL(i.TaxA,0) 

-- TaxB
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxB', dbo.fn_FormatBitForAudit(i.TaxB), dbo.fn_FormatBitForAudit(d.TaxB), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxB,0) <> ISNULL(i.TaxB,0) 

-- TaxC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxC', dbo.fn_FormatBitForAudit(i.TaxC), dbo.fn_FormatBitForAudit(d.TaxC), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxC,0) <> ISNULL(i.TaxC,0) 

-- TaxD
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxD', dbo.fn_FormatBitForAudit(i.TaxD), dbo.fn_FormatBitForAudit(d.TaxD), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxD,0) <> ISNULL(i.TaxD,0) 

-- TaxE
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxE', dbo.fn_FormatBitForAudit(i.TaxE), dbo.fn_FormatBitForAudit(d.TaxE), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxE,0) <> ISNULL(i.TaxE,0) 

-- TaxF
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'OnlineShopping', dbo.fn_FormatBitForAudit(i.TaxF), dbo.fn_FormatBitForAudit(d.TaxF), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxF,0) <> ISNULL(i.TaxF,0) 

-- LabelSize
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelSize', i.LabelSize, d.LabelSize, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.LabelSize,'') <> ISNULL(i.LabelSize,'') 

-- POSValid
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'POSValid', dbo.fn_FormatBitForAudit(i.POSValid), dbo.fn_FormatBitForAudit(d.POSValid), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.POSValid,0) <> ISNULL(i.POSValid,0) 

-- LabelRequestDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelRequestDate', i.LabelRequestDate, d.LabelRequestDate, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.LabelRequestDate,'') <> ISNULL(i.LabelRequestDate,'') 

-- SignRequestDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'SignRequestDate', i.SignRequestDate, d.SignRequestDate, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.SignRequestDate,'') <> ISNULL(i.SignRequestDate,'') 

-- QhpQualifiedHealthcareItem
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QhpQualifiedHealthcareItem', dbo.fn_FormatBitForAudit(i.QhpQualifiedHealthcareItem), dbo.fn_FormatBitForAudit(d.QhpQualifiedHealthcareItem), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QhpQualifiedHealthcareItem,0) <> ISNULL(i.QhpQualifiedHealthcareItem,0) 

-- RxPrescriptionItem
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'RxPrescriptionItem', dbo.fn_FormatBitForAudit(i.RxPrescriptionItem), dbo.fn_FormatBitForAudit(d.RxPrescriptionItem), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.RxPrescriptionItem,0) <> ISNULL(i.RxPrescriptionItem,0) 

-- WicCvv
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WicCvv', dbo.fn_FormatBitForAudit(i.WicCvv), dbo.fn_FormatBitForAudit(d.WicCvv), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.WicCvv,0) <> ISNULL(i.WicCvv,0) 

-- NewItemReviewDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'NewItemReviewDate', i.NewItemReviewDate, d.NewItemReviewDate, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.NewItemReviewDate,'') <> ISNULL(i.NewItemReviewDate,'') 

-- LabelRequestUser
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelRequestUser', i.LabelRequestUser, d.LabelRequestUser, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.LabelRequestUser,'') <> ISNULL(i.LabelRequestUser,'') 

-- SignRequestUser
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'SignRequestUser', i.SignRequestUser, d.SignRequestUser, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.SignRequestUser,'') <> ISNULL(i.SignRequestUser,'') 

SET NOCOUNT OFF

END");
		}

		/// <summary>
		/// Redefines the change-tracking trigger so it passes updated Upcs to TrackChanges_Product
		/// with the argument 'C'. It does not run when the statement touched no rows, or when the
		/// export procedure has created #DisableProductStoreChangeTracking.
		/// </summary>
		private void Step02_tc_ProductStore_Update(MigSharp.IDatabase db) {
// The @@ROWCOUNT test must remain the first statement, because any earlier statement would reset
// @@ROWCOUNT. #tempInserted is created inside the trigger, so the procedure it calls can see it in
// the same session. The table is dropped automatically when the trigger ends.
db.Execute(@"ALTER TRIGGER [tc_ProductStore_Update] ON [ProductStore] FOR UPDATE AS BEGIN

IF @@ROWCOUNT < 1 BEGIN
	RETURN
END

-- only exists when HqExport is resetting LabelRequestUser/LabelRequestDate for HOSTPROC label requests
if object_id('tempdb..#DisableProductStoreChangeTracking') is not null return


SELECT Upc INTO #tempInserted FROM INSERTED
EXEC TrackChanges_Product 'C'

END");
		}

		/// <summary>
		/// Redefines the export procedure. It returns every product-related result set for the Upc
		/// and StoreId pairs listed in hqexport_product_keys under one session key. It then clears
		/// HOSTPROC label requests on those ProductStore rows and deletes the session's keys, so
		/// each session key can be read only once. The result sets come back in a fixed order, so
		/// inserting or reordering a SELECT shifts the position of every later set. The reset runs
		/// after the ProductStore set has already been returned, so the exported rows still carry
		/// their HOSTPROC request values.
		/// </summary>
		private void Step03_Hq_GetProductChanges(MigSharp.IDatabase db) {
// If the store_number option is missing, @storeNumber stays NULL and the audit filter matches only
// rows whose StoreId equals the key's StoreId. With store number 5 and a key for store 3, audit
// rows for store 3, store 5 and NULL StoreId are returned, because ISNULL turns NULL into 5. Keys
// are read WITH (NOLOCK). Tag groups starting with '~' are excluded, and only prices with
// pricetype 'N' are sent. The notes filter compares EndDate with today's date formatted as
// mm/dd/yyyy (style 101), which converts to midnight, so a note ending later today is still sent.
// SET NOCOUNT ON is placed after the SELECTs, so only the reset and the key delete stop returning
// row counts. The two temp tables are created just before the HOSTPROC update and dropped just
// after it, so the triggers skip only that statement. Only rows whose LabelRequestUser is exactly
// 'HOSTPROC' are cleared.
db.Execute(@"ALTER     PROCEDURE [HqExport_GetProductChanges]
	@sessionKey VARCHAR(50)
AS

DECLARE @storeNumber SMALLINT
SELECT @storeNumber = CAST(option_value AS SMALLINT) FROM s3_system_option WHERE option_name = 'store_number'

-- send brand.brandname to enable translating IDENTITY colum Brand.BrandId
SELECT p.*, b.brandname FROM product p INNER JOIN brand b ON b.brandid = p.brandid INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = p.upc WHERE k.SessionKey = @sessionKey
SELECT ps.* FROM productstore ps INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = ps.upc AND k.storeid = ps.storeid WHERE k.SessionKey = @sessionKey
SELECT ppn.* FROM productprice ppn INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = ppn.upc AND k.storeid = ppn.storeid AND ppn.pricetype='N' WHERE k.SessionKey = @sessionKey
SELECT reg.* FROM register4680 reg INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = reg.upc AND k.storeid = reg.storeid WHERE k.SessionKey = @sessionKey

-- send MarkupDescription to enable translating IDENTITY supplierproduct.markupid -> productmarkup.productdescription
SELECT sp.*, mu.MarkupDescription FROM supplierproduct sp LEFT OUTER JOIN productmarkup mu ON mu.markupid = sp.markupid INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = sp.upc WHERE k.SessionKey = @sessionKey
SELECT mss.* FROM multistoresupplier mss INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = mss.upc AND k.storeid = mss.storeid WHERE k.SessionKey = @sessionKey

SELECT psign.* FROM productsign psign INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = psign.upc WHERE k.SessionKey = @sessionKey

-- send TagGroup,TagName to enable translating IDENTITY column Tag.TagId
SELECT ptag.*, t.TagGroup, t.TagName FROM producttag ptag INNER JOIN tag t ON t.tagid = ptag.tagid AND t.taggroup NOT LIKE '~%' INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = ptag.upc WHERE k.SessionKey = @sessionKey

-- send active notes
SELECT n.* FROM Notes n INNER JOIN hqexport_product_keys AS k WITH (NOLOCK) ON k.upc = n.RecordId 
	WHERE 
		k.SessionKey = @sessionKey
		AND n.EndDate > CONVERT(VARCHAR,GETDATE(),101)

-- send last 24hrs of audit
SELECT pa.* FROM ProductAudit pa INNER JOIN hqexport_product_keys AS k WITH (NOLOCK) ON k.upc = pa.Upc
	WHERE 
		k.SessionKey = @sessionKey
		AND (pa.StoreId = k.StoreId OR ISNULL(pa.StoreId,@storeNumber) = @storeNumber)
		AND pa.audit_time >= DATEADD(HH, -24, GETDATE())

SET NOCOUNT ON

-- reset Hostproc label requests
create table #DisableProductStoreChangeTracking (id int)
create table #DisableProductStoreAudit (id int)
update ps set 
	LabelRequestDate = null
	,LabelRequestUser  = null 
from
	hqexport_product_keys k 
inner join ProductStore ps on
	ps.UPC = k.Upc
	and ps.StoreId = k.StoreId
	and ps.LabelRequestUser = 'HOSTPROC'
where
	k.SessionKey = @sessionKey
drop table #DisableProductStoreChangeTracking
drop table #DisableProductStoreAudit

DELETE FROM hqexport_product_keys WHERE SessionKey = @sessionKey
SET NOCOUNT OFF");
		}
	}
}
