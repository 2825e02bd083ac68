/*
 * Replaces the primary key of s3_system_option with a clustered key on option_name.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    // s3_system_option PK performance fix
    [MigrationExport(ModuleName = "HQ", Tag = "s3_system_option PK performance fix")]
    class Migration188 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The old key is dropped first because a table holds only one primary key. The
            // OBJECT_ID check lets this step pass when that key is absent.
            db.Execute(@"IF OBJECT_ID('dbo.PK_s3_param', 'PK') IS NOT NULL
	alter table s3_system_option drop constraint PK_s3_param");

            db.Execute(@"ALTER TABLE dbo.s3_system_option ADD CONSTRAINT	PK_s3_system_option PRIMARY KEY CLUSTERED 
(
	option_name
)");
        }
    }
}
