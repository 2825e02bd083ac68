using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;

namespace QuabeRa.Core.Builder
{
    /// <summary>
    /// Start-up of a designed software's client: it opens the software's client database named by
    /// ClientConfiguration and reads its licence record and the designed software (which the client
    /// module ClientApplicationUI reads) before the edition check.
    /// </summary>
    public class ClientUtility : BuilderUtility, ISoftwareUtility
    {
        public ClientUtility(WinApplication app)
            : base(app)
        {
            SetStartup(ClientConfiguration.GetLocalConfigFile().GetDatabasePath());
            SoftwareSingleton.LoadCYSALIN();
            SoftwareSingleton.LoadSoftware(((XPObjectSpace)application.CreateObjectSpace()).Session);
        }

        public virtual void RunSoftware()
        {
            // When CheckVersion fails, startup ends before the splash screen or Setup, as in MainUtility.
            if (!CheckVersion())
                return;
            SetSplashScreen();
            application.Setup();
            application.Start();
        }
    }
}
