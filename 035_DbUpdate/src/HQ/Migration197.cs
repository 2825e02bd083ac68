/*
 * Redefines ApplyMaintBatch_price_audit_detail_Change so that it carries AppUser when it merges
 * one staging session into price_audit_detail. The procedure updates rows whose upc, AuditDate and
 * StoreId match, then inserts the staged rows that have no match, and logs each step's row count.
 */
using System.Data.SqlClient;
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "ApplyMaintBatch_price_audit_detail_Change add AppUser")]
	class Migration197 : IMigration
	{
		public void Up(IDatabase db)
		{
			// ALTER requires the procedure to exist already. RAISERROR at severity 10 WITH NOWAIT
			// sends informational progress messages at once rather than raising an error, and
			// style 109 stamps them with the time to the millisecond. Running the update before
			// the insert keeps freshly inserted rows out of the update count. The INSERT names no
			// target columns, so its select list must follow the table's column order, with
			// AppUser last because ALTER TABLE ADD appended it at the end.
			db.Execute(@"ALTER PROCEDURE [dbo].[ApplyMaintBatch_price_audit_detail_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT

-- price_audit_detail, update existing
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update price_audit_detail ', 10, 1, @timeStr) WITH NOWAIT
UPDATE pad SET
	pad.AuditDate = staging_pad.AuditDate,
	pad.UPC = staging_pad.UPC,
	pad.SystemPrice = staging_pad.SystemPrice,
	pad.MarkedPrice = staging_pad.MarkedPrice,
	pad.PriceNotMarked = staging_pad.PriceNotMarked,
	pad.WrongPriceMarked = staging_pad.WrongPriceMarked,
	pad.NotOnFile = staging_pad.NotOnFile,
	pad.Notes = staging_pad.Notes,
	pad.UploadDate = staging_pad.UploadDate,
	pad.LocationNotAssigned = staging_pad.LocationNotAssigned,
	pad.WrongLocationAssigned = staging_pad.WrongLocationAssigned,
	pad.AppUser = staging_pad.AppUser
FROM
	maint_staging_price_audit_detail staging_pad
INNER JOIN price_audit_detail pad ON
	pad.upc = staging_pad.upc
	AND pad.AuditDate = staging_pad.AuditDate
	AND pad.storeid = staging_pad.storeid
WHERE
	staging_pad.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d price_audit_detail updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- price_audit_detail, insert new
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert price_audit_detail ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO price_audit_detail SELECT
	staging_pad.StoreId,
	staging_pad.AuditDate, 
	staging_pad.Upc, 
	staging_pad.SystemPrice, 
	staging_pad.MarkedPrice, 
	staging_pad.PriceNotMarked, 
	staging_pad.WrongPriceMarked, 
	staging_pad.NotOnFile, 
	staging_pad.Notes, 
	staging_pad.UploadDate, 
	staging_pad.LocationNotAssigned, 
	staging_pad.WrongLocationAssigned,
	staging_pad.AppUser
FROM
	maint_staging_price_audit_detail staging_pad
WHERE
	NOT EXISTS(
		SELECT pad.upc FROM price_audit_detail pad WHERE 
			pad.upc = staging_pad.upc
			AND pad.AuditDate = staging_pad.AuditDate
			AND pad.StoreId = staging_pad.StoreId
	)	
	AND staging_pad.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d price_audit_detail inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT
");
		}
	}
}
