/*
 * Manages a local database file: startup checks, XPO schema setup, and backup, restore and repair
 * started by events. Restore and repair work in two phases. The user-facing method only leaves a
 * file behind (a copied backup or an empty repair marker). On a later start, RunDataUpdates finds
 * that file and finishes the job on the database file directly. InitializeDatabase runs version
 * upgrades when needed and then binds the default XPO connection. The constructor registers the
 * instance with EventPublisher and Dispose unregisters it.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using QuabeRa.Core.Configuration;
using QuabeRa.Core.Events;
using System.Windows.Forms;
using System.IO;

namespace QuabeRa.Core.Services
{
    using Configuration;
    using Core.Forms;
    using Data;
    using Data.Events;
    using Data.Helper;
    using Utils;
    using Utils.Repository;
    using Utils.Events;

    public abstract class DatabaseServiceBase : IDisposable
        , IEventListener<DatabaseBackupEvent>
        , IEventListener<DatabaseRepairEvent>
        , IEventListener<DatabaseRestoreEvent>
    {
        protected SoftwareConfiguration config;
        protected VersionConfiguration version;

        public DatabaseServiceBase(SoftwareConfiguration config, VersionConfiguration version)
        {
            // Registration makes this instance receive backup, repair and restore events until
            // Dispose is called.
            EventPublisher.RegisterListener(this);
            this.config = config;
            this.version = version;
        }

        public void InitializeDatabase()
        {
            // Upgrade work runs only when the stored version differs. The new version is then
            // saved so the upgrade is not repeated on the next start. The data source is bound in
            // both cases.
            if (version.HasVersionChanged())
            {
                PerformVersionUpdate();
                version.UpdateVersionAndSave(config);
            }

            SetDataSource();
        }

        /// <summary>
        /// Perfom any tasks required before running program.
        /// </summary>
        public virtual void RunDataUpdates()
        {
            // The storage directory is created first, so the copies and marker files below have a
            // folder to go in.
            string directory = config.StorageDirectory();
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);

            CheckDatabaseUpdate();

            // A file at BackupPath is the one staged by RestoreDatabase. A file at RepairPath is
            // the marker written by RepairDatabase.
            if (File.Exists(config.BackupPath))
                FinishDatabaseRestore();

            if (File.Exists(config.RepairPath))
                FinishDatabaseRepair();
        }

        protected bool IsUpdateAvailable
        {
            get { return File.Exists(config.UpgradePath); }
        }


        /// <summary>
        /// It will check if there is a update available.
        /// </summary>
        protected virtual void CheckDatabaseUpdate()
        {
            // Seeds the database from a copy in the update directory only when no database file
            // exists yet, so an existing database is never overwritten. A failed copy is reported
            // and startup continues.
            string filePath = Path.Combine(SoftwareConfiguration.UpdateDirectory, config.DatabaseName);
            if (File.Exists(filePath) && !File.Exists(config.DatabasePath))
            {
                try
                {
                    File.Copy(filePath, config.DatabasePath);
                }
                catch (Exception ex)
                {
                    TypeRepository.GetItem<Utils.Interfaces.IExceptionHandler>().ShowError(ex);
                }
            }
        }

        /// <summary>
        /// Database repair is done by creating a file and then when you restart the program detect the file.
        /// </summary>
        public virtual bool RepairDatabase()
        {
            try
            {
                // An existing marker is kept as it is. In either case the user is told to restart,
                // and any exception becomes a failure notice and false.
                if (!File.Exists(config.RepairPath))
                    File.Create(config.RepairPath);

                EventPublisher.SendEvent(new ShowNotificationEvent("Database Repair", "Please restart program to complete repair"));
                return true;
            }
            catch (Exception)
            {
                EventPublisher.SendEvent(new ShowNotificationEvent("Database Repair", "Repair was unable to start."));
                return false;
            }
        }

        protected virtual void FinishDatabaseRepair()
        {
            try
            {
                // The splash caption is changed only when a splash form is showing, because repair
                // can run while the program is starting.
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null && DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(SplashScreenFormBase.SplashScreenCommand.Caption,
                        "Please wait while software is being repaired.");
                }
                TypeRepository.GetItem<Data.IDatabaseTools>().RepairDatabase(config.DatabasePath, config.Profile);
                this.PurgeDeleted();
                // The marker is removed only after repair and purge both succeed.
                File.Delete(config.RepairPath);
                XtraMessageBox.Show("Repair was completed successfully", "Database");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Repair was not successful.", "Database");
                try
                {
                    // The marker is also removed after a failure, so a failed repair is not tried
                    // again on every start.
                    File.Delete(config.RepairPath);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Same method as repair.
        /// </summary>
        public virtual bool RestoreDatabase()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // BackupFormat is used as the extension in both the label and the pattern. For
            // example, a format of bak gives "Backup File (*.bak)|*.bak".
            dialog.Filter = string.Format("Backup File (*.{0})|*.{0}", config.BackupFormat);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The chosen file is copied to BackupPath and replaces any restore already
                    // pending. The live database is not touched until the next start.
                    File.Copy(dialog.FileName, config.BackupPath, true);
                    EventPublisher.SendEvent(new ShowNotificationEvent("Database", "Please restart the program for restoration to finish."));
                    return true;
                }
                catch (Exception)
                {
                    EventPublisher.SendEvent(new ShowNotificationEvent("Database", "Backup restore as not successful."));
                }
            }
            return false;
        }

        protected virtual void FinishDatabaseRestore()
        {
            try
            {
                // Overwrites the live database with the staged backup, then deletes the staged
                // copy. If the copy throws, the staged file stays, so the restore is tried again
                // on the next start.
                File.Copy(config.BackupPath, config.DatabasePath, true);
                File.Delete(config.BackupPath);
                XtraMessageBox.Show("Database restore was completed successfully", "Database");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Restore was unsuccessful", "Database");
            }
        }

        public virtual bool BackDatabase()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = string.Format("Backup File (*.{0})|*.{0}", config.BackupFormat);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Copies the live database file straight to the chosen path and overwrites any
                    // file already there.
                    File.Copy(config.DatabasePath, dialog.FileName, true);
                    EventPublisher.SendEvent(new ShowNotificationEvent("Backup", "Backup was completed successfully."));
                    return true;
                }
                catch (Exception)
                {
                    EventPublisher.SendEvent(new ShowNotificationEvent("Backup", "Backup was unsuccessful.", InformationType.Error));
                }
            }
            return false;
        }

        protected void SetDataSource()
        {
            // Existence is checked before the connection is set, so the flag reflects the file as
            // it was before the connection manager used it.
            var isNewDatabase = !File.Exists(this.config.DatabasePath);
            DefaultConnectionManager.Instance.SetDefaultConnection(this.config.DatabasePath, isNewDatabase, this.config.Profile);
            ((Session)DefaultConnectionManager.Instance.DefaultSession).LockingOption = DevExpress.Xpo.LockingOption.None;
            // UpdateSchema runs on a short-lived unit of work that is disposed right after, once
            // optimistic locking has been turned off on the default session.
            using (var unitOfWork = DefaultConnectionManager.Instance.GetSession())
            {
                unitOfWork.UpdateSchema();
            }
        }

        /// <summary>
        /// Empty hook that InitializeDatabase calls when the stored version has changed. Subclasses
        /// can put their upgrade steps here.
        /// </summary>
        public virtual void PerformVersionUpdate()
        {
        }

        public virtual void PurgeDeleted()
        {
            // Opens a separate session on the database path instead of using the default
            // connection, so purging does not depend on SetDataSource having run. Purge errors are
            // swallowed, and the connection is closed and the session disposed in every case.
            var unitOfWork = ConnectionHelper.GetSession(this.config.DatabasePath, false, this.config.Profile);
            try
            {
                unitOfWork.PurgeDeletedObjects();
            }
            catch (Exception)
            {
            }
            finally
            {
                unitOfWork.Connection.Close();
                unitOfWork.Dispose();
            }
        }

        /// <summary>
        /// Each handler calls the virtual method and ignores its result, so subclasses change
        /// behaviour by overriding those methods.
        /// </summary>
        public void Handle(DatabaseRepairEvent message)
        {
            RepairDatabase();
        }

        public void Handle(DatabaseBackupEvent message)
        {
            BackDatabase();
        }

        public void Handle(DatabaseRestoreEvent message)
        {
            RestoreDatabase();
        }

        public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
        }
    }
}
