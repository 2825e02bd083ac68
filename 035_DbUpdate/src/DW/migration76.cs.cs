/*
 * Adds a nullable table_columns column to dw_load_tables. Existing rows get NULL, which the
 * product extract procedure treats as "select all columns".
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="dw_load_tables: add column 'table_columns'")]
    class Migration76 : IMigration {

        public void Up(IDatabase db) 
        {
			string sql = @"ALTER TABLE [dbo].[dw_load_tables] ADD
[table_columns] [varchar] (1024) COLLATE SQL_Latin1_General_CP1_CI_AS NULL
";
            db.Execute(sql);
        } 
    }
}
