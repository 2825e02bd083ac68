/*
 * Creates the ProductBatchDetailStore table, which holds one row per batch, UPC and store.
 */
using System.Data.SqlClient;
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "ProductBatchDetailStore")]
	class Migration194 : IMigration
	{
		public void Up(IDatabase db)
		{
			// The composite clustered key allows each combination of BatchId, Upc and StoreId only
			// once.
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
