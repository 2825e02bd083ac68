/*
 * Registers ProductGroup.exe as a securable item in the Handheld category of s3_securable_item
 * when this CS migration runs.
 */
using MigSharp;

namespace DbUpdate.CS {
	[MigSharp.MigrationExport(
		ModuleName = "CS",
		Tag = "Insert new HH module ProductGroup into external securable items"
	)]
	class Migration199 : IMigration {
		public void Up(IDatabase db) {
			db.Execute("INSERT INTO s3_securable_item(module_name, module_category, module_description) VALUES ('ProductGroup.exe', 'Handheld', 'ProductGroup')");
		}
	}
}
