/*
 * Rebuilds the primary keys of several product, store and supplier tables as clustered keys on the
 * listed columns, and adds a clustered index on MultiStoreSupplier. Each key constraint is dropped
 * and recreated under the same name. Foreign keys that the code drops beforehand are recreated
 * afterwards with the columns and references shown. Every statement is a separate db.Execute call,
 * and the order matters: each drop must succeed before the matching add.
 */
using MigSharp;
using CydeRex.Data;

namespace DbUpdate.CS
{
	[MigrationExport( ModuleName = "CS", Tag = "Clustered Indexes" )]
	internal class Migration141 : IMigration
	{
		public void Up( IDatabase db )
		{
			// MultiStoreSupplier
			db.Execute( @"CREATE CLUSTERED INDEX [IX_Upc_IsPrimarySupplier_StoreId] ON [dbo].[MultiStoreSupplier] ([UPC], [IsPrimarySupplier], [StoreId])" );
			// ProductPrice
			db.Execute( @"ALTER TABLE [dbo].[ProductPrice] DROP CONSTRAINT [FK_ProductPrice_Product]" );
			// PK_ProductPrice is dropped only after FK_ProductPrice_Product. The key is then
			// recreated clustered on (UPC, PriceType, StoreId), and the foreign key from UPC to
			// Product.Upc is added back.
			db.Execute( @"ALTER TABLE [dbo].[ProductPrice] DROP CONSTRAINT [PK_ProductPrice]" );
			db.Execute( @"ALTER TABLE [dbo].[ProductPrice] ADD CONSTRAINT [PK_ProductPrice] PRIMARY KEY CLUSTERED  ([UPC], [PriceType], [StoreId])" );
			db.Execute( @"ALTER TABLE [dbo].[ProductPrice] ADD CONSTRAINT [FK_ProductPrice_Product] FOREIGN KEY ([UPC]) REFERENCES [dbo].[Product] ([Upc])" );
			// ProductSign
			db.Execute( @"ALTER TABLE [dbo].[ProductSign] DROP CONSTRAINT [FK_ProductSign_Product]" );
			db.Execute( @"ALTER TABLE [dbo].[ProductSign] DROP CONSTRAINT [PK_ProductSign]" );
			db.Execute( @"ALTER TABLE [dbo].[ProductSign] ADD CONSTRAINT [PK_ProductSign] PRIMARY KEY CLUSTERED  ([Upc])" );
			db.Execute( @"ALTER TABLE [dbo].[ProductSign] ADD CONSTRAINT [FK_ProductSign_Product] FOREIGN KEY ([Upc]) REFERENCES [dbo].[Product] ([Upc])" );
			// ProductStore
			db.Execute( @"ALTER TABLE [dbo].[ProductStore] DROP CONSTRAINT [FK_ProductStore_Product]" );
			db.Execute( @"ALTER TABLE [dbo].[ProductStore] DROP CONSTRAINT [PK_ProductStore]" );
			db.Execute( @"ALTER TABLE [dbo].[ProductStore] ADD CONSTRAINT [PK_ProductStore] PRIMARY KEY CLUSTERED  ([UPC], [StoreId])" );
			db.Execute( @"ALTER TABLE [dbo].[ProductStore] ADD CONSTRAINT [FK_ProductStore_Product] FOREIGN KEY ([UPC]) REFERENCES [dbo].[Product] ([Upc])" );
			// ProductXref
			db.Execute( @"ALTER TABLE [dbo].[ProductXRef] DROP CONSTRAINT [PK_ProductXRef]" );
			// No foreign key is dropped for ProductXRef; its key is simply recreated clustered on
			// (SupplierSKU, UPC).
			db.Execute( @"ALTER TABLE [dbo].[ProductXRef] ADD CONSTRAINT [PK_ProductXRef] PRIMARY KEY CLUSTERED  ([SupplierSKU], [UPC])" );
			// Register4680
			db.Execute( @"ALTER TABLE [dbo].[Register4680] DROP CONSTRAINT [FK_Register4680_Product]" );
			db.Execute( @"ALTER TABLE [dbo].[Register4680] DROP CONSTRAINT [PK_Register4680]" );
			db.Execute( @"ALTER TABLE [dbo].[Register4680] ADD CONSTRAINT [PK_Register4680] PRIMARY KEY CLUSTERED  ([UPC], [StoreID])" );
			db.Execute( @"ALTER TABLE [dbo].[Register4680] ADD CONSTRAINT [FK_Register4680_Product] FOREIGN KEY ([UPC]) REFERENCES [dbo].[Product] ([Upc])" );
			// Supplier
			db.Execute( @"ALTER TABLE [dbo].[AllowanceBatchHeader] DROP CONSTRAINT [FK_AllowanceBatchHeader_Supplier]" );
			// These six foreign keys point at Supplier.SupplierId. SQL Server will not drop a
			// primary key that a foreign key still references, so they are removed before
			// PK_Supplier and added back after it.
			db.Execute( @"ALTER TABLE [dbo].[MsrpBatchHeader] DROP CONSTRAINT [FK_MsrpBatchHeader_Supplier]" );
			db.Execute( @"ALTER TABLE [dbo].[MultiStoreSupplier] DROP CONSTRAINT [FK_MultiStoreSupplier_Supplier]" );
			db.Execute( @"ALTER TABLE [dbo].[OrderHeader] DROP CONSTRAINT [FK_OrderHeader_Supplier]" );
			db.Execute( @"ALTER TABLE [dbo].[ReceiveHeader] DROP CONSTRAINT [FK_ReceiveHeader_Supplier]" );
			db.Execute( @"ALTER TABLE [dbo].[SupplierProduct] DROP CONSTRAINT [FK_SupplierProduct_Supplier]" );
			db.Execute( @"ALTER TABLE [dbo].[Supplier] DROP CONSTRAINT [PK_Supplier]" );
			db.Execute( @"ALTER TABLE [dbo].[Supplier] ADD CONSTRAINT [PK_Supplier] PRIMARY KEY CLUSTERED  ([SupplierId])" );
			// Adding these back only succeeds if every SupplierId already in those tables exists
			// in Supplier, because new foreign keys are checked against existing rows by default.
			db.Execute( @"ALTER TABLE [dbo].[AllowanceBatchHeader] ADD CONSTRAINT [FK_AllowanceBatchHeader_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])" );
			db.Execute( @"ALTER TABLE [dbo].[MsrpBatchHeader] ADD CONSTRAINT [FK_MsrpBatchHeader_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])" );
			db.Execute( @"ALTER TABLE [dbo].[MultiStoreSupplier] ADD CONSTRAINT [FK_MultiStoreSupplier_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])" );
			db.Execute( @"ALTER TABLE [dbo].[OrderHeader] ADD CONSTRAINT [FK_OrderHeader_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])" );
			db.Execute( @"ALTER TABLE [dbo].[ReceiveHeader] ADD CONSTRAINT [FK_ReceiveHeader_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])" );
			db.Execute( @"ALTER TABLE [dbo].[SupplierProduct] ADD CONSTRAINT [FK_SupplierProduct_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])" );
			// SupplierProduct
			db.Execute( @"ALTER TABLE [dbo].[SupplierProduct] DROP CONSTRAINT [FK_SupplierProduct_Product], CONSTRAINT [FK_SupplierProduct_Supplier]" );
			// The statement before this one drops both SupplierProduct foreign keys in a single
			// ALTER, including the supplier key recreated just above. The primary key is then
			// rebuilt clustered on (Upc, SupplierId).
			db.Execute( @"ALTER TABLE [dbo].[SupplierProduct] DROP CONSTRAINT [PK_SupplierProduct]" );
			db.Execute( @"ALTER TABLE [dbo].[SupplierProduct] ADD CONSTRAINT [PK_SupplierProduct] PRIMARY KEY CLUSTERED  ([Upc], [SupplierId])" );
			// Both foreign keys return in one ALTER TABLE, written as comma-separated constraint
			// clauses.
			db.Execute( @"ALTER TABLE [dbo].[SupplierProduct] ADD CONSTRAINT [FK_SupplierProduct_Product] FOREIGN KEY ([Upc]) REFERENCES [dbo].[Product] ([Upc]), CONSTRAINT [FK_SupplierProduct_Supplier] FOREIGN KEY ([SupplierId]) REFERENCES [dbo].[Supplier] ([SupplierId])" );
		}
	}
}
