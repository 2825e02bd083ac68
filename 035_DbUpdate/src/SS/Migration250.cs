/*
 * Adds the AdLossProjections table, holding projected movement, unit price and unit cost for an
 * item over a date range and batch type.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "AdLossProjections: Create Table")]
    internal class Migration250 : IMigration
    {
        public void Up(IDatabase db)
        {
            #region AdLossProjections
            // The primary key spans all four identifying columns, so only one row may exist per
            // UPC, start, end and batch type combination.
            var createTable = @"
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
            db.Execute(createTable);
            #endregion // AdLossProjections
        }
    }
}
