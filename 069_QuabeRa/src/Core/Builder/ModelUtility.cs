using DevExpress.ExpressApp.Win;

namespace QuabeRa.Core.Builder
{
    /// <summary>
    /// Start-up of the application that edits a designed software's model: it opens the software's
    /// client database, TSbuilder_{SoftwareID}\TSsoftware.CYSALIN, named by ClientConfiguration.
    /// </summary>
    public class ModelUtility : BuilderUtility, ISoftwareUtility
    {
        public ModelUtility(WinApplication app)
            : base(app)
        {
            SetStartup(ClientConfiguration.GetLocalConfigFile().GetDatabasePath());
        }

        public virtual void RunSoftware()
        {
            SetSplashScreen();
            application.Setup();
            application.Start();
        }
    }
}
