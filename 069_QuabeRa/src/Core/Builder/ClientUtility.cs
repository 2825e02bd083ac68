using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using QuabeRa.Core.Configuration;
using QuabeRa.Core.Security;

namespace QuabeRa.Core.Builder
{
    /// <summary>
    /// Start-up of a designed software's client: it opens the software's client database named by
    /// ClientConfiguration and reads its licence record and the designed software (which the client
    /// module ClientApplicationUI reads) before the edition check; it takes the designed software's
    /// classes from their assembly beside the program, where its installer puts the designer's build
    /// (SoftwareConfiguration.ClientDll), makes the roles and the Admin account, and logs the user on
    /// with a user name and password when the software has security, else as Admin.
    /// </summary>
    public class ClientUtility : BuilderUtility, ISoftwareUtility
    {
        public ClientUtility(WinApplication app)
            : base(app)
        {
            SetStartup(ClientConfiguration.GetLocalConfigFile().GetDatabasePath());
            SoftwareSingleton.LoadCYSALIN();
            SoftwareSingleton.LoadSoftware(((XPObjectSpace)application.CreateObjectSpace()).Session);
            string classes = Path.Combine(Application.StartupPath, SoftwareConfiguration.ClientDll);
            if (File.Exists(classes))
                SoftwareSingleton.assembly = Assembly.LoadFrom(classes);
            TigerSecurity.CheckRoles();
            application.Security = SoftwareSingleton.Software.Security ? TigerSecurity.GetSecurity() : TigerSecurity.GetAutoLoginSecurity();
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
