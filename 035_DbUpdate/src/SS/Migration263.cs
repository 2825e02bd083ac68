/*
 * Creates the C3OfferSubmission table with no keys or indexes; CREATE TABLE fails if the table
 * already exists. ScanAmount and ScanUnits are decimal(9,4), so they hold values up to 99999.9999.
 */
using MigSharp;

namespace DbUpdate.SS {
	[MigrationExport(ModuleName="SS", Tag="Scanback:  Create new Table [C3OfferSubmissions] to track CSV export of offers")]
	internal class Migration263 : IMigration {
		public void Up(IDatabase db) {
		            string cmdText = @"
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
                	db.Execute(cmdText);
		}
	}
}
