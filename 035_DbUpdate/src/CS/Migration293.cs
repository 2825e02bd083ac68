/*
 * Widens AllowanceBatchDetail.AllowancePercent to numeric(9,2) and keeps it nullable, which allows
 * values up to 9999999.99.
 */
using MigSharp;

namespace DbUpdate.CS {
	[MigrationExport(ModuleName = "CS", Tag = "Expand net cost allowance to numeric(9,2)")]
	class Migration293:IMigration {
	
		public void Up(IDatabase db) {
            db.Execute("alter table AllowanceBatchDetail alter column AllowancePercent numeric(9,2) null");
        }

    }
}
