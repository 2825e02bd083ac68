/*
 * Redefines the procedure that applies staged productstore rows for one session key. It first
 * updates productstore rows matched by upc and storeid. It then inserts staged rows that have no
 * productstore row yet and whose UPC exists in product. The label and sign request dates and users
 * are no longer taken from staging, so updates leave them as they are and new rows get NULL.
 * Progress goes out as RAISERROR severity 10 messages, which are informational, and WITH NOWAIT
 * sends them at once.
 */
using System.Linq;
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Prohibit CS label/sign requests from flowing into HQ")]
    class Migration142 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The INSERT has no column list, so its values must match productstore's column order
            // position by position, with the four NULLs standing where the label and sign request
            // columns sit. @saveRowCount copies @@ROWCOUNT right after each statement because the
            // next statement resets it. Because the update runs before the insert, new rows are
            // not updated again, and NOT EXISTS stops a second insert for a upc and storeid pair
            // that is already present.
            string sql = @"
ALTER PROCEDURE [dbo].[ApplyMaintBatch_ProductStore_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT


-- productstore, update existing
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update productstore ', 10, 1, @timeStr) WITH NOWAIT
UPDATE ps SET
	ps.MarkUpId = staging_ps.MarkUpId,
	ps.DepositUPC = staging_ps.DepositUPC,
	ps.CouponUPC = staging_ps.CouponUPC,
	ps.QtyOnHand = staging_ps.QtyOnHand,
	ps.QtyOnOrder = staging_ps.QtyOnOrder,
	ps.ReportingCode = staging_ps.ReportingCode,
	ps.InventoryCost = staging_ps.InventoryCost,
	ps.FoodStamp = staging_ps.FoodStamp,
	ps.TradingStamp = staging_ps.TradingStamp,
	ps.WIC = staging_ps.WIC,
	ps.TaxA = staging_ps.TaxA,
	ps.TaxB = staging_ps.TaxB,
	ps.TaxC = staging_ps.TaxC,
	ps.TaxD = staging_ps.TaxD,
	ps.TaxE = staging_ps.TaxE,
	ps.TaxF = staging_ps.TaxF,
	ps.LabelSize = staging_ps.LabelSize,
	ps.POSValid = staging_ps.POSValid,
	--ps.LabelRequestDate = staging_ps.LabelRequestDate,
	--ps.SignRequestDate = staging_ps.SignRequestDate,
	ps.QhpQualifiedHealthcareItem = staging_ps.QhpQualifiedHealthcareItem,
	ps.RxPrescriptionItem = staging_ps.RxPrescriptionItem,
	ps.WicCvv = staging_ps.WicCvv,
	ps.NewItemReviewDate = staging_ps.NewItemReviewDate
	--ps.LabelRequestUser = staging_ps.LabelRequestUser,
	--ps.SignRequestUser = staging_ps.SignRequestUser
FROM
	maint_staging_productstore staging_ps
INNER JOIN productstore ps ON
	ps.upc = staging_ps.upc
	AND ps.storeid = staging_ps.storeid
WHERE
	staging_ps.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productstore updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- productstore, insert new
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert productstore ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO productstore SELECT
	staging_ps.StoreId,
	staging_ps.UPC,
	staging_ps.MarkUpId,
	staging_ps.DepositUPC,
	staging_ps.CouponUPC,
	staging_ps.QtyOnHand,
	staging_ps.QtyOnOrder,
	staging_ps.ReportingCode,
	staging_ps.InventoryCost,
	staging_ps.FoodStamp,
	staging_ps.TradingStamp,
	staging_ps.WIC,
	staging_ps.TaxA,
	staging_ps.TaxB,
	staging_ps.TaxC,
	staging_ps.TaxD,
	staging_ps.TaxE,
	staging_ps.TaxF,
	staging_ps.LabelSize,
	staging_ps.POSValid,
	NULL,  --staging_ps.LabelRequestDate,
	NULL,  --staging_ps.SignRequestDate,
	staging_ps.QhpQualifiedHealthcareItem,
	staging_ps.RxPrescriptionItem,
	staging_ps.WicCvv,
	staging_ps.NewItemReviewDate,
	NULL, --staging_ps.LabelRequestUser,
	NULL  --staging_ps.SignRequestUser
FROM
	maint_staging_productstore staging_ps
INNER JOIN product p ON
	p.upc = staging_ps.upc
WHERE
	NOT EXISTS(
		SELECT ps.upc FROM productstore ps WHERE 
			ps.upc = staging_ps.upc
			AND ps.storeid = staging_ps.storeid
	)	
	AND staging_ps.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productstore inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT



SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT";
            db.Execute(sql);
        }
    }
}
