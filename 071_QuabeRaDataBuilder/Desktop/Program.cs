using System;
using System.Windows.Forms;
using QuabeRa.Core.Collections;
using QuabeRa.Core.Factory;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Singletons;
using QuabeRa.Data.Connections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.DataBuilder.ConnectionManager;
using QuabeRa.DataBuilder.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;
using BrireraDesktopConfiguration = QuabeRa.Core.Brirera.Configuration.BrireraDesktopConfiguration;

namespace Brirera.Desktop
{
	/// <summary>
	/// Desktop.exe "BRAND DB FOLDER" "TESTING DB PATH" "BRAND KEY", as the designer's
	/// BrandProjectHelper.RunProject starts it.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static int Main(string[] args)
		{
			if (args.Length < 3)
			{
				Console.Error.WriteLine("usage: Desktop \"BRAND DB FOLDER\" \"TESTING DB PATH\" \"BRAND KEY\"");
				return 2;
			}
			Application.EnableVisualStyles();
			MapClasses();

			var application = (DesktopApplication)TypeRepository.GetItem<IDataApplication>();
			application.BrandFolder = args[0];
			var config = TypeRepository.GetItem<ISoftwareConfiguration>(args[1]);
			config.Id = args[2];
			if (application.InitializeStartup(config))
			{
				application.StartApplication();
			}
			application.Dispose();
			return 0;
		}

		/// <summary>
		/// What the runtime's code looks up in TypeRepository: the application, the configuration
		/// of the testing database, the data classes and the designed software.
		/// </summary>
		public static void MapClasses()
		{
			TypeRepository.Register<IDataApplication>(typeof(DesktopApplication));
			TypeRepository.Register<QuabeRa.ModuleBase.Interfaces.IApplication>(typeof(DesktopApplication));
			TypeRepository.Register<QuabeRa.Data.Interfaces.IApplicationObjectSpace>(typeof(DesktopApplication));
			TypeRepository.Register<QuabeRa.Core.Interfaces.IApplicationObjectSpace>(typeof(DesktopApplication));
			TypeRepository.Register<QuabeRa.Core.Interfaces.IShowDialog>(typeof(DesktopApplication));
			TypeRepository.Register<ISoftwareConfiguration>(typeof(BrireraDesktopConfiguration), true);
			TypeRepository.Register<ITestingConfiguration>(typeof(DesktopTestingConfiguration), true);
			TypeRepository.Register<IConnectionManager>(typeof(DesignerConnectionManager), true);
			TypeRepository.Register<IConnection>(typeof(VistaConnection));
			TypeRepository.Register<QuabeRa.Data.Interfaces.IDatabaseTools>(typeof(VistaConnection));
			TypeRepository.Register<IDbSession>(typeof(XpoSession));
			TypeRepository.Register<ISyncList>(typeof(XpoList<>));
			TypeRepository.Register<IExceptionHandler>(typeof(ExceptionHelper));
			TypeRepository.Register<ISoftware>(typeof(SoftwareSingleton));
			TypeRepository.Register<IPropertyEditorFactory>(typeof(PropertyEditorFactory));
			QuabeRa.ModuleBase.Builder.RepositoryBuilder.MapClasses();
		}
	}
}
