/*
 * Applies the same numeric(9,2) nullable widening to AllowancePercent in
 * maint_staging_allowancebatchdetail.
 */
using MigSharp;

namespace DbUpdate.CS {
	[MigrationExport(ModuleName = "CS", Tag = "Expand net cost allowance to numeric(9,2)")]
	class Migration294:IMigration {
	
		public void Up(IDatabase db) {
            db.Execute("alter table maint_staging_allowancebatchdetail alter column AllowancePercent numeric(9,2) null");
        }

    }
}
