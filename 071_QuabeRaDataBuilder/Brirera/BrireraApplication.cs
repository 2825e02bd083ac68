using QuabeRa.Core.Brirera.Configuration;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Providers;
using QuabeRa.DataBuilder;
using QuabeRa.DataBuilder.Forms;
using QuabeRa.DataBuilder.Providers;
using QuabeRa.ModuleBase.Services;
using QuabeRa.Utils.Attributes;

namespace Brirera
{
	/// <summary>
	/// The designer's application: its database (made on the first start), the e-mail licence
	/// check, then the main project window.
	/// </summary>
	[Singleton]
	public class BrireraApplication : DataApplicationBase
	{
		private static BrireraApplication instance;
		private BrireraDatabaseService database;

		public static BrireraApplication Instance => instance ?? (instance = new BrireraApplication());

		private BrireraApplication()
		{
			ApplicationName = "BRIRERA";
		}

		/// <summary>
		/// The project file the main window opens; empty for a new project.
		/// </summary>
		public string FileLocation { get; set; }

		public string ProjectName { get; set; }

		/// <summary>
		/// False when the start must end: the licence is not confirmed.
		/// </summary>
		public override bool InitializeStartup(ISoftwareConfiguration config)
		{
			OpenDatabase(config);
			if (!new BrireraCheckup().CheckRegVersion())
			{
				return false;
			}

			SetupApplication();
			return true;
		}

		/// <summary>
		/// Finishes pending restores and repairs, then opens the designer's database, making it on
		/// the first start.
		/// </summary>
		public void OpenDatabase(ISoftwareConfiguration config)
		{
			Config = config;
			database = new BrireraDatabaseService(config, BrireraVersionConfiguration.GetVersionFile(config));
			database.RunDataUpdates();
			database.InitializeDatabase();
		}

		/// <summary>
		/// The XAF application on the designer's database, for the views the designer opens.
		/// </summary>
		public void SetupApplication()
		{
			ObjectSpaceProvider = new DataPersistentObjectSpaceProvider(new AutoCreateConnectionProvider(Config));
			Setup();
		}

		public override void StartApplication()
		{
			MainForm = new MainProjectForm(FileLocation, ProjectName);
			// The alerts that the program sends (backup, restore, repair) show on the main window.
			var context = new System.Windows.Forms.ApplicationContext(MainForm);
			using (new MessageService(context))
				System.Windows.Forms.Application.Run(context);
		}

		public override void Dispose()
		{
			database?.Dispose();
			base.Dispose();
		}
	}
}
