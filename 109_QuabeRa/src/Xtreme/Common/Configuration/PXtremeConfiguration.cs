/*
 * Fixes the PDF program's database file, executable, backup extension and storage folder under the
 * shared parent folder. Its version class reports the version as a constant string.
 */
namespace QuabeRa.Xtreme.Common.Configuration {
	using QuabeRa.Core.Configuration;
	using QuabeRa.Data.Interfaces;

	public class PXtremeConfiguration : SoftwareConfiguration {
		public PXtremeConfiguration() {
			DatabaseName = "pxtreme.pxe";
			ExeName = "PdfXtreme.exe";
			BackupFormat = "pxb";

			StorageDirectoryName = @"Xtreme\PdfXtreme";
		}
	}

	public class PXtremeVersionConfiguration : VersionConfiguration {
		public PXtremeVersionConfiguration() {
		}

		public override IVersionConfiguration GetFile(ISoftwareConfiguration config) {
			return GetFile<PXtremeVersionConfiguration>(config);
		}

		public override string GetVersion() {
			return GetPdfVersion();
		}

		public static string GetPdfVersion() {
			// The other three version classes return this same value.
			return "3.5";
		}
	}
}
