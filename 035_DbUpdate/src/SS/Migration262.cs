/*
 * Replaces the bodies of two report procedures that read scanback detail rows for one ad from
 * C3AdDetail, adding StartDate and EndDate to the detail result set. Both keep only rows with a
 * nonzero scan amount whose deleteflag is 0 or NULL. A NULL ScanAmount also drops out, since NULL
 * <> 0 is not true. Each ALTER is sent in its own Execute call, because ALTER PROCEDURE must open
 * its batch.
 */
using MigSharp;

namespace DbUpdate.SS {
	[MigrationExport(ModuleName="SS", Tag="Alter scanback sprocs for Zaltevel/Vendor views to include StartDate/EndDate columns for select")]
	internal class Migration262 : IMigration {
		/// <summary>
		/// The first procedure returns three result sets in order: the detail rows, the C3AdHeader
		/// row for the ad, and a summary table. The summary holds one row per distinct
		/// CouponRefNumber, with every other column left NULL. SET NOCOUNT ON around the insert
		/// keeps its row-count message out of the stream between result sets.
		/// </summary>
		public void Up(IDatabase db) {
            	// The Zaltevel format splits rows by VendorName containing Zaltevel; the vendor
            	// format takes the complement, so a detail row lands in exactly one report unless
            	// VendorName is NULL.
            	string cmdText = @"
ALTER    PROCEDURE [dbo].[Zaltevel_Scanback_SelectDetailByAdIdZaltevelFormat]
    @adId INT
   ,@storeId SMALLINT
AS 

-- detail data to display on-screen
SELECT
    ad.CouponRefNumber AS Offer_R_Num
   ,ad.Upc
   ,ad.Brand
   ,ad.Description
   ,ad.StartDate
   ,ad.EndDate
   ,ad.PaAmount
   ,ad.PaStartDate
   ,ad.PaEndDate
   ,ad.RegRetail
   ,ad.AdRetail
   ,ad.ScanAmount
   ,ad.RecordId
   ,ad.PageNumber
   ,ad.BlockNumber
   ,ad.StoreMemo
   ,ad.groupname
   ,ad.VendorID
   ,ad.VendorName
   ,ad.VendorStreet
   ,ad.VendorCity
   ,ad.VendorState
   ,ad.VendorZip
   ,ad.VendorContact
   ,ad.RecordId
FROM
    C3AdDetail AD
WHERE
    ad.adId = @adId
    AND ad.scanamount <> 0
    AND (
         ad.deleteflag = 0
         OR ad.deleteflag IS NULL
        )
    AND ad.VendorName LIKE '%Zaltevel%'

-- header data, passed to report
SELECT
    *
FROM
    C3AdHeader
WHERE
    AdId = @adId

-- build up the summary table with just CouponRefNumber.  the rest gets filled in later
DECLARE @summary TABLE (
     Offer_R_Num VARCHAR(20)
    ,Brand VARCHAR(50) NULL
    ,Description VARCHAR(255) NULL
    ,RegRetail SMALLMONEY NULL
    ,AdRetail VARCHAR(100) NULL
    ,UnitsSold DECIMAL NULL
    ,ScanAmount SMALLMONEY NULL
    ,AmountEarned SMALLMONEY NULL
    )

SET NOCOUNT ON
INSERT  INTO @summary
        (
         Offer_R_Num
        )
        SELECT DISTINCT
            ad.CouponRefNumber
        FROM
            C3AdDetail ad
        WHERE
            ad.adId = @adId
            AND ad.scanamount <> 0
            AND (
                 ad.deleteflag = 0
                 OR ad.deleteflag IS NULL
                )
            AND ad.VendorName LIKE '%Zaltevel%'
SET NOCOUNT OFF

-- summary data - passed to report
SELECT
    *
FROM
    @summary";
                db.Execute(cmdText); 

				// This format returns only detail and header, two result sets against three for
				// the Zaltevel format.
				cmdText = @"
ALTER   PROCEDURE [dbo].[Zaltevel_Scanback_SelectDetailByAdIdVendorFormat]
    @adId INT
   ,@storeId SMALLINT
AS 

-- detail data: display on-screen
SELECT
    ad.CouponRefNumber AS Offer_R_Num
   ,ad.Upc
   ,ad.Brand
   ,ad.Description
   ,ad.StartDate
   ,ad.EndDate
   ,ad.PaAmount
   ,ad.PaStartDate
   ,ad.PaEndDate
   ,ad.RegRetail
   ,ad.AdRetail
   ,ad.ScanAmount
   ,ad.RecordId
   ,ad.PageNumber
   ,ad.BlockNumber
   ,ad.StoreMemo
   ,ad.groupname
   ,ad.VendorID
   ,ad.VendorName
   ,ad.VendorStreet
   ,ad.VendorCity
   ,ad.VendorState
   ,ad.VendorZip
   ,ad.VendorContact
   ,ad.RecordId
FROM
    C3AdDetail ad
WHERE
    ad.AdId = @AdId
    AND ad.scanamount <> 0
    AND (
         ad.deleteflag = 0
         OR ad.deleteflag IS NULL
        )
    AND ad.VendorName NOT LIKE '%Zaltevel%'

-- header data: passed to report
SELECT
    *
FROM
    C3AdHeader
WHERE
    AdId = @adId";
                // Both ALTERs require the procedures to exist already; a missing one makes its
                // statement fail. The two do not depend on each other.
                db.Execute(cmdText);
		}
	}
}
