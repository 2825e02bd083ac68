/*
 * Changes AllowanceBatchDetail.AllowancePercent to nullable numeric(9,2), holding values up to
 * 9999999.99.
 */
using MigSharp;

namespace DbUpdate.HQ {
	[MigrationExport(ModuleName = "HQ", Tag = "Expand net cost allowance to numeric(9,2)")]
	class Migration246 : IMigration {
		public void Up(IDatabase db) {
			db.Execute("alter table AllowanceBatchDetail alter column AllowancePercent numeric(9,2) null");
		}
	}
}
