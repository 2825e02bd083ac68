/*
 * Replaces the product_dim index on delete_date_key. It drops the index when sysindexes lists it,
 * then recreates it with product_key and upc included.
 */
using System;
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.DW
{
     [MigrationExport(ModuleName = "DW", Tag = "Index product_dim.ix_delete_date_key")]
	 public class Migration108 : IMigration
    {
        public void Up(IDatabase db)
        {
        	db.Execute(@"if exists (select * from dbo.sysindexes where name = N'ix_delete_date_key' and id = object_id(N'[dbo].[product_dim]'))
		drop index product_dim.ix_delete_date_key");
        	db.Execute("CREATE NONCLUSTERED INDEX IX_delete_date_key ON product_dim (delete_date_key) INCLUDE (product_key,upc)");
        }
    }
}
