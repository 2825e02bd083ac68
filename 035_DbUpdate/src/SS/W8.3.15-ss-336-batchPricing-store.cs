/*
 * Creates the ProductBatchDetailStore table, which holds an optional discountable-at-batch-end
 * flag for each batch, UPC and store.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "ProductBatchDetailStore")]
    class Migration336 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The clustered key over all three columns allows only one row per batch, UPC and
            // store.
            db.Execute(@"create table ProductBatchDetailStore (
	BatchId int NOT NULL,
	Upc char(13) NOT NULL,
	StoreId int NOT NULL,
	EnableDiscountableAtBatchEnd bit NULL,
	CONSTRAINT PK_ProductBatchDetailStore PRIMARY KEY CLUSTERED 
	(
		BatchId ASC,
		Upc ASC,
		StoreId ASC
	)
)");
        }
    }
}
