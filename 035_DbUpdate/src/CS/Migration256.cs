/*
 * Adds an index named IX_Upc on the Upc column of seven tables, to speed up product deletes. Each
 * statement first checks dbo.sysindexes for an index with that name on that table. Rerunning Up
 * therefore creates only the missing indexes instead of failing on the ones that already exist.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "Indexes that improve performance of product deletes")]
	internal class Migration256 : IMigration
	{
		public void Up(IDatabase db)
		{
			// object_id limits the name lookup to one table, because the same index name is reused
			// on every table.
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[IBM4680Sync]')) create index IX_Upc on IBM4680Sync(Upc)");
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[MsrpBatchDetail]')) create index IX_Upc on MsrpBatchDetail(Upc)");
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[ProductTag]')) create index IX_Upc on ProductTag(Upc)");
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[ProductCostAdjustment]')) create index IX_upc on ProductCostAdjustment(Upc)");
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[LabelBatchDetail]')) create index IX_Upc on LabelBatchDetail(Upc)");
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[BatchItem]')) create index IX_Upc on BatchItem(Upc)");
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[OrderDetail]')) create index IX_Upc on OrderDetail(Upc)");
		}
	}
}
