using System;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using DevExpress.XtraEditors;
using QuabeRa.Builder.Core.Factory;
using QuabeRa.Core.Forms;

namespace QuabeRa.Core.Builder
{
    /// <summary>
    /// The common start-up steps of the builder's applications: the database the application works
    /// on, the edition check and the splash screen.
    /// </summary>
    public abstract class BuilderUtility
    {
        protected WinApplication application;

        protected BuilderUtility(WinApplication app)
        {
            application = app;
        }

        /// <summary>
        /// Points the application and SoftwareSingleton.Datalocation at the VistaDB database. When
        /// the multi-user form has saved a shared database location in NetworkConfiguration and the
        /// local database is not chosen, that location is used instead of databasePath.
        /// </summary>
        protected void SetStartup(string databasePath)
        {
            NetworkConfiguration config = NetworkConfiguration.GetLocalConfigFile();
            if (!config.LocalDatabase && !string.IsNullOrEmpty(config.DatabaseLocation))
                databasePath = config.DatabaseLocation;
            SoftwareSingleton.Datalocation = databasePath;
            application.ObjectSpaceProvider = new XPObjectSpaceProvider(Connection.GetVistaDBConnection(databasePath));
        }

        /// <summary>
        /// Keeps the edition stored in the licence record (CYSALIN.SoftwareVersion, which the
        /// edition checks read) in step with the edition that runs. False, after a message, when
        /// the record is not loaded or cannot be saved.
        /// </summary>
        protected bool CheckVersion()
        {
            try
            {
                if (SoftwareSingleton.CYSALIN == null)
                    throw new InvalidOperationException("The licence record of the database is not loaded.");
                if (SoftwareSingleton.CYSALIN.SoftwareVersion != SoftwareSingleton.SoftwareName)
                {
                    SoftwareSingleton.CYSALIN.SoftwareVersion = SoftwareSingleton.SoftwareName;
                    SoftwareSingleton.CYSALIN.Save();
                }
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Version Error");
                return false;
            }
        }

        /// <summary>Shows the plain splash screen; the brander utilities show the designed software's image.</summary>
        protected virtual void SetSplashScreen()
        {
            application.SplashScreen = new TigerSplashScreen(null);
        }
    }
}
