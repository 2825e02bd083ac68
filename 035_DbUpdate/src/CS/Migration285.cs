/*
 * Makes TaxF a non-null int in ProductStore and in maint_staging_productstore, keeping both
 * tables' column types alike.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "Tri-State Online Shopping Flag")]
	class Migration285 : IMigration
	{
		public void Up(IDatabase db)
		{
			var query = "alter table ProductStore alter column TaxF int not null";
			db.Execute(query);

			query = "alter table maint_staging_productstore alter column TaxF int not null";
			db.Execute(query);
		}
	}
}
