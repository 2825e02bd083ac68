/*
 * Adds group_sort and bucket_sort to raw_productbatchtype as required integer columns, starting
 * every existing row at 1.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="raw_productbatchtype: add columns group_sort, bucket_sort")]
    class Migration82 : IMigration {

        public void Up(IDatabase db) 
        {
			string sql = @"ALTER TABLE [dbo].[raw_productbatchtype] ADD
[group_sort] [INT] NULL,
[bucket_sort] [INT] NULL
";
            db.Execute(sql);
	// The columns are added as nullable, filled with 1 on every row, and then made NOT NULL.
	// Altering to NOT NULL while any row still holds NULL would fail.
	db.Execute("UPDATE raw_productbatchtype SET group_sort=1, bucket_sort = 1");
	db.Execute("ALTER TABLE [dbo].[raw_productbatchtype] ALTER COLUMN [group_sort] INT NOT NULL");
	db.Execute("ALTER TABLE [dbo].[raw_productbatchtype] ALTER COLUMN [bucket_sort] INT NOT NULL");
        } 
    }
}
