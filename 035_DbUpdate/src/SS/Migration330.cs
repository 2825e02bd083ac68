/*
 * Replaces the s3_system_option primary key with a clustered one on option_name.
 */
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = @"s3_system_option PK performance fix")]
	class Migration330 : IMigration
	{
		public void Up( IDatabase db )
		{
			// Guarded so the drop is skipped where the old constraint is absent.
			db.Execute(@"IF OBJECT_ID('dbo.PK_s3_param', 'PK') IS NOT NULL
	alter table s3_system_option drop constraint PK_s3_param" );

			db.Execute(@"ALTER TABLE dbo.s3_system_option ADD CONSTRAINT	PK_s3_system_option PRIMARY KEY CLUSTERED 
(
	option_name
)");
		}
	}
}
