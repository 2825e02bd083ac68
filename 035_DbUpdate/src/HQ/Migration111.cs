/*
 * Clears DealType on every regular-price (PriceType 'N') row of ProductPrice and leaves other
 * price types untouched.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport (ModuleName="HQ", Tag="ProductPrice: reset DealType column to null for utilization as custom price indicator flag")]
	internal class Migration111 : IMigration
	{
		public void Up (IDatabase db)
		{
			var sql = @"UPDATE [dbo].[ProductPrice] SET [DealType] = NULL WHERE [PriceType] = 'N'";
			db.Execute (sql);
		}
	}
}
