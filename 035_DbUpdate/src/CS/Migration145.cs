/*
 * Adds nullable integer columns group_sort and bucket_sort to maint_staging_productbatchtype, with
 * one ALTER TABLE statement per column.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "maint_staging_productbatchtype: add group_sort, bucket_sort")]
    class Migration145 : IMigration
    {
        public void Up(IDatabase db)
        {
            string sql = @"ALTER TABLE maint_staging_productbatchtype ADD group_sort INT NULL";
            db.Execute(sql);

            sql = @"ALTER TABLE maint_staging_productbatchtype ADD bucket_sort INT NULL";
            db.Execute(sql);
        }
    }
}
