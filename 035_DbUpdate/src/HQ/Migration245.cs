/*
 * Rewrites the insert and update change-tracking triggers on MultiStoreSupplier, ProductPrice,
 * ProductSign, ProductStore, Register4680 and SupplierProduct, and the update trigger on Product,
 * so that each can be switched off per session. Up calls the seven steps in a fixed order, and
 * each step sends every ALTER TRIGGER as its own db.Execute call. Each rewritten trigger returns
 * early when the firing statement touched no rows, or when a session temp table named
 * #disable_tc_<Table>_Any exists. Otherwise it copies the affected Upc values into #tempInserted
 * and runs TrackChanges_Product with 'C'.
 */
using MigSharp;

namespace DbUpdate.HQ {
	[MigrationExport(ModuleName = "HQ", Tag = "Disable product tables change tracking triggers during Data Import")]
	class Migration245 : IMigration {
		/// <summary>
		/// The steps share no state, so their order only decides which triggers are altered first.
		/// If one step throws, the steps after it do not run.
		/// </summary>
		public void Up(IDatabase db)	{
			Step1_MultistoreSupplier(db);
			Step2_Product(db);
			Step3_ProductPrice(db);
			Step4_ProductSign(db);
			Step5_ProductStore(db);
			Step6_Register4680(db);
			Step7_SupplierProduct(db);
		}
		
		void Step1_MultistoreSupplier(IDatabase db) {
			string sqlNewBody;
			
			// @@ROWCOUNT is tested as the trigger's first statement so it still holds the count
			// from the insert that fired it, and a zero-row insert returns before any temp table
			// is made. A # temp table is visible only to the session that created it and to
			// triggers fired in that session. So an import that creates
			// #disable_tc_MultiStoreSupplier_Any before writing skips tracking for its own writes,
			// while other sessions are still tracked.
			sqlNewBody = "ALTER  TRIGGER [dbo].[tc_MultiStoreSupplier_Insert] ON [dbo].[MultiStoreSupplier] FOR INSERT AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_MultiStoreSupplier_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			// ALTER TRIGGER must be the first statement of a batch, which is why each trigger body
			// is sent in a separate call.
			db.Execute(sqlNewBody);
			
			// The update trigger reads the new row images from INSERTED, just as the insert
			// trigger does, and checks the same disable table, so one temp table silences both.
			sqlNewBody = "ALTER TRIGGER [dbo].[tc_MultiStoreSupplier_Update] ON [dbo].[MultiStoreSupplier] FOR UPDATE AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_MultiStoreSupplier_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			db.Execute(sqlNewBody);
		}
			
		/// <summary>
		/// Only tc_Product_Update is rewritten in this step.
		/// </summary>
		void Step2_Product(IDatabase db) {
			string sqlNewBody;
			
			sqlNewBody = "ALTER TRIGGER [dbo].[tc_Product_Update] ON [dbo].[Product] FOR UPDATE AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_Product_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			db.Execute(sqlNewBody);
		}
		
		void Step3_ProductPrice(IDatabase db) {
			string sqlNewBody;
			
			sqlNewBody = "ALTER  TRIGGER [dbo].[tc_ProductPrice_Insert] ON [dbo].[ProductPrice] FOR INSERT AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_ProductPrice_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			db.Execute(sqlNewBody);
			
			sqlNewBody = "ALTER TRIGGER [dbo].[tc_ProductPrice_Update] ON [dbo].[ProductPrice] FOR UPDATE AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_ProductPrice_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			db.Execute(sqlNewBody);
		}
		
		void Step4_ProductSign(IDatabase db) {
			string sqlNewBody;
			
			sqlNewBody = "ALTER  TRIGGER [dbo].[tc_ProductSign_Insert] ON [dbo].[ProductSign] FOR INSERT AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_ProductSign_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			db.Execute(sqlNewBody);
			
			sqlNewBody = "ALTER TRIGGER [dbo].[tc_ProductSign_Update] ON [dbo].[ProductSign] FOR UPDATE AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_ProductSign_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			db.Execute(sqlNewBody);
		}
		
		void Step5_ProductStore(IDatabase db) {
			string sqlNewBody;
			
			sqlNewBody = "ALTER  TRIGGER [dbo].[tc_ProductStore_Insert] ON [dbo].[ProductStore] FOR INSERT AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_ProductStore_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			db.Execute(sqlNewBody);
			
			// This update trigger has a second exit: a session temp table
			// #DisableProductStoreChangeTracking also skips tracking. Either table suppresses
			// ProductStore updates, while only the _Any table suppresses ProductStore inserts.
			sqlNewBody = "ALTER TRIGGER [dbo].[tc_ProductStore_Update] ON [dbo].[ProductStore] FOR UPDATE AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_ProductStore_Any') is not null return\r\n" +
				"\r\n" +
				"-- only exists when HqExport is resetting LabelRequestUser/LabelRequestDate for HOSTPROC label requests\r\n" +
				"if object_id('tempdb..#DisableProductStoreChangeTracking') is not null return\r\n" +
				"\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			db.Execute(sqlNewBody);
		}
		
		/// <summary>
		/// Register4680 triggers follow the same pattern, gated by #disable_tc_Register4680_Any.
		/// </summary>
		void Step6_Register4680(IDatabase db) {
			string sqlNewBody;
			
			sqlNewBody = "ALTER  TRIGGER [dbo].[tc_Register4680_Insert] ON [dbo].[Register4680] FOR INSERT AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_Register4680_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			db.Execute(sqlNewBody);
			
			sqlNewBody = "ALTER TRIGGER [dbo].[tc_Register4680_Update] ON [dbo].[Register4680] FOR UPDATE AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_Register4680_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			db.Execute(sqlNewBody);
		}
		
		/// <summary>
		/// The SupplierProduct insert and update triggers are rewritten last, both gated by
		/// #disable_tc_SupplierProduct_Any.
		/// </summary>
		void Step7_SupplierProduct(IDatabase db) {
			string sqlNewBody;
			
			sqlNewBody = "ALTER  TRIGGER [dbo].[tc_SupplierProduct_Insert] ON [dbo].[SupplierProduct] FOR INSERT AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_SupplierProduct_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			db.Execute(sqlNewBody);
			
			sqlNewBody = "ALTER TRIGGER [dbo].[tc_SupplierProduct_Update] ON [dbo].[SupplierProduct] FOR UPDATE AS BEGIN\r\n" +
				"\r\n" +
				"-- skip change tracking if...\r\n" +
				"IF @@ROWCOUNT < 1 RETURN\r\n" +
				"if object_id('tempdb..#disable_tc_SupplierProduct_Any') is not null return\r\n" +
				"\r\n" +
				"SELECT Upc INTO #tempInserted FROM INSERTED\r\n" +
				"EXEC TrackChanges_Product 'C'\r\n" +
				"\r\n" +
				"END";
			// After this call, all thirteen trigger rewrites of this migration have been sent.
			db.Execute(sqlNewBody);
		}
	}
}
