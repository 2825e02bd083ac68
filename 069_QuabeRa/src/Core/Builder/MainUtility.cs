/*
 * Starts the main builder application. The constructor fixes the database at a set path under
 * local application data, creates its folder, hands the path to SetStartup and loads CYSALIN.
 * RunSoftware removes a leftover Setup folder, stops quietly when CheckVersion fails, then sets
 * the splash screen and runs application Setup and Start. UtilityFactory also falls back to this
 * class for unknown application types.
 */
using System;
using System.Windows.Forms;
using QuabeRa.Builder.Core.Model;
using DevExpress.ExpressApp.Win;
using QuabeRa.Core.Forms;
using DevExpress.Persistent.Validation;
using System.IO;
using QuabeRa.Core.Factory;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.ExpressApp.Model;
using DevExpress.Utils;
using QuabeRa.Core;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using QuabeRa.Builder.Core.Controllers;
using System.Xml.Serialization;

namespace QuabeRa.Core.Builder {
    public class MainUtility : BuilderUtility, ISoftwareUtility {

        /// <summary>
        /// GetDatabasePath assigns SoftwareSingleton.Datalocation and creates its folder, so it has
        /// to run before LoadCYSALIN.
        /// </summary>
        public MainUtility(WinApplication app)
            : base(app) {
            SetStartup(GetDatabasePath());
            SoftwareSingleton.LoadCYSALIN();
        }

        /// <summary>
        /// Besides returning the path, this writes the shared SoftwareSingleton.Datalocation that
        /// other code reads. Being virtual, it lets subclasses move the database.
        /// </summary>
        protected virtual string GetDatabasePath() {
            // The database lives under the user's local application data folder and always ends in
            // TSbuilder\TSbuilder.cysalin.
            SoftwareSingleton.Datalocation = string.Format("{0}\\TSbuilder\\TSbuilder.cysalin", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            FileInfo file = new FileInfo(SoftwareSingleton.Datalocation);
            if (!Directory.Exists(file.DirectoryName))
                Directory.CreateDirectory(file.DirectoryName);
            return SoftwareSingleton.Datalocation;
        }

        public virtual void RunSoftware() {
            // Deleting the Setup folder is best effort; errors such as locked files are ignored.
            try {
                if (Directory.Exists(string.Format("{0}\\Setup", Application.StartupPath)))
                    Directory.Delete(string.Format("{0}\\Setup", Application.StartupPath), true);
            } catch (Exception) {

            }
            // A failed version check returns without calling application.Exit, so no setup or
            // start happens.
            if (!CheckVersion())
                return;
            SetSplashScreen();
            application.Setup();
            application.Start();
        }



    }
}
