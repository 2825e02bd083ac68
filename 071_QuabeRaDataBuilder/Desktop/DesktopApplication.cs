using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Brirera.Desktop.Module;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Providers;
using QuabeRa.DataBuilder;
using QuabeRa.DataBuilder.Providers;
using QuabeRa.ModuleBase.Factory;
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
			// Behind the brand's checks the connection manager serves the designed application's data (the testing
			// database), which its modules read through it, as the object spaces do.
			TypeRepository.GetItem<IConnectionManager>().SetConnection(Path.GetDirectoryName(Config.DatabasePath), Path.GetFileName(Config.DatabasePath), string.Empty, Config.Profile, true);
			Modules.Add(new DesktopModule());
			Modules.Add(new QuabeRa.Modules.Controls.EditorsModule());
			Modules.Add(new QuabeRa.Modules.Rest.RestModule());
			Modules.Add(new QuabeRa.WebApi.WebApiModule());
			Modules.Add(new QuabeRa.Spreadsheet.Module.SpreadsheetModule());
			Modules.Add(new QuabeRa.Word.Module.DesktopWordModule());
			AddComponentModules();
			ObjectSpaceProvider = new DataPersistentObjectSpaceProvider(new AutoCreateConnectionProvider(Config));
			NonPersistentObjectSpaceProvider = new QuabeRa.Core.Providers.TigerObjectSpaceProvider(DevExpress.ExpressApp.XafTypesInfo.Instance, null, ObjectSpaceProvider);
			Setup();
			// The designed classes are the types that a dashboard's object data source offers.
			foreach (Type type in TypeRepository.GetItem<ISoftware>().ClassAssembly?.GetTypes() ?? Type.EmptyTypes)
				QuabeRa.Core.Singletons.AvailableTypeRepository.Instance.AddType(type);
		}

		/// <summary>
		/// The modules of the software's enabled add-ons, from their files beside the program (074's
		/// ModuleFactory); an add-on whose file is not shipped is left out.
		/// </summary>
		private void AddComponentModules()
		{
			var factory = new ModuleFactory();
			foreach (SoftwareComponent component in TypeRepository.GetItem<ISoftware>().Software.EnabledComponents)
			{
				List<Assembly> assemblies;
				try
				{
					assemblies = factory.GetModules(component) ?? new List<Assembly>();
				}
				catch (FileNotFoundException)
				{
					continue;
				}
				foreach (Type type in assemblies.SelectMany(factory.GetModuleTypes))
					Modules.Add((DevExpress.ExpressApp.ModuleBase)Activator.CreateInstance(type));
			}
		}

		public override void StartApplication()
		{
			Start();
		}
	}
}
