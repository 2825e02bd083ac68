/*
 * Removes eleven stored procedures from the DW database, running one DROP PROCEDURE statement per
 * procedure in the listed order.
 */
using MigSharp;

namespace DbUpdate.DW
{
    [MigrationExport(ModuleName = "DW",
    Tag = "drop unused sprocs")]
    class Migration95 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Each DROP has no IF EXISTS guard, so every procedure named here must exist when the
            // migration runs, or SQL Server raises an error on that statement.
            db.Execute("DROP PROCEDURE BackRoomInventoryReport");
            db.Execute("DROP PROCEDURE BakeryProductionRecapSelectByDateRange");
            db.Execute("DROP PROCEDURE CategoryCostPriceInquiry");
            db.Execute("DROP PROCEDURE DwLoad_Product_000_Wrapper");
            db.Execute("DROP PROCEDURE DwLoad_Product_001_ValidateStaticTables");
            db.Execute("DROP PROCEDURE DwLoad_Product_002_ExtractSourceData");
            db.Execute("DROP PROCEDURE DwLoad_Product_003_FillRawTables");
            db.Execute("DROP PROCEDURE DwLoad_Product_011_HandleDailyProductStoreFact");
            db.Execute("DROP PROCEDURE LoadHandlePurchaseDimension2");
            db.Execute("DROP PROCEDURE SelectCostHistoryForItemMaint");
            db.Execute("DROP PROCEDURE WeeklySalesSummaryPopulateByStoreWeek");
        }   
   }
}
