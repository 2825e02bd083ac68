using MigSharp;

namespace DbUpdate.CS
{
    /// <summary>
    /// Runs under the CS module and only alters two existing procedures, so both must already exist
    /// in the target database or the ALTER fails.
    /// </summary>
    [MigrationExport(ModuleName = "CS", Tag = "Alter scanback sprocs for Zaltevel/Vendor views to include StartDate/EndDate columns for select")]
    class Migration178 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The Zaltevel format returns three result sets in a fixed order: detail rows, the ad
            // header, then a summary. Callers read them by position, so adding or reordering a
            // SELECT shifts every later set.
            var ZALTEVEL_SCANBACK_SelectDetailByAdIdZaltevelFormat = @"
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
            // StartDate and EndDate sit between Description and PaAmount in the detail select, so
            // any reader that maps columns by ordinal sees every later column move by two.
            db.Execute(ZALTEVEL_SCANBACK_SelectDetailByAdIdZaltevelFormat);

            // The vendor format keeps every row the Zaltevel format drops (VendorName NOT LIKE
            // instead of LIKE), with the same scan amount and delete flag filters. A NULL
            // VendorName matches neither pattern and is left out of both reports.
            var ZALTEVEL_SCANBACK_SelectDetailByAdIdVendorFormat = @"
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
            // This format returns only two result sets, detail and header, with no summary table.
            db.Execute(ZALTEVEL_SCANBACK_SelectDetailByAdIdVendorFormat);
        }
    }
}
