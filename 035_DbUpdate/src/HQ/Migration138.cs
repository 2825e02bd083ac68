/*
 * Creates the C3OfferSubmission table. Each row holds a store, an offer number and a 13-character
 * UPC, with the offer dates, scan amount and units, and an export date.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Scanback:  Create new Table [C3OfferSubmissions] to track CSV export of offers")]
    class Migration138 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The table has no key or unique constraint, so nothing stops duplicate rows.
            string sql = @"
CREATE TABLE [dbo].[C3OfferSubmission](
	[StoreId] [smallint] NOT NULL,
	[OfferNumber] [int] NOT NULL,
	[OfferStart] [datetime] NULL,
	[OfferEnd] [datetime] NULL,
	[Upc] [char](13) NOT NULL,
	[ScanAmount] [decimal](9, 4) NULL,
	[ScanUnits] [decimal](9, 4) NULL,
	[ExportDate] [datetime] NULL
) ON [PRIMARY]";
            db.Execute(sql);
        }
    }
}
