/*
 * Creates the AdLossProjections table, which holds projected movement, unit price and unit cost
 * per product.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "AdLossProjections: Create Table")]
	internal class Migration170 : IMigration
	{
		public void Up(IDatabase db)
		{

            // The nonclustered primary key spans four columns, so one Upc may have several rows
            // that differ by date range or ProductBatchTypeId.
            string createCmd = @"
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
            db.Execute(createCmd);
        }
    }
}
