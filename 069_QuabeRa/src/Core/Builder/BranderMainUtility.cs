/*
 * Runs the branded build of the software. The constructor places the database file, opens it,
 * applies the restore or repair flags from the local network configuration, merges a shipped
 * TSsoftware.CYSALIN file into an existing database, and loads the brander record into
 * SoftwareSingleton. RunSoftware then removes a leftover Setup folder and repeats the database
 * update when no debugger is attached. When the brander has an activation serial and is not yet
 * activated, it asks the user for trial use or a serial. Finally it shows the brander's splash
 * image and starts the application, and the brander's title is written into the model once setup
 * completes.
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
using DevExpress.Xpo.DB;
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
using System.Data;
// The builder's connection factory (096), which opens a database by file or by folder and file name.
using VistaConnection = QuabeRa.Builder.Core.Factory.Connection;

namespace QuabeRa.Core.Builder {
    /// <summary>
    /// The database location comes from SoftwareSingleton.Datalocation, not from GetDatabasePath,
    /// which the shown code never calls.
    /// </summary>
    public class BranderMainUtility : BuilderUtility,ISoftwareUtility {

        /// <summary>
        /// Order matters here. CheckFiles creates the folder and moves a shipped database into
        /// place before SetStartup and LoadCYSALIN open it. UpdateDatabase runs before LoadBrander so
        /// the brander read reflects any restore or merge.
        /// </summary>
        public BranderMainUtility(WinApplication app)
            : base(app) {
            // Subscribed here so the handler is in place before RunSoftware calls
            // application.Setup.
            application.SetupComplete += new EventHandler<EventArgs>(application_SetupComplete);
            CheckFiles();
            SetStartup(SoftwareSingleton.Datalocation);
            SoftwareSingleton.LoadCYSALIN();
            UpdateDatabase();
            SoftwareSingleton.LoadBrander();
        }

        /// <summary>
        /// Replaces the model's root Title with the brander's SoftwareTitle; a null
        /// SoftwareSingleton.Brander at this point would throw a NullReferenceException.
        /// </summary>
        void application_SetupComplete(object sender, EventArgs e) {
            XafApplication app = (XafApplication)sender;
            app.Model.RootNode.SetAttribute("Title", SoftwareSingleton.Brander.SoftwareTitle);
        }

        /// <summary>
        /// Restore wins over repair: a restore clears both flags, so repair is skipped in the same
        /// run. Each flag is saved back as soon as its step succeeds, so that step does not repeat
        /// on the next start. If a step throws, its flag stays set, CheckForCloning is skipped, and
        /// the message is only shown, so startup carries on. The second call from RunSoftware
        /// normally finds the flags cleared and the shipped file gone.
        /// </summary>
        protected void UpdateDatabase() {
            NetworkConfiguration config = NetworkConfiguration.GetLocalConfigFile();
            try {
                if (config.RestoreDatabase) {
                    SoftwareUtility.RestoreDatabase();
                    config.RestoreDatabase = false;
                    config.RepairDatabase = false;
                    NetworkConfiguration.SaveLocalConfigFile(config);
                }
                if (config.RepairDatabase) {
                    SoftwareUtility.RepairDatabase();
                    config.RepairDatabase = false;
                    NetworkConfiguration.SaveLocalConfigFile(config);
                }
                CheckForCloning();

            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "Database Error");
            }
        }

        /// <summary>
        /// A shipped TSsoftware.CYSALIN next to the executable becomes the database only when none
        /// exists yet. Otherwise it is left in place for CheckForCloning to merge.
        /// </summary>
        protected virtual void CheckFiles() {
            FileInfo file = new FileInfo(SoftwareSingleton.Datalocation);
            if (!Directory.Exists(file.DirectoryName))
                Directory.CreateDirectory(file.DirectoryName);
            if (File.Exists(string.Format("{0}\\TSsoftware.CYSALIN", Application.StartupPath)) && !File.Exists(SoftwareSingleton.Datalocation))
                File.Move(string.Format("{0}\\TSsoftware.CYSALIN", Application.StartupPath), SoftwareSingleton.Datalocation);
        }

        /// <summary>
        /// Both files exist only when a database was already there, so the shipped file's content
        /// is merged in rather than replacing it.
        /// </summary>
        protected virtual void CheckForCloning() {
            if (File.Exists(string.Format("{0}\\TSsoftware.CYSALIN", Application.StartupPath)) && File.Exists(SoftwareSingleton.Datalocation)) {
                CloneUpdates();
                File.Delete(string.Format("{0}\\TSsoftware.CYSALIN", Application.StartupPath));
            }
        }

        #region Cloning

        /// <summary>
        /// The shipped file is the source and the live database the target. Soft-deleted static
        /// items and browsers are deleted in the target first, then the brander and settings
        /// objects are copied over by key.
        /// </summary>
        protected virtual void CloneUpdates() {
            //Clone Software Info from Setup
            IDbConnection vistaConnection = VistaConnection.GetVistaDBConnection(Application.StartupPath,"TSsoftware.CYSALIN");

            IDataLayer dataLayer = XpoDefault.GetDataLayer(vistaConnection, XafTypesInfo.XpoTypeInfoSource.XPDictionary, AutoCreateOption.SchemaOnly);

            ObjectSpace os = new ObjectSpace(new UnitOfWork(dataLayer), XafTypesInfo.Instance);

            // Takes a Brander from the shipped file with no criteria; that file is expected to
            // hold one.
            Brander newBrander = os.Session.FindObject<Brander>(null);

            //Update Database
            IDbConnection vistaConnection2 = VistaConnection.GetVistaDBConnection(SoftwareSingleton.Datalocation);

            IDataLayer dataLayer2 = XpoDefault.GetDataLayer(vistaConnection2, XafTypesInfo.XpoTypeInfoSource.XPDictionary, AutoCreateOption.SchemaOnly);

            // All deletions and updates go into one UnitOfWork. An exception before CommitChanges
            // leaves the target database untouched, and UpdateDatabase reports it.
            using (UnitOfWork uow = new UnitOfWork(dataLayer2)) {
                SoftwareUpdateHelper.SyncDeletedObjects(os.Session, typeof(StaticHyperlink), uow);
                SoftwareUpdateHelper.SyncDeletedObjects(os.Session, typeof(StaticImage), uow);
                SoftwareUpdateHelper.SyncDeletedObjects(os.Session, typeof(StaticText), uow);
                SoftwareUpdateHelper.SyncDeletedObjects(os.Session, typeof(Browser), uow);
                // TrialPeriodDays and SoftwareAddOn are skipped by the copy, so merging a new
                // setup keeps the user's trial count and activation.
                SoftwareUpdateHelper.Update(os.Session, newBrander, uow);
                Singleton settings = Singleton.GetInstance(os.Session);
                SoftwareUpdateHelper.Update(os.Session, settings, uow);
                uow.CommitChanges();
            }
            // The source connection is closed first so that the file is not held open when it is
            // deleted.
            vistaConnection.Close();
            File.Delete(string.Format("{0}\\TSsoftware.CYSALIN", Application.StartupPath));
        }
        #endregion
        /// <summary>
        /// Without a splash image in the brander, application.SplashScreen is left as it is.
        /// </summary>
        protected override void SetSplashScreen() {
            if (SoftwareSingleton.Brander.ImageSplashScreen == null)
                return;
            application.SplashScreen = new TigerSplashScreen(SoftwareSingleton.Brander.ImageSplashScreen);
        }

        protected string GetDatabasePath() {
            ClientConfiguration config = ClientConfiguration.GetLocalConfigFile();
            return string.Format("{0}\\TSbuilder\\TSbuilder_{1}\\TSsoftware.CYSALIN", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), config.SoftwareID);
        }

        /// <summary>
        /// Loops until the user chooses. OK with the right serial activates the add-on, and a wrong
        /// serial shows an error and a fresh form. Yes uses one trial day, so 3 becomes 2 and the
        /// message reads "You have 2 more use(s)". Any other result returns false without saving.
        /// </summary>
        private bool ShowTrialWindow() {
            QuabeRa.Core.Forms.BranderTrialForm form = null;
            while (true) {
                form = new QuabeRa.Core.Forms.BranderTrialForm();
                switch (form.ShowDialog()) {
                    case DialogResult.OK:
                        if (form.Serial != SoftwareSingleton.Brander.TrialActivationSerial)
                            XtraMessageBox.Show("Serial did not match.", "Activation Error");
                        else {
                            SoftwareSingleton.Brander.SoftwareAddOn = true;
                            goto Skip;
                        }
                        break;

                    case DialogResult.Yes:
                        SoftwareSingleton.Brander.TrialPeriodDays -= 1;
                        XtraMessageBox.Show(string.Format("You have {0} more use(s) before your trial ends", SoftwareSingleton.Brander.TrialPeriodDays), "Trial Version");
                        goto Skip;
                    default:
                        return false;
                }
            }
        Skip:
            form = null;
            // While the layout is being customized, the decrement or activation is not persisted.
            if (!SoftwareSingleton.CustomizeLayout)
            SoftwareSingleton.Brander.Save();
            return true;
        }

        /// <summary>
        /// The Setup folder is deleted best effort; any failure, such as a locked file, is
        /// swallowed and startup goes on.
        /// </summary>
        public void RunSoftware() {

            try {
                if (Directory.Exists(string.Format("{0}\\Setup", Application.StartupPath)))
                    Directory.Delete(string.Format("{0}\\Setup", Application.StartupPath), true);
            } catch (Exception) {

            }

            if (!System.Diagnostics.Debugger.IsAttached)
            UpdateDatabase();

            // A trial gate applies only to a loaded brander with a non-empty serial and
            // SoftwareAddOn still false. Once activated, later starts skip the window.
            if (SoftwareSingleton.Brander != null && !string.IsNullOrEmpty(SoftwareSingleton.Brander.TrialActivationSerial) && !SoftwareSingleton.Brander.SoftwareAddOn)
                if (!ShowTrialWindow()) {
                    // Declining the trial ends the application before Setup and Start run.
                    application.Exit();
                    return;
                }
            SetSplashScreen();
            application.Setup();
            application.Start();
        }


    }
}
