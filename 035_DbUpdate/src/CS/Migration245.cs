/*
 * Creates the ProductBatchDetailStore table as a MigSharp migration registered under the CS
 * module.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "ProductBatchDetailStore")]
    internal class Migration245 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The composite clustered key allows one row per batch, UPC and store, and the
            // discount flag column may stay null.
            db.Execute("create table ProductBatchDetailStore (\r\n\tBatchId int NOT NULL,\r\n\tUpc char(13) NOT NULL,\r\n\tStoreId int NOT NULL,\r\n\tEnableDiscountableAtBatchEnd bit NULL,\r\n\tCONSTRAINT PK_ProductBatchDetailStore PRIMARY KEY CLUSTERED \r\n\t(\r\n\t\tBatchId ASC,\r\n\t\tUpc ASC,\r\n\t\tStoreId ASC\r\n\t)\r\n)");
        }
    }
}
