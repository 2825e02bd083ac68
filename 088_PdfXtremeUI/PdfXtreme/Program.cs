using System;
using System.Windows.Forms;
using PdfXtreme.UI.Builder;
using PdfXtreme.UI.Helper;
using PdfXtreme.UI.Services;
using QuabeRa.Core.Collections;
using QuabeRa.Core.Configuration;
using QuabeRa.Data.ConnectionManagers;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Services;
using QuabeRa.Utils.Repository;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Configuration;
using QuabeRa.Xtreme.Common.Helper;

namespace PdfXtreme
{
    /// <summary>
    /// PdfXtreme.exe: the editor, or the viewer where the saved configuration (desktop.xml beside
    /// the exe) says IsViewer; the project database, the registration check, then the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            using (var database = OpenDatabase())
            {
                if (!new PdfSoftwareCheckup().CheckRegVersion())
                    return;
                // The alerts that the program sends (backup, restore, repair) show on the main window.
                var context = new ApplicationContext(MainWindow());
                using (new MessageService(context))
                    Application.Run(context);
            }
        }

        /// <summary>
        /// Registers the editor's or the viewer's classes, then finishes pending updates, restores and
        /// repairs and opens the project database, making it on the first start, for the shell's sessions
        /// and the connection manager's.
        /// </summary>
        public static PdfDatabaseService OpenDatabase()
        {
            var config = SoftwareConfiguration.GetFile<PXtremeConfiguration>();
            if (config.IsViewer)
                RepositoryBuilder.ViewerBuild();
            else
                RepositoryBuilder.MainBuild();

            var database = new PdfDatabaseService(config, (VersionConfiguration)VersionConfiguration.GetVersion(config));
            database.RunDataUpdates();
            database.InitializeDatabase();

            // The module base's lists and documents take their sessions from the registered connection manager.
            TypeRepository.Register<IConnectionManager>(typeof(VistaConnectionManager), true);
            TypeRepository.Register<IDbSession>(typeof(XpoSession));
            TypeRepository.Register<ISyncList>(typeof(XpoList<>));
            TypeRepository.Register<QuabeRa.Utils.Interfaces.IExceptionHandler>(typeof(QuabeRa.Core.Helper.ExceptionHelper));
            TypeRepository.GetItem<IConnectionManager>().SetConnection(config, true);
            // The viewer wears the brand its installer put in the project database (skin, title, footer, read-only).
            if (config.IsViewer)
                BrandingHelper.Instance.Startup(XtremeSoftwareObject.GetBrand(config.DatabasePath));
            return database;
        }

        /// <summary>
        /// The registered main window: 088's PdfMainForm, or PdfViewerForm in the viewer build.
        /// </summary>
        public static Form MainWindow()
        {
            return (Form)TypeRepository.GetItem<IMainForm>();
        }
    }
}
