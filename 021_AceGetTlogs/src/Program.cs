/*
 * Pulls transaction log files matching eamj*.db* from remote hosts into a local folder, choosing
 * the source by the licensed store type. Main guards the run with a mutex and turns any exception
 * into exit code -1. Execute ensures the local folder exists, then either makes one SFTP download
 * from the configured controller or makes one FTP download for each store config the app database
 * returns. Each local copy gets the store number inserted before its extension, and files already
 * present locally are not fetched again. The per-store FTP path also moves each fetched file into
 * a year and store archive folder on the remote host.
 */
using CydeRex;
using CydeRex.Data.AppDb;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using WinSCP;

namespace AceGetTlogs
{
    class Program
    {
        static int Main(string[] args)
        {
            try
            {
                using (var ca = new ConsoleApp(args, false))
                {
                    // When the mutex cannot be acquired the run ends with -1 before any settings
                    // are read or hosts contacted.
                    if (!ca.AcquireMutex()) return -1;

                    return Execute(ca);
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown anywhere in Execute, including missing-setting exceptions and
                // transfer failures, end up here and produce exit code -1.
                ExceptionHandler.Handle(ex, null, Serilog.Events.LogEventLevel.Error);
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 when the chosen branch finishes, and -1 only when the local destination folder
        /// cannot be created; a missing path setting throws instead.
        /// </summary>
        static int Execute(ConsoleApp ca)
        {
            switch (Settings.Licensing.StoreType)
            {
                // This branch and the StandAloneStore branch make the same SFTP call against the
                // same store settings and differ only in which path setting names the destination.
                case StoreType.AceController:
                    string acePath = Settings.ChainStore.Cs_TlogPath;
                    if (string.IsNullOrEmpty(acePath)) throw new CydeRex.Common.MissingSettingException("Settings.ChainStore.Cs_TlogPath");
                    if (!CreateDirectoryIfNotExists(acePath)) return -1;
                    DownloadNewTlogsFromAceController(
                        acePath,
                        Settings.Store.Pos_ToshibaAceController,
                        Settings.Store.Pos_ToshibaAceUserId,
                        Settings.Store.Pos_ToshibaAcePassword,
                        Settings.Shared.StoreNumber,
                        Protocol.Sftp
                        );
                    break;
                case StoreType.StandAloneStore:
                    string sftpPath = Settings.Shared.Dw_TlogPath;
                    if (string.IsNullOrEmpty(sftpPath)) throw new CydeRex.Common.MissingSettingException("Settings.Shared.Dw_TlogPath");
                    if (!CreateDirectoryIfNotExists(sftpPath)) return -1;
                    DownloadNewTlogsFromAceController(
                        sftpPath,
                        Settings.Store.Pos_ToshibaAceController,
                        Settings.Store.Pos_ToshibaAceUserId,
                        Settings.Store.Pos_ToshibaAcePassword,
                        Settings.Shared.StoreNumber,
                        Protocol.Sftp
                        );
                    break;
                // Connects to the app database and fetches from each store in turn over FTP, using
                // that store's own address, credentials and remote tlog path.
                case StoreType.EnterpriseRetail:
                    sftpPath = Settings.Shared.Dw_TlogPath;
                    if (string.IsNullOrEmpty(sftpPath)) throw new CydeRex.Common.MissingSettingException("Settings.Shared.Dw_TlogPath");
                    if (!CreateDirectoryIfNotExists(sftpPath)) return -1;
                    using (var connection = new SqlConnection(App.Instance.Connection.AppConnectString))
                    using (var db = new AppDb(connection, nameof(AceGetTlogs), null, false, true))
                    {
                        List<StoreConfig> storeConfigs = db.StoreConfig.AllExceptHq(null);
                        foreach (var storeConfig in storeConfigs)
                        {
                            // A null filespec counts as empty, so only a value that trims to
                            // exactly "*.tlg" causes the skip.
                            if ((storeConfig.IbmPosFtpTlogFilespec ?? "").Trim() == "*.tlg")
                            {
                                Serilog.Log.Debug("{storeId} looks like an SA POS, skipping", storeConfig.StoreId);
                            }
                            else if (storeConfig.ItemStatus == "1") // offline
                            {
                                Serilog.Log.Warning("{storeId} is configured as offline, skipping", storeConfig.StoreId);
                            }
                            else
                            {
                                Serilog.Log.Debug("checking {storeId} for ACE tlogs", storeConfig.StoreId);
                                // A store whose session fails to open is only logged inside the
                                // call, so the loop continues with the next store.
                                GetNewTlogsFromCsServer(
                                    sftpPath,
                                    storeConfig.IbmPosIpAddr,
                                    storeConfig.IbmPosFtpUid,
                                    storeConfig.IbmPosFtpPwd,
                                    storeConfig.IbmPosFtpTlogPath,
                                    storeConfig.StoreId
                                    );
                            }
                        }
                    }
                    break;
            }

            // A store type not listed in the switch also reaches here and returns 0 without
            // downloading anything.
            return 0;
        }

        /// <summary>
        /// Reports failure as false after logging rather than throwing, so callers can end the run
        /// with an exit code; an existing directory returns true without any create call.
        /// </summary>
        static bool CreateDirectoryIfNotExists(string path)
        {
            try
            {
                if (Directory.Exists(path)) return true;

                Directory.CreateDirectory(path);

                return true;
            }
            catch (IOException ex)
            {
                Serilog.Log.Error(ex, "IOException creating {path}", path);
                return false;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "Exception creating {path}", path);
                return false;
            }
        }

        /// <summary>
        /// Opens one session, lists the fixed remote folder and downloads each matching file that
        /// is neither in destFolder nor already in the local archive for its year and store.
        /// </summary>
        static void DownloadNewTlogsFromAceController(
            string destFolder,
            string host,
            string user,
            string password,
            int storeNumber,
            Protocol protocol
            )
        {
            Session session = null;

            try
            {
                SessionOptions sessionOptions = new SessionOptions
                {
                    Protocol = protocol,
                    HostName = host,
                    UserName = user,
                    Password = password,
                };

                // The host key policy only applies to SSH-based protocols, so it is set only for
                // SFTP.
                if (protocol == Protocol.Sftp) sessionOptions.SshHostKeyPolicy = SshHostKeyPolicy.AcceptNew;

                session = new Session();
                Serilog.Log.Debug("opening {0} session to {1} as {2}", protocol, sessionOptions.HostName, sessionOptions.UserName);
                session.Open(sessionOptions);
                Serilog.Log.Debug("session opened OK");
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "error opening sftp session");
                // Returning here leaves the caller with no error, so Execute still returns 0 after
                // a failed connection.
                return;
            }

            // The remote folder is fixed for every host; only the host and credentials come from
            // settings.
            string sourceFolder = @"/opt/vx4690/fuse/c_drive/adx_idt4";
            string fileMask = "eamj*.db*";

            var files = session.EnumerateRemoteFiles(sourceFolder, fileMask, EnumerationOptions.None);

            int filesDownloaded = 0;
            foreach (RemoteFileInfo file in files)
            {
                var fi = new FileInfo(file.Name);

                // For file eamj2403.db1 and store 12 this gives destFolder\eamj2403.12.db1, the
                // store number going between the name and the extension so tlogs from different
                // stores cannot collide.
                string localPath = Path.Combine(destFolder, $"{Path.GetFileNameWithoutExtension(fi.Name)}.{storeNumber:g0}{Path.GetExtension(fi.Name)}");
                if (File.Exists(localPath))
                {
                    // ignore existing local file
                }
                else
                {
                    string archivePath = Path.Combine(destFolder, "archive");
                    // The year is "20" plus characters 5 and 6 of the name: eamj2403.db1 gives
                    // 2024, so the archive folder is destFolder\archive\2024\12. Names shorter
                    // than six characters make Substring throw, ending the run with -1.
                    string archiveYear = "20" + fi.Name.Substring(4, 2);
                    archivePath = Path.Combine(archivePath, archiveYear);
                    archivePath = Path.Combine(archivePath, $"{storeNumber:g0}");
                    // When the archive folder is missing, neither archived form is checked and the
                    // file is downloaded.
                    if (Directory.Exists(archivePath))
                    {
                        // check for compressed tlog
                        string zippedTlog = Path.Combine(archivePath, $"{Path.GetFileNameWithoutExtension(fi.Name)}.{storeNumber:g0}{Path.GetExtension(fi.Name)}.{archiveYear}.zip");
                        if (File.Exists(zippedTlog))
                        {
                            continue; // ignore file already processed
                        }

                        // check for already archived tlog
                        var archivedtTlog = Path.Combine(archivePath, $"{Path.GetFileNameWithoutExtension(fi.Name)}.{storeNumber:g0}{Path.GetExtension(fi.Name)}");
                        if (File.Exists(archivedtTlog))
                        {
                            continue; // ignore file already processed
                        }
                    }

                    Serilog.Log.Debug("get {name}, size={size} to {processPath}", file.Name, ByteSizeLib.ByteSize.FromBytes(file.Length), localPath);
                    session.GetFiles(file.FullName, localPath);
                    filesDownloaded++;
                }
            }

            Serilog.Log.Debug("{count} new tlogs downloaded", filesDownloaded);
        }

        /// <summary>
        /// Like the SFTP download, but over FTP from a per-store remote path, and after each
        /// download the remote file is moved into remotePath/archive/year/store so it is not listed
        /// again.
        /// </summary>
        static void GetNewTlogsFromCsServer(
            string destFolder,
            string host,
            string user,
            string password,
            string remotePath,
            short storeNumber
            )
        {
            Session session = null;

            try
            {
                SessionOptions sessionOptions = new SessionOptions
                {
                    Protocol = Protocol.Ftp,
                    HostName = host,
                    UserName = user,
                    Password = password,
                };

                session = new Session();
                Serilog.Log.Debug("opening {0} session to {1} as {2}", sessionOptions.Protocol, sessionOptions.HostName, sessionOptions.UserName);
                session.Open(sessionOptions);
                Serilog.Log.Debug("session opened OK");
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "error opening sftp session");
                // The session is created before Open, so a failed Open still leaves an object that
                // is disposed here before returning.
                session?.Dispose();
                return;
            }

            using (session)
            {
            string fileMask = "eamj*.db*";
            var files = session.EnumerateRemoteFiles(remotePath, fileMask, EnumerationOptions.None);

            int filesDownloaded = 0;
            foreach (RemoteFileInfo file in files)
            {
                var fi = new FileInfo(file.Name);

                // The local check uses the same store-number naming as the SFTP path, so both
                // paths skip files already in destFolder.
                string localPath = Path.Combine(destFolder, $"{Path.GetFileNameWithoutExtension(fi.Name)}.{storeNumber:g0}{Path.GetExtension(fi.Name)}");
                if (File.Exists(localPath))
                {
                    // ignore existing local file
                }
                else
                {
                    Serilog.Log.Debug("download {name}, size={size} to {localPath}", file.Name, ByteSizeLib.ByteSize.FromBytes(file.Length), localPath);
                    // The download comes before the archive steps, so if an archive folder cannot
                    // be created the file stays in remotePath but its local copy already exists,
                    // and later runs skip it by the local check above.
                    session.GetFiles(file.FullName, localPath);

                    // Each archive level is created separately, because a single create call is
                    // not relied on to build missing parent folders; any failure skips the move
                    // and the count for this file.
                    string archivePath = remotePath + "/archive";
                    if (!CreateDirIfNotExists(session, archivePath))
                    {
                        continue;
                    }
                    // Same year rule as the SFTP path: eamj2403.db1 from store 12 is moved to
                    // remotePath/archive/2024/12/eamj2403.db1, keeping its remote name without the
                    // store number.
                    string archiveYear = "20" + fi.Name.Substring(4, 2);
                    string archiveYearPath = archivePath + "/" + archiveYear;
                    if (!CreateDirIfNotExists(session, archiveYearPath))
                    {
                        continue;
                    }
                    string archiveStorePath = archiveYearPath + $"/{storeNumber:g0}";
                    if (!CreateDirIfNotExists(session, archiveStorePath))
                    {
                        continue;
                    }
                    string archivedtTlog = archiveStorePath + "/" + file.Name;

                    Serilog.Log.Debug("move {fromPath} to {toPath}", file.Name, archivedtTlog);
                    // Moving rather than copying removes the file from remotePath, so the next
                    // enumeration of that folder no longer returns it.
                    session.MoveFile(file.FullName, archivedtTlog);
                    filesDownloaded++;
                }
            }

            // The count includes only files that were both downloaded and moved into the archive.
            Serilog.Log.Debug("{count} new tlogs downloaded", filesDownloaded);
            }
        }

        /// <summary>
        /// TryGetFileInfo succeeds for any existing entry at that path, so an existing file with
        /// the folder's name also counts as present. A failed create is logged and reported as
        /// false rather than thrown, so the caller can skip the move and keep going.
        /// </summary>
        private static bool CreateDirIfNotExists(Session session, string dir)
        {
            bool result = session.TryGetFileInfo(dir, out RemoteFileInfo _);

            if (result) return true;

            Serilog.Log.Debug("{dir} not found", dir);
            try
            {
                session.CreateDirectory(dir);
                Serilog.Log.Debug("created {dir}", dir);
                return true;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "error creating {dir}", dir);
                return false;
            }
        }
    }
}
