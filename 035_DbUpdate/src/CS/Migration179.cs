/*
 * Creates a table that records, for each store, offer and UPC, the offer's dates, scan amount,
 * scan units and export time.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Scanback:  Create new Table [C3OfferSubmissions] to track CSV export of offers")]
    class Migration179 : IMigration
    {

        public void Up(IDatabase db)
        {
            string createTableCommand = @"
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

            // No primary key or unique constraint is declared, so repeated rows for the same
            // store, offer and UPC are all kept.
            db.Execute(createTableCommand);
        }
    }
}
