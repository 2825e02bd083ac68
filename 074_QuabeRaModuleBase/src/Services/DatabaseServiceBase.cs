/*
 * Manages a file-based database for a desktop program: it creates the schema, handles version
 * changes, and runs backup, restore and repair. Restore and repair work in two stages. The user
 * action only stages a file (a copy at BackupPath or a marker at RepairPath) and asks for a
 * restart, and RunDataUpdates completes the staged work on the next start. Backup, restore and
 * repair can also be triggered by events from EventPublisher, for which the instance registers on
 * construction and unregisters in Dispose.
 */
using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.IO;
using System.Windows.Forms;
using QuabeRa.Core.Helper;
using QuabeRa.Data;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Configuration;
using QuabeRa.ModuleBase.Forms;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Services
{
    public abstract class DatabaseServiceBase : IDisposable, IEventListener<DatabaseBackupEvent>, IEventListener<DatabaseRepairEvent>, IEventListener<DatabaseRestoreEvent>
    {
        protected ISoftwareConfiguration config;
        protected IVersionConfiguration version;

        public DatabaseServiceBase(ISoftwareConfiguration config, IVersionConfiguration version)
        {
            // Registering here means the event handlers below receive events as soon as the object
            // exists; Dispose must be called to remove the registration.
            EventPublisher.RegisterListener(this);
            this.config = config;
            this.version = version;
        }

        /// <summary>
        /// A missing database file gets a fresh schema, while an existing one whose version has
        /// changed gets a version update instead. The connection is set in both cases, and
        /// SetDataSource creates the schema again if the file is still missing.
        /// </summary>
        public virtual void InitializeDatabase()
        {
            if (!File.Exists(config.DatabasePath))
                UpdateSchema();
            else if (File.Exists(config.DatabasePath) && version.HasVersionChanged())
                PerformVersionUpdate();
            SetDataSource();
        }

        public virtual void RunDataUpdates()
        {
            // Makes sure the storage directory exists before the staged file steps run.
            var dir = config.StorageDirectory();
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            // Order matters: a shipped database is placed only when none exists, then a staged
            // restore overwrites the live file, and a pending repair runs last on whatever file
            // the earlier steps left.
            CheckDatabaseUpdate();
            if (File.Exists(config.BackupPath))
                FinishDatabaseRestore();
            if (File.Exists(config.RepairPath))
                FinishDatabaseRepair();
        }

        protected bool IsUpdateAvailable => File.Exists(config.UpgradePath);

        protected string GetUpdateDatabasePath()
        {
            return Path.Combine(SoftwareConfiguration.UpdateDirectory, config.DatabaseName);
        }

        protected virtual void CheckDatabaseUpdate()
        {
            var updatePath = GetUpdateDatabasePath();
            // This only fills in a missing database, so an existing file is never replaced by the
            // update copy. The copy is deleted after a successful copy so it is not applied again,
            // and if copying fails it stays in place.
            if (File.Exists(updatePath) && !File.Exists(config.DatabasePath))
            {
                try
                {
                    File.Copy(updatePath, config.DatabasePath);
                    File.Delete(updatePath);
                }
                catch (Exception e)
                {
                    TypeRepository.GetItem<IExceptionHandler>().ShowError(e);
                }
            }
        }

        /// <summary>
        /// Only creates the repair marker; the actual repair runs in FinishDatabaseRepair on the
        /// next start. Returns true when the marker exists or was created, and false if creating it
        /// threw.
        /// </summary>
        public virtual bool RepairDatabase()
        {
            try
            {
                if (!File.Exists(config.RepairPath))
                    File.Create(config.RepairPath);

                MessageHelper.ShowAlert("Database Repair", "Please restart program to complete repair.");
                return true;
            }
            catch (Exception e)
            {
                MessageHelper.ShowAlert("Database Repair", "Repair was unable to start.");
            }

            return false;
        }

        protected virtual void FinishDatabaseRepair()
        {
            try
            {
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                    SplashScreenManager.Default.SendCommand(SplashScreenForm.SplashScreenCommand.Caption, "Please wait while software is being repaired.");

                TypeRepository.GetItem<QuabeRa.Data.Interfaces.IDatabaseTools>(config).RepairDatabase(true);

                File.Delete(config.RepairPath);
                XtraMessageBox.Show("Repair was completed successfully", "Database");
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Repair was not successful.", "Database");

                // The marker is removed after a failure too, so a failed repair is not retried on
                // every start; an error while deleting it is ignored.
                try
                {
                    File.Delete(config.RepairPath);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Copies the chosen backup over the staged restore file, replacing any earlier staged
        /// choice; the live database is untouched until FinishDatabaseRestore runs. Cancelling the
        /// dialog or a failed copy returns false.
        /// </summary>
        public virtual bool RestoreDatabase()
        {
            using (var dialog = new XtraOpenFileDialog())
            {
                dialog.Filter = $"Backup File (*.{config.BackupFormat})|*.{config.BackupFormat}";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        File.Copy(dialog.FileName, config.BackupPath, true);
                        MessageHelper.ShowAlert("Database", "Please restart the program for restoration to finish.");
                        return true;
                    }
                    catch (Exception e)
                    {
                        MessageHelper.ShowAlert("Database", "Backup restore as not successful.", InformationType.Error);
                    }
                }
            }
            return false;
        }

        protected virtual void FinishDatabaseRestore()
        {
            try
            {
                // The staged copy overwrites the live database and is then deleted, so the restore
                // happens once. If the copy fails, the staged file remains and the restore is
                // tried again on the next RunDataUpdates.
                File.Copy(config.BackupPath, config.DatabasePath, true);
                File.Delete(config.BackupPath);
                XtraMessageBox.Show("Database restore was completed successfully", "Database");
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Restore was unsuccessful", "Database");
            }
        }

        /// <summary>
        /// Copies the live database to a file the user chooses, overwriting that file if it exists;
        /// returns true only when the copy succeeds.
        /// </summary>
        public virtual bool BackDatabase()
        {
            using (var dialog = new XtraSaveFileDialog())
            {
                dialog.Filter = $"Backup File (*.{config.BackupFormat})|*.{config.BackupFormat}";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        var path = dialog.FileName;
                        if (path.IsNullOrEmpty())
                            return false;

                        File.Copy(config.DatabasePath, path, true);
                        MessageHelper.ShowAlert("Backup", "Backup was completed successfully.");
                        return true;
                    }
                    catch (Exception e)
                    {
                        MessageHelper.ShowAlert("Backup", "Backup was unsuccessful.", InformationType.Error);
                    }
                }
            }
            return false;
        }

        protected virtual void SetDataSource()
        {
            TypeRepository.GetItem<IConnectionManager>().SetConnection(config, false);

            if (!File.Exists(config.DatabasePath))
                UpdateSchema();
        }

        public virtual void PerformVersionUpdate()
        {
            version.UpdateVersionAndSave(config);
        }

        public virtual void UpdateSchema()
        {
            try
            {
                // The session is disposed after the schema update. Any error is shown as its
                // message rather than thrown, so callers cannot tell whether the update succeeded.
                using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession(config))
                {
                    session.UpdateSchema();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// These event handlers run the interactive actions and discard their results.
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
