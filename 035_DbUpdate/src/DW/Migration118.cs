using MigSharp;

namespace DbUpdate.DW {
	/// <summary>
	/// Widen AllowancePercent in raw_AllowanceBatchDetail to numeric(9,2).
	/// </summary>
	[MigrationExport(ModuleName="DW", Tag="Expand net cost allowance to numeric(9,2)")]
	public class Migration118: IMigration {
		/// <summary>
		/// Widens to numeric(9,2), keeping two decimal places and allowing values up to
		/// 9,999,999.99; the column stays nullable.
		/// </summary>
		public void Up(IDatabase db) {
			db.Execute(@"alter table raw_AllowanceBatchDetail alter column AllowancePercent numeric(9,2) null");
		}
	}
}
