/*
 * Creates the AdLossProjections table, keyed by UPC, start and end date, and batch type id.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "AdLossProjections: Create Table")]
    internal class Migration127 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The primary key is nonclustered, so this script gives the table no clustered index.
            // Each projected figure holds up to 9 digits with 2 after the decimal point, so the
            // largest value is 9999999.99.
            var script = @"
CREATE TABLE [dbo].[AdLossProjections](
	[Upc] [char](13) NOT NULL,
	[StartDate] [datetime] NOT NULL,
	[EndDate] [datetime] NOT NULL,
	[ProductBatchTypeId] [int] NOT NULL,
	[ProjectedMovement] [decimal](9, 2) NOT NULL,
	[ProjectedUnitPrice] [decimal](9, 2) NOT NULL,
	[ProjectedUnitCost] [decimal](9, 2) NOT NULL,
 CONSTRAINT [PK_AdLossProjections] PRIMARY KEY NONCLUSTERED 
(
	[Upc] ASC,
	[StartDate] ASC,
	[EndDate] ASC,
	[ProductBatchTypeId] ASC
) ON [PRIMARY]
) ON [PRIMARY]";
            db.Execute(script);
        }
    }
}
