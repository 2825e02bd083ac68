/*
 * Prepares the brander's model application. It loads the brander record from a database kept per
 * software ID under local application data, copies the brander's title into the application model
 * once setup completes, and uses the brander's splash image when one is set.
 */
using System;
using System.Windows.Forms;
using QuabeRa.Builder.Core.Model;
using DevExpress.ExpressApp.Win;
using QuabeRa.Core.Forms;
using DevExpress.Persistent.Validation;
using QuabeRa.Core.Factory;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.ExpressApp.Model;
using DevExpress.Utils;

namespace QuabeRa.Core.Builder {
    public class BranderModelUtility : ModelUtility,ISoftwareUtility {

        public BranderModelUtility(WinApplication app)
            : base(app) {
            application.SetupComplete += new EventHandler<EventArgs>(application_SetupComplete);
            // Loading in the constructor makes SoftwareSingleton.Brander available before
            // SetupComplete fires and before SetSplashScreen reads it.
            SoftwareSingleton.LoadBrander(GetDatabasePath());
        }

        /// <summary>
        /// Like the main brander utility, this sets the model's root Title, and it fails if
        /// LoadBrander left Brander null.
        /// </summary>
        void application_SetupComplete(object sender, EventArgs e) {
            XafApplication app = (XafApplication)sender;
            app.Model.RootNode.SetAttribute("Title", SoftwareSingleton.Brander.SoftwareTitle);
        }

        /// <summary>
        /// With no splash image, application.SplashScreen is left unchanged.
        /// </summary>
        protected override void SetSplashScreen() {
            if (SoftwareSingleton.Brander.ImageSplashScreen == null)
                return;
            application.SplashScreen = new TigerSplashScreen(SoftwareSingleton.Brander.ImageSplashScreen);
        }

        /// <summary>
        /// The software ID is read from the local client configuration on every call.
        /// </summary>
        protected virtual string GetDatabasePath() {
            ClientConfiguration config = ClientConfiguration.GetLocalConfigFile();
            // Each software ID gets its own folder; for ID 7 the path ends in
            // TSbuilder\TSbuilder_7\TSsoftware.CYSALIN.
            return string.Format("{0}\\TSbuilder\\TSbuilder_{1}\\TSsoftware.CYSALIN", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), config.SoftwareID);
        }

    }
}
