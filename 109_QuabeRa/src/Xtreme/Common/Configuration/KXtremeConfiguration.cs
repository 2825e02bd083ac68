/*
 * Sets the kanban program's database, executable, backup extension and nested storage folder. Its
 * version class answers GetVersion with a constant string.
 */
namespace QuabeRa.Xtreme.Common.Configuration {
	using QuabeRa.Core.Configuration;
	using QuabeRa.Data.Interfaces;

	public class KXtremeConfiguration : SoftwareConfiguration {
		public KXtremeConfiguration() {
			DatabaseName = "kxtreme.kxe";
			ExeName = "KanbanXtreme.exe";
			BackupFormat = "kxb";

			StorageDirectoryName = @"Xtreme\KanbanXtreme";
		}
	}

	public class KXtremeVersionConfiguration : VersionConfiguration {
		public KXtremeVersionConfiguration() {
		}

		public override IVersionConfiguration GetFile(ISoftwareConfiguration config) {
			// Supplies this class as the type argument to the base's generic GetFile.
			return GetFile<KXtremeVersionConfiguration>(config);
		}

		public override string GetVersion() {
			return GetKanbanVersion();
		}

		/// <summary>
		/// Static, so the version can be read without an instance; GetVersion returns the same
		/// value.
		/// </summary>
		public static string GetKanbanVersion() {
			return "3.5";
		}
	}
}
