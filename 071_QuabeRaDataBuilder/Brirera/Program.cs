using System;
using System.Windows.Forms;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Collections;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.ConnectionManagers;
using QuabeRa.Data.Connections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.DataBuilder.ConnectionManager;
using QuabeRa.DataBuilder.Interfaces;
using QuabeRa.Installation.Builder;
using QuabeRa.Installation.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;
using BrireraConfiguration = QuabeRa.Core.Brirera.Configuration.BrireraConfiguration;

namespace Brirera
{
	/// <summary>
	/// BRIRERA.exe [PROJECTFILE [PROJECTNAME]]: registers the designer's classes, starts its
	/// application (database, licence check) and runs the main project window, on the project file
	/// given or on a new project in the designer's database.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			MapClasses();

			var application = (BrireraApplication)TypeRepository.GetItem<IDataApplication>();
			application.FileLocation = args.Length > 0 ? args[0] : string.Empty;
			application.ProjectName = args.Length > 1 ? args[1] : string.Empty;
			application.Config = TypeRepository.GetItem<ISoftwareConfiguration>();
			if (application.InitializeStartup(application.Config))
			{
				application.StartApplication();
			}
			application.Dispose();
		}

		/// <summary>
		/// What the designer's code looks up in TypeRepository: the application, its configuration
		/// and database classes, the main object and module of the project window, and the setup
		/// builder; then the module base's own classes.
		/// </summary>
		public static void MapClasses()
		{
			TypeRepository.Register<IDataApplication>(typeof(BrireraApplication));
			TypeRepository.Register<QuabeRa.ModuleBase.Interfaces.IApplication>(typeof(BrireraApplication));
			TypeRepository.Register<QuabeRa.Data.Interfaces.IApplicationObjectSpace>(typeof(BrireraApplication));
			TypeRepository.Register<QuabeRa.Core.Interfaces.IApplicationObjectSpace>(typeof(BrireraApplication));
			TypeRepository.Register<ISoftwareConfiguration>(typeof(BrireraConfiguration), true);
			TypeRepository.Register<IConnectionManager>(typeof(DesignerConnectionManager), true);
			TypeRepository.Register<IConnection>(typeof(VistaConnection));
			TypeRepository.Register<QuabeRa.Data.Interfaces.IDatabaseTools>(typeof(VistaConnection));
			TypeRepository.Register<IDbSession>(typeof(XpoSession));
			TypeRepository.Register<ISyncList>(typeof(XpoList<>));
			TypeRepository.Register<IExceptionHandler>(typeof(ExceptionHelper));
			TypeRepository.Register<IMainObject>(typeof(SoftwareObject));
			TypeRepository.Register<IDefaultModuleViewModel>(typeof(SoftwareModuleViewModel));
			TypeRepository.Register<IDefaultModule>(typeof(SoftwareModule));
			TypeRepository.Register<ISetupBuilder>(typeof(DesktopSetupBuilder));
			QuabeRa.ModuleBase.Builder.RepositoryBuilder.MapClasses();
		}
	}
}
