/*
 * Copies transaction log files from store POS systems into a local process folder, skipping any
 * file already there or already zipped in the archive. Main holds a single-instance mutex and runs
 * DoWork, which sets the shared static process and archive folders first because both copy paths
 * read them. For a store or data warehouse, it prunes old local files and then copies one store's
 * matching files through RcoFileManager. For a chain store, it builds one TlogFtpSite per
 * configured store and ProcessSite downloads each site's .tlg files over FTP. Copied files take
 * the source's last write time, since the archive path and the age-based pruning are both derived
 * from it.
 */
using System.Collections.Generic;
using System.IO;
using WELVANIX.Common;
using EnterpriseDT.Net.Ftp;
using EnterpriseDT.Util.Debug;
using Serilog;
using Serilog.Events;
using CydeRex.Common;
using CydeRex.Core;
using CydeRex.Pos.IBM.RCO;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared
{
    /// <summary>
    /// Holds one store's FTP connection details; DoWork builds these from StoreConfigEntity rows in
    /// chain-store mode and ProcessSite reads them to connect and list files.
    /// </summary>
    public class TlogFtpSite
    {
        private int _storeNumber;
        private string _ipAddress;
        private string _ftpUser;
        private string _ftpPassword;
        private string _remotePath;
        private string _remoteFile;

        /// <summary>
        /// Store Number
        /// </summary>
        public int StoreNumber
        {
            get { return _storeNumber; }
            set { _storeNumber = value; }
        }

        /// <summary>
        /// IP Address.
        /// </summary>
        public string IpAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        /// <summary>
        /// FTP user id.
        /// </summary>
        public string FtpUser
        {
            get { return _ftpUser; }
            set { _ftpUser = value; }
        }

        /// <summary>
        /// FTP password.
        /// </summary>
        public string FtpPassword
        {
            get { return _ftpPassword; }
            set { _ftpPassword = value; }
        }

        /// <summary>
        /// Remote path where tlogs are located. Can be:
        /// /
        /// /u
        /// /ACEDEVICE/u
        /// Etc.
        /// </summary>
        public string RemotePath
        {
            get { return _remotePath; }
            set { _remotePath = value; }
        }

        /// <summary>
        /// Remote file pattern. Can be:
        /// *.*
        /// 000*.*
        /// 2001*.*
        /// Etc.
        /// </summary>
        public string RemoteFile
        {
            get { return _remoteFile; }
            set { _remoteFile = value; }
        }

        public TlogFtpSite( int storeNumber, string ipAddress, string ftpUser, string ftpPassword, string remotePath, string remoteFile )
        {
            _storeNumber = storeNumber;
            _ipAddress = ipAddress;
            _ftpUser = ftpUser;
            _ftpPassword = ftpPassword;
            _remotePath = remotePath;
            _remoteFile = remoteFile;
        }
    }

	class GetTlogsProgram
	{
        /// <summary>
        /// Incremented by ProcessSite once per downloaded file, accumulating across all sites in
        /// the run.
        /// </summary>
        private static int _filesFoundCount = 0;
        private static string _tlogProcessFolder = string.Empty;
        /// <summary>
        /// Set only in the store/data-warehouse branch of DoWork; in chain-store mode it keeps its
        /// empty initial value.
        /// </summary>
        private static string _tlogArchiveFolder = string.Empty;

		/// <summary>
		/// Exit code is -1 when another instance holds the mutex or an exception escapes, otherwise
		/// whatever DoWork returns.
		/// </summary>
		static int Main(string[] args)
		{

			using( ConsoleApp consoleApp = new ConsoleApp( args, false ) ) 
			{
                try
                {
                    // Allow only one instance.
                    if (!consoleApp.AcquireMutex())
                        return -1;

                    // Do the work for the specified store.
                    return DoWork();
                }
                catch (System.Exception ex)
                {
                    // Any exception not caught inside DoWork lands here, including every failure
                    // in the single-store path, which has no per-file handling.
                    consoleApp.ExitFatal(ex);
                    return -1;
                }
            }
		}

        /// <summary>
        /// Always returns 0 once it finishes; per-site FTP failures in chain-store mode are
        /// reported through ExceptionHandler rather than through the return value.
        /// </summary>
        private static int DoWork()
        {
            // choose source and destination folders based on store type
            if (Settings.Licensing.StoreType == StoreType.ChainStore)
            {
                // ChainStore
                _tlogProcessFolder = Settings.ChainStore.Cs_TlogPath;
                // Only an empty string is rejected here; the setting name goes into the exception
                // so the missing value can be found.
                if (_tlogProcessFolder == string.Empty)
                    throw new MissingSettingException("Settings.ChainStore.Cs_TlogPath");
            }
            else
            {
                // store or data warehouse
                _tlogProcessFolder = Settings.Shared.Dw_TlogPath;
                // Same empty-string check as the chain-store branch, for the shared tlog path.
                if (_tlogProcessFolder == string.Empty)
                    throw new MissingSettingException("Settings.Shared.Dw_TlogPath");

                // let GetTlogs maintain its own archives
                _tlogArchiveFolder = Path.Combine(_tlogProcessFolder, "archive");
            }

            // make sure the process folder exists
            if (!Directory.Exists(_tlogProcessFolder))
                Directory.CreateDirectory(_tlogProcessFolder);

            // IBM RCO?
            if (Settings.Licensing.StoreType != StoreType.ChainStore)
            {
                // which store?
                var storeService = new StoreService();
                // IsNew is treated as the store row not being found, which ends the run with an
                // InvalidOperationException.
                StoreConfigEntity storeConfig = storeService.GetById(Settings.Shared.StoreNumber);
                if (storeConfig.IsNew)
                    throw new System.InvalidOperationException(string.Format("StoreConfig not found for StoreId={0}", Settings.Shared.StoreNumber));
                if (storeConfig.IbmPosFtpTlogPath == string.Empty)
                    throw new MissingSettingException("storeConfig.IbmPosFtpTlogPath");
                if (storeConfig.IbmPosFtpTlogFilespec == string.Empty)
                    throw new MissingSettingException("storeConfig.IbmPosFtpTlogFilespec");

                // delete local tlog files older than 7 days
                Log.Debug("----- delete files older than 7 days -----");
                {
                    // Only local files matching the filespec are candidates for pruning, so other
                    // files in the process folder are left alone.
                    var tlogFilenames = Directory.GetFiles(
                        _tlogProcessFolder,
                        storeConfig.IbmPosFtpTlogFilespec);
                    int fileCount = 0;

                    foreach (var tlogFilename in tlogFilenames)
                    {
                        var tlogFileInfo = new FileInfo(tlogFilename);
                        // Age is measured against midnight today, and TimeSpan.Days truncates, so
                        // a file written 7 days 20 hours before midnight gives 7 and is kept,
                        // while 8 full days gives 8 and is deleted.
                        var timespan = System.DateTime.Today.Subtract(tlogFileInfo.LastWriteTime);
                        if (timespan.Days > 7)
                        {
                            Log.Debug("delete {0}: {1} days old", tlogFileInfo.FullName, timespan.Days);
                            File.Delete(tlogFilename);
                            fileCount++;
                        }
                    }
                    Log.Debug("{0} files deleted", fileCount);
                }

                // Also used below to list files with Dir and to copy each file to a temp path with
                // CopyPosFileToIsp.
                var manager = new RcoFileManager();

                // get new files from the POS
                var targetDir = storeConfig.IbmPosFtpTlogPath;
                // Guarantees the POS directory ends with a slash before it is passed to Dir.
                if (StringUtils.Right(targetDir, 1) != "/")
                    targetDir += "/";

                // Prefixes the store number padded to four digits, so store 12 with filespec "*.*"
                // searches for "0012*.*".
                var targetFilename = string.Format("{0:0000}{1}", Settings.Shared.StoreNumber, storeConfig.IbmPosFtpTlogFilespec);
                Log.Debug("----- checking {0} for {1} -----", targetDir, targetFilename);

                var files = manager.Dir(targetDir, targetFilename);

                foreach (var file in files)
                {
                    Log.Debug("Found: {1}, Length:{2}, LastWriteTime:{3:MM/dd/yyyy h:mm:ss tt}",
                        file.Directory,
                        file.Name,
                        file.Length,
                        file.LastWriteTime);

                    // already copied this file?
                    var destName = Path.Combine(_tlogProcessFolder, file.Name);
                    // Presence in the process folder means the file is already copied and still
                    // waiting to be processed.
                    if (File.Exists(destName))
                    {
                        Log.Debug("already copied {0}, skipping", destName);
                        continue;
                    }

                    // already archived?
                    if (Settings.Licensing.StoreType == StoreType.DataWarehouse)
                    {
                        // Archive layout is archive\<year>\<store>\<name>.<year>.zip, with both
                        // the year and the store padded to four digits and the year taken from the
                        // POS file's last write time; store 12 gives folder "0012".
                        var storeArchiveFolder = Path.Combine(_tlogArchiveFolder, file.LastWriteTime.Year.ToString("0000"));
                        storeArchiveFolder = Path.Combine(storeArchiveFolder, string.Format("{0:0000}", Settings.Shared.StoreNumber));
                        var zipName = Path.Combine(storeArchiveFolder, string.Format("{0}", file.Name) + "." + file.LastWriteTime.Year.ToString("0000") + ".zip");

                        if (File.Exists(zipName))
                        {
                            Log.Debug("{0} exists in archive, skipping", zipName);
                            continue;
                        }
                    }

                    // copy to temp file
                    var sourceName = string.Format("{0}{1}", file.Directory, file.Name);
                    // GetTempFileName creates a zero-byte file to reserve a unique name; deleting
                    // it leaves just the name for the POS copy to write to.
                    var tempName = Path.GetTempFileName();
                    if (File.Exists(tempName))
                        File.Delete(tempName);
                    Log.Debug("copy {0} from POS to {1}", sourceName, tempName);
                    manager.CopyPosFileToIsp(sourceName, tempName);

                    // copy from temp file to process folder
                    Log.Debug("copy {0} to {1}", tempName, destName);
                    // File.Copy does not overwrite; the existence check above is what keeps this
                    // from throwing when the file is already present.
                    File.Copy(tempName, destName);

                    // set destName timestamp to match source
                    var fi = new FileInfo(destName);
                    // All three timestamps take the POS time, so the seven-day pruning and the
                    // archive year both see the source's age and not the copy time.
                    fi.CreationTime = file.LastWriteTime; // if we're copying, not moving.
                    fi.LastAccessTime = file.LastWriteTime;
                    fi.LastWriteTime = file.LastWriteTime; // files archived use this, so it has to be correct.

                    // clean up
                    File.Delete(tempName);
                }

            }
            else
            {
                // get all the POS sites for this store
                var sites = new List<TlogFtpSite>();
                {
                    var storeService = new StoreService();
                    // Every store row is loaded, and any row missing a required FTP field stops
                    // the whole run before any site is contacted.
                    var storeConfigs = storeService.GetStoreEntities();

                    // setup log callbacks
                    Logger.LogToConsole = true;
                    // Routes the FTP library's log messages into Serilog at debug level through
                    // Logger_LogMessageReceived.
                    Logger.LogMessageReceived += Logger_LogMessageReceived;

                    foreach (StoreConfigEntity storeConfig in storeConfigs)
                    {
                        // validate
                        if (string.IsNullOrEmpty(storeConfig.IbmPosIpAddr))
                            throw new System.ArgumentException(string.Format("StoreConfig.IbmPosAddress[StoreId={0}]", storeConfig.StoreId));
                        if (string.IsNullOrEmpty(storeConfig.IbmPosFtpUid))
                            throw new System.ArgumentException(string.Format("StoreConfig.IbmPosFtpUid[StoreId={0}]", storeConfig.StoreId));
                        if (string.IsNullOrEmpty(storeConfig.IbmPosFtpTlogPath))
                            throw new System.ArgumentException(string.Format("StoreConfig.IbmPosFtpTlogPath[StoreId={0}]", storeConfig.StoreId));
                        if (string.IsNullOrEmpty(storeConfig.IbmPosFtpTlogFilespec))
                            throw new System.ArgumentException(string.Format("StoreConfig.IbmPosFtpTlogFilespec[StoreId={0}]", storeConfig.StoreId));

                        // A null or empty filespec has already thrown above, so only a
                        // whitespace-only filespec reaches this skip.
                        if ((storeConfig.IbmPosFtpTlogFilespec ?? "").Trim() == "")
                        {
                            Log.Debug("{storeId} looks like an ACE POS, skipping", storeConfig.StoreId);
                            continue;
                        }

                        // An ItemStatus of "1" marks the store offline; it is left out with a
                        // warning instead of failing the run.
                        if (storeConfig.ItemStatus == "1")
                        {
                            Log.Warning("{storeId} is configured as offline, skipping", storeConfig.StoreId);
                            continue;
                        }

                        Log.Debug("checking {storeId} for ACE tlogs", storeConfig.StoreId);
                        {
                            var site = new TlogFtpSite(storeConfig.StoreId,
                                storeConfig.IbmPosIpAddr,
                                storeConfig.IbmPosFtpUid,
                                storeConfig.IbmPosFtpPwd,
                                storeConfig.IbmPosFtpTlogPath,
                                storeConfig.IbmPosFtpTlogFilespec);

                            sites.Add(site);
                        }
                    }
                }

                // Each site runs in its own try block so that one unreachable or failing POS does
                // not stop downloads from the remaining stores.
                foreach (var site in sites)
                {
                    // get the tlogs
                    try
                    {
                        ProcessSite(site);
                    }
                    catch (System.Exception ex)
                    {
                        // The wrapped exception keeps the original as its inner exception and adds
                        // the store number and address for the error record.
                        string msg = string.Format(
                            "Error getting tlogs from StoreId:{0:g0}; Address:{1}]",
                            site.StoreNumber,
                            site.IpAddress);
                        var wrapEx = new System.Exception(msg, ex);
                        // do not stop processing here, the handler records that the store download failed.
                        ExceptionHandler.Handle(wrapEx, null, LogEventLevel.Error);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Forwards each EnterpriseDT log message text to Serilog at debug level.
        /// </summary>
        private static void Logger_LogMessageReceived(object sender, LogMessageEventArgs e)
        {
            Log.Debug(e.Text);
        }

        /// <summary>
        /// Any exception here, whether from connecting, listing, parsing a file name or copying,
        /// propagates to the per-site catch in DoWork, so files handled before the failure stay in
        /// place.
        /// </summary>
        private static void ProcessSite(TlogFtpSite site)
        {
            // get new files from the site
            Log.Debug("Checking StoreId:{0}", site.StoreNumber);

            // The using block disposes the FTP connection whether the loop finishes or throws.
            using (var ftp = new FTPConnection())
            {
                // connect to POS
                ftp.ServerAddress = site.IpAddress;
                ftp.UserName = site.FtpUser;
                ftp.Password = site.FtpPassword;
                Log.Debug("Login {0} as {1}", ftp.ServerAddress, ftp.UserName);
                ftp.Connect();
                // The working directory is changed to the remote path, and the same path is then
                // passed to the listing call.
                ftp.ChangeWorkingDirectory(site.RemotePath);

                // setup the file transfer settings
                ftp.TransferType = FTPTransferType.BINARY;

                // get the list of files
                var files = ftp.GetFileInfos(site.RemotePath);

                // process each file
                foreach (FTPFile file in files)
                {
                    var fileName = file.Name;

                    //Is this tlog?
                    if (!file.Name.ToLower().EndsWith(".tlg"))
                    {
                        // no, not one of ours
                        continue;
                    }

                    // Get the tlog name components.
                    int today = System.DateTime.Today.DayOfYear;
                    // The three characters starting at index 4 must parse as an integer; a shorter
                    // or non-numeric name throws here and ends processing for this site.
                    int fileDay = int.Parse(file.Name.Substring(4, 3));

                    // If we don't have it already...
                    string destFile = fileName;
                    // Despite its name, this holds the full path of the file in the process
                    // folder.
                    string destDir = Path.Combine(_tlogProcessFolder, destFile);
                    if (File.Exists(destDir))
                    {
                        Log.Debug("file pending processing [{0}]", Path.Combine(_tlogProcessFolder, destDir));
                        continue;
                    }

                    // Already archived?
                    var archiveDir = Path.Combine(_tlogArchiveFolder, file.LastModified.Year.ToString());
                    archiveDir = Path.Combine(archiveDir, string.Format("{0:0000}", site.StoreNumber));
                    var archiveName = Path.Combine(archiveDir, destFile + "." + file.LastModified.Year.ToString() + ".zip");
                    if (File.Exists(archiveName))
                    {
                        Log.Debug("file already archived [{0}]", archiveName);
                        continue;
                    }
                        
                    // Make a place to put the file.
                    var tempName = Path.GetTempFileName();
                    if (File.Exists(tempName))
                        File.Delete(tempName);

                    // transfer the file
                    Log.Debug("downloading {0}", file.Name);
                    // DownloadFile writes the remote file to the temp name, which is then copied
                    // into the process folder and deleted.
                    ftp.DownloadFile(tempName, file.Name);
                    _filesFoundCount += 1;

                    // copy to process folder
                    var processName = Path.Combine(_tlogProcessFolder, destFile);
                    // The earlier File.Exists check on the same path is what keeps this
                    // non-overwriting copy from throwing.
                    File.Copy(tempName, processName);

                    // set file create time and write time, matching the POS file.
                    var fi = new FileInfo(processName);
                    fi.CreationTime = file.LastModified;
                    fi.LastAccessTime = file.LastModified;
                    // Matching the POS timestamp lets a later run find the correct archive year
                    // for this file.
                    fi.LastWriteTime = file.LastModified; // files archived use this, so it has to be correct.

                    // notify
                    Log.Information("{0:n0} bytes transferred, copied to {1}", fi.Length, processName);

                    // clean up
                    File.Delete(tempName);
                }
            }
        }
    }
}
