/*
 * Drops the PK_s3_param constraint when it exists, then gives s3_system_option a clustered primary
 * key on option_name.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "s3_system_option PK performance fix")]
    class Migration240 : IMigration
    {
        public void Up(IDatabase db)
        {
			db.Execute(@"IF OBJECT_ID('dbo.PK_s3_param', 'PK') IS NOT NULL
	alter table s3_system_option drop constraint PK_s3_param");
			// Fails unless every existing option_name is unique and non-null.
			db.Execute(@"ALTER TABLE dbo.s3_system_option ADD CONSTRAINT	PK_s3_system_option PRIMARY KEY CLUSTERED 
(
	option_name
)");
		}
    }
}
