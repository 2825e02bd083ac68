/*
 * Adds a single-column index named IX_Upc on the Upc column of six tables, as an HQ-module
 * migration with only an Up step. Each statement checks sysindexes first, so rerunning it against
 * a database that already has the index leaves that table unchanged.
 */
using System.Linq;
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "Indexes that improve performance of product deletes")]
	internal class Migration208 : IMigration
	{
		public void Up(IDatabase db)
		{
			// The lookup matches both the index name and the table's object id, because the same
			// index name is reused on every table.
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[IBM4680Sync]')) create index IX_Upc on IBM4680Sync(Upc)");
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[MsrpBatchDetail]')) create index IX_Upc on MsrpBatchDetail(Upc)");
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[ProductTag]')) create index IX_Upc on ProductTag(Upc)");
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[ProductCostAdjustment]')) create index IX_upc on ProductCostAdjustment(Upc)");
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[LabelBatchDetail]')) create index IX_Upc on LabelBatchDetail(Upc)");
			db.Execute("if not exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'[dbo].[BatchItem]')) create index IX_Upc on BatchItem(Upc)");
		}
	}
}
