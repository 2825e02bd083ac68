using System.IO;
using Brirera.Desktop.Module;
using DevExpress.ExpressApp.Xpo;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Providers;
using QuabeRa.DataBuilder;
using QuabeRa.ModuleBase.Licensing;
using QuabeRa.ModuleBase.Services;
using QuabeRa.Utils.Attributes;
using QuabeRa.Utils.Repository;

namespace Brirera.Desktop
{
	/// <summary>
	/// The runtime of a designed application: the brand's database gives its branding and licence,
	/// the testing database holds the designed software and its data.
	/// </summary>
	[Singleton]
	public class DesktopApplication : DataApplicationBase
	{
		private static DesktopApplication instance;

		public static DesktopApplication Instance => instance ?? (instance = new DesktopApplication());

		private DesktopApplication()
		{
			ApplicationName = "Desktop";
			Test = true;
		}

		/// <summary>
		/// The folder of the brand's database.
		/// </summary>
		public string BrandFolder { get; set; }

		/// <summary>
		/// False when the start must end: the brand's licence is not confirmed.
		/// </summary>
		public override bool InitializeStartup(ISoftwareConfiguration config)
		{
			OpenDatabases(config);
			if (!new BrandLicenseCheckup().CheckRegVersion())
			{
				return false;
			}

			SetupApplication();
			return true;
		}

		/// <summary>
		/// The testing database (made when missing) is the designed software's; the brand's database
		/// is the default connection, read by the branding and the licence check.
		/// </summary>
		public void OpenDatabases(ISoftwareConfiguration config)
		{
			Config = config;
			DefaultConnectionManager.Instance.SetDefaultConnection(config.DatabasePath, !File.Exists(config.DatabasePath), config.Profile);
			TypeRepository.GetItem<IConnectionManager>().SetConnection(BrandFolder, config.BrandDatabaseName, string.Empty, config.Profile, true);
			BrandingService.Instance.Startup(BrandFolder, config.BrandDatabaseName, config.Profile);
		}

		/// <summary>
		/// The application with the designed application's module, whose setup builds the designed
		/// classes, on the testing database.
		/// </summary>
		public void SetupApplication()
		{
			Title = BrandingService.Instance.SoftwareBranding.SoftwareTitle;
			Modules.Add(new DesktopModule());
			ObjectSpaceProvider = new XPObjectSpaceProvider(new AutoCreateConnectionProvider(Config));
			Setup();
		}

		public override void StartApplication()
		{
			Start();
		}
	}
}
