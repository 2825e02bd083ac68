/*
 * Clears DealType on every regular ('N') ProductPrice row in one UPDATE, leaving rows of any other
 * price type as they are.
 */
using MigSharp;

namespace DbUpdate.SS 
{
    [MigrationExport(ModuleName = "SS", Tag = "ProductPrice: reset DealType column to null for utilization as custom price indicator flag")]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once InconsistentNaming
    class Migration233 : IMigration 
    {
        public void Up(IDatabase db) {
            const string query = @"UPDATE [dbo].[ProductPrice] SET [DealType] = NULL WHERE [PriceType] = 'N'";
            db.Execute(query);
        }
    }
}
