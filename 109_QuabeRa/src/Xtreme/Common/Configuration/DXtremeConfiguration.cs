/*
 * Holds the fixed settings for the diagram program: its database file, executable, backup
 * extension and storage folder. A companion version class reports a constant version string.
 */
namespace QuabeRa.Xtreme.Common.Configuration {
	using QuabeRa.Core.Configuration;
	using QuabeRa.Data.Interfaces;

	public class DXtremeConfiguration : SoftwareConfiguration {
		public DXtremeConfiguration() {
			DatabaseName = "dxtreme.dxe";
			ExeName = "DiagramXtreme.exe";
			BackupFormat = "dxb";

			// The verbatim string keeps the backslash literal, giving a nested folder path.
			StorageDirectoryName = @"Xtreme\DiagramXtreme";
		}
	}

	public class DXtremeVersionConfiguration : VersionConfiguration {
		public DXtremeVersionConfiguration() {
		}

		public override IVersionConfiguration GetFile(ISoftwareConfiguration config) {
			// Passes its own type to the generic base method.
			return GetFile<DXtremeVersionConfiguration>(config);
		}

		public override string GetVersion() {
			return GetDiagramVersion();
		}

		public static string GetDiagramVersion() {
			return "3.5";
		}
	}
}
