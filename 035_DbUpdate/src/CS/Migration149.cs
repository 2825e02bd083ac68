/*
 * Sets DealType to NULL on every regular-price (PriceType 'N') ProductPrice row; rows of other
 * price types keep their DealType.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport( ModuleName = "CS", Tag = "ProductPrice: reset DealType column to null for utilization as custom price indicator flag" )]
	internal class Migration149 : IMigration
	{
		public void Up( IDatabase db )
		{
			var s = @"UPDATE [dbo].[ProductPrice] SET [DealType] = NULL WHERE [PriceType] = 'N'";
			db.Execute( s );
		}
	}
}
