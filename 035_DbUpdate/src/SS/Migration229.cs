/*
 * Rebuilds the primary keys of several product and supplier tables as clustered keys, and adds a
 * clustered index to MultiStoreSupplier. For each table, the foreign keys defined on it are
 * dropped, the primary key is dropped and re-added as CLUSTERED on the listed columns, and the
 * foreign keys are then restored. Supplier needs an extra step: the foreign keys in other tables
 * that point at it must be dropped before its key can change.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "Clustered Indexes")]
    class Migration229 : IMigration
    {
        public void Up(IDatabase db)
        {

            // A table can hold at most one clustered index, so this statement succeeds only while
            // MultiStoreSupplier has none; its rows are then stored in UPC, IsPrimarySupplier,
            // StoreId order.
            db.Execute("CREATE CLUSTERED INDEX [IX_Upc_IsPrimarySupplier_StoreId] ON [dbo].[MultiStoreSupplier] ([UPC], [IsPrimarySupplier], [StoreId])");

            db.Execute("ALTER TABLE [dbo].[ProductPrice] DROP CONSTRAINT [FK_ProductPrice_Product]");
            // Re-adding the key as clustered rebuilds the table in key order. The new key fails if
            // existing rows hold duplicate or NULL values in UPC, PriceType or StoreId.
            db.Execute("ALTER TABLE [dbo].[ProductPrice] DROP CONSTRAINT [PK_ProductPrice]");
            db.Execute("ALTER TABLE [dbo].[ProductPrice] ADD CONSTRAINT [PK_ProductPrice] PRIMARY KEY CLUSTERED  ([UPC], [PriceType], [StoreId])");
            db.Execute("ALTER TABLE [dbo].[ProductPrice] ADD CONSTRAINT [FK_ProductPrice_Product] FOREIGN KEY ([UPC]) REFERENCES [dbo].[Product] ([Upc])");

            db.Execute("ALTER TABLE [dbo].[ProductSign] DROP CONSTRAINT [FK_ProductSign_Product]");
            db.Execute("ALTER TABLE [dbo].[ProductSign] DROP CONSTRAINT [PK_ProductSign]");
            db.Execute("ALTER TABLE [dbo].[ProductSign] ADD CONSTRAINT [PK_ProductSign] PRIMARY KEY CLUSTERED  ([Upc])");
            db.Execute("ALTER TABLE [dbo].[ProductSign] ADD CONSTRAINT [FK_ProductSign_Product] FOREIGN KEY ([Upc]) REFERENCES [dbo].[Product] ([Upc])");

            db.Execute("ALTER TABLE [dbo].[ProductStore] DROP CONSTRAINT [FK_ProductStore_Product]");
            db.Execute("ALTER TABLE [dbo].[ProductStore] DROP CONSTRAINT [PK_ProductStore]");
            db.Execute("ALTER TABLE [dbo].[ProductStore] ADD CONSTRAINT [PK_ProductStore] PRIMARY KEY CLUSTERED  ([UPC], [StoreId])");
            db.Execute("ALTER TABLE [dbo].[ProductStore] ADD CONSTRAINT [FK_ProductStore_Product] FOREIGN KEY ([UPC]) REFERENCES [dbo].[Product] ([Upc])");

            db.Execute("ALTER TABLE [dbo].[ProductXRef] DROP CONSTRAINT [PK_ProductXRef]");
            // ProductXRef's key leads with SupplierSKU, so its rows cluster by supplier SKU and
            // then by UPC.
            db.Execute("ALTER TABLE [dbo].[ProductXRef] ADD CONSTRAINT [PK_ProductXRef] PRIMARY KEY CLUSTERED  ([SupplierSKU], [UPC])");

            db.Execute("ALTER TABLE [dbo].[Register4680] DROP CONSTRAINT [FK_Register4680_Product]");
            db.Execute("ALTER TABLE [dbo].[Register4680] DROP CONSTRAINT [PK_Register4680]");
            db.Execute("ALTER TABLE [dbo].[Register4680] ADD CONSTRAINT [PK_Register4680] PRIMARY KEY CLUSTERED  ([UPC], [StoreID])");
            db.Execute("ALTER TABLE [dbo].[Register4680] ADD CONSTRAINT [FK_Register4680_Product] FOREIGN KEY ([UPC]) REFERENCES [dbo].[Product] ([Upc])");

            db.Execute("ALTER TABLE [dbo].[AllowanceBatchHeader] DROP CONSTRAINT [FK_AllowanceBatchHeader_Supplier]");
            db.Execute("ALTER TABLE [dbo].[MsrpBatchHeader] DROP CONSTRAINT [FK_MsrpBatchHeader_Supplier]");
            db.Execute("ALTER TABLE [dbo].[MultiStoreSupplier] DROP CONSTRAINT [FK_MultiStoreSupplier_Supplier]");
            db.Execute("ALTER TABLE [dbo].[OrderHeader] DROP CONSTRAINT [FK_OrderHeader_Supplier]");
            db.Execute("ALTER TABLE [dbo].[ReceiveHeader] DROP CONSTRAINT [FK_ReceiveHeader_Supplier]");
            db.Execute("ALTER TABLE [dbo].[SupplierProduct] DROP CONSTRAINT [FK_SupplierProduct_Supplier]");

            // SQL Server refuses to drop a primary key that foreign keys still reference. That is
            // why the six foreign keys pointing at Supplier are dropped just above and re-created
            // only after the key is back.
            db.Execute("ALTER TABLE [dbo].[Supplier] DROP CONSTRAINT [PK_Supplier]");
            db.Execute("ALTER TABLE [dbo].[Supplier] ADD CONSTRAINT [PK_Supplier] PRIMARY KEY CLUSTERED  ([SupplierId])");

            db.Execute("ALTER TABLE [dbo].[AllowanceBatchHeader] ADD CONSTRAINT [FK_AllowanceBatchHeader_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])");
            db.Execute("ALTER TABLE [dbo].[MsrpBatchHeader] ADD CONSTRAINT [FK_MsrpBatchHeader_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])");
            db.Execute("ALTER TABLE [dbo].[MultiStoreSupplier] ADD CONSTRAINT [FK_MultiStoreSupplier_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])");
            db.Execute("ALTER TABLE [dbo].[OrderHeader] ADD CONSTRAINT [FK_OrderHeader_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])");
            db.Execute("ALTER TABLE [dbo].[ReceiveHeader] ADD CONSTRAINT [FK_ReceiveHeader_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])");
            db.Execute("ALTER TABLE [dbo].[SupplierProduct] ADD CONSTRAINT [FK_SupplierProduct_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])");
            
            // FK_SupplierProduct_Supplier was re-created a few statements earlier, so it is
            // dropped again here together with the product key before PK_SupplierProduct is
            // rebuilt. One ALTER TABLE can drop several constraints listed with commas.
            db.Execute("ALTER TABLE [dbo].[SupplierProduct] DROP CONSTRAINT [FK_SupplierProduct_Product], CONSTRAINT [FK_SupplierProduct_Supplier]");
            db.Execute("ALTER TABLE [dbo].[SupplierProduct] DROP CONSTRAINT [PK_SupplierProduct]");
            db.Execute("ALTER TABLE [dbo].[SupplierProduct] ADD CONSTRAINT [PK_SupplierProduct] PRIMARY KEY CLUSTERED  ([Upc], [SupplierId])");
            // Both foreign keys are restored in one statement, and existing rows are checked
            // against Product and Supplier as the keys are added.
            db.Execute("ALTER TABLE [dbo].[SupplierProduct] ADD CONSTRAINT [FK_SupplierProduct_Product] FOREIGN KEY ([Upc]) REFERENCES [dbo].[Product] ([Upc]), CONSTRAINT [FK_SupplierProduct_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])");
        }
    }
}
