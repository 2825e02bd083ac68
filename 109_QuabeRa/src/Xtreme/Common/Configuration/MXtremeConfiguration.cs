/*
 * Describes the mindmap program: its database name, executable, backup extension and storage
 * folder. The paired version class gives a constant version through GetVersion.
 */
namespace QuabeRa.Xtreme.Common.Configuration {
	using QuabeRa.Core.Configuration;
	using QuabeRa.Data.Interfaces;

	public class MXtremeConfiguration : SoftwareConfiguration {
		public MXtremeConfiguration() {
			DatabaseName = "mxtreme.mxe";
			ExeName = "MindmapXtreme.exe";
			BackupFormat = "mxb";

			StorageDirectoryName = @"Xtreme\MindmapXtreme";
		}
	}

	public class MXtremeVersionConfiguration : VersionConfiguration {
		public MXtremeVersionConfiguration() {
		}

		public override IVersionConfiguration GetFile(ISoftwareConfiguration config) {
			// Each version class passes its own type here, so the same generic call serves this
			// program too.
			return GetFile<MXtremeVersionConfiguration>(config);
		}

		public override string GetVersion() {
			return GetMindmapVersion();
		}

		public static string GetMindmapVersion() {
			return "3.5";
		}
	}
}
