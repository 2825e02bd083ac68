/*
 * Redefines two stored procedures that return scanback ad-detail rows for one ad, and adds each
 * row's StartDate and EndDate to the detail result set. Up sends each ALTER PROCEDURE in its own
 * Execute call. The two procedures split the ad's rows by whether VendorName contains Zaltevel,
 * and only the Zaltevel procedure also builds and returns a summary set.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    /// <summary>
    /// MigrationExport is how MigSharp finds this migration. ModuleName places it among the HQ
    /// migrations, and Tag describes the change.
    /// </summary>
    [MigrationExport(ModuleName = "HQ", Tag = "Alter scanback sprocs for Zaltevel/Vendor views to include StartDate/EndDate columns for select")]
    class Migration137 : IMigration
    {
        /// <summary>
        /// Both detail queries keep a row only when scanamount is nonzero and not NULL, because
        /// NULL &lt;&gt; 0 is not true, and when deleteflag is 0 or NULL. The summary table gets
        /// one row per distinct CouponRefNumber. Only Offer_R_Num is filled, so the other summary
        /// columns come back NULL. NOCOUNT hides the insert's rows-affected message.
        /// </summary>
        public void Up(IDatabase db)
        {
            // The Zaltevel format returns three result sets in a fixed order (detail, header,
            // summary), and the report binds them by position.
            string sql = @"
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
            // ALTER PROCEDURE must be the first statement in its batch, so each procedure is sent
            // in its own Execute call.
            db.Execute(sql);
            // This vendor format returns only detail and header, and its filter is the NOT LIKE
            // complement of the Zaltevel format, so every row falls under exactly one of the two.
            sql = @"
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
            db.Execute(sql);
        }
    }
}
