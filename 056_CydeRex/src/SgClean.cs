/*
 * Deletes aged files from a configured list of directories, then purges aged rows from the
 * application database and, except on chain-store installs, from the data-warehouse database. Main
 * guards the run with the console app's mutex and sends any exception that escapes to the fatal
 * handler. DoWork runs the disk pass, the main-database pass and the warehouse pass in that fixed
 * order, so an exception that leaves an earlier pass skips the later ones. The disk pass reads its
 * directory list from an embedded JSON resource and may replace each entry's path, switch and age
 * with application settings. Each database step checks its own enable flag and retention setting,
 * refuses a retention below its floor, and, where headers own detail rows, deletes the details
 * before the header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using Dapper;
using Newtonsoft.Json;
using Serilog.Events;
using CydeRex.Biz.Dw.Poco;
using CydeRex.Biz.Poco;
using CydeRex.Data.AppDb;
using Log = Serilog.Log;

namespace CydeRex
{
    /// <summary>
    /// Holds no instance state and no mutable static state. The steps share only the connection
    /// passed to them and the global Settings and App objects.
    /// </summary>
    internal class SgClean
    {
        /// <summary>
        /// Floor, in days, for every day-based retention. Disk entries and day-based database
        /// purges skip themselves with a warning when the absolute configured value is below it.
        /// For example, 29 or -29 is rejected and 30 or -30 is accepted. The two year-based purges,
        /// Audit and ProductAudit, use their own year check instead.
        /// </summary>
        const int MINIMUM_DELETE_AFTER_DAYS = 30;
        /// <summary>
        /// Per-statement command timeout handed to Dapper, in seconds: 60 * 60 = 3600, one hour.
        /// Large deletes are therefore not cut off at the 30-second ADO.NET default.
        /// </summary>
        const int CN_CMD_TIMEOUT = 60 * 60;

        /// <summary>
        /// The using block disposes ConsoleApp on every exit path, including the early return and
        /// the catch.
        /// </summary>
        static void Main(string[] args)
        {
            using (var c = new ConsoleApp())
            {
                try
                {
                    // When AcquireMutex returns false, the method returns at once and no cleanup
                    // of any kind runs.
                    if (!c.AcquireMutex()) return;
                    DoWork();
                }
                catch (Exception ex)
                {
                    // Any exception from DoWork ends the whole run here. The passes after the one
                    // that threw are not attempted, and the exception is logged at Fatal level.
                    ExceptionHandler.Handle(ex, null, LogEventLevel.Fatal);
                }
            }
        }

        static void DoWork()
        {
            var ssConfig = ReadConfig();
            // The disk pass runs only when the JSON supplied a directory array. When the array is
            // null the disk pass is skipped, and both database passes still run.
            if (ssConfig.SgDirOptions != null) HandleDirectoryClean(ssConfig.SgDirOptions);
            // The main database is purged before the warehouse. PurgeCydeRexDwDb returns at once
            // on chain-store installs.
            PurgeCydeRexDb();
            PurgeCydeRexDwDb();
        }

        /// <summary>
        /// The directory configuration is compiled into the assembly as a manifest resource, so
        /// changing the list of entries means rebuilding. Only entries with OverlayAppSettings pick
        /// up values from runtime settings.
        /// </summary>
        static SgCleanupOptions ReadConfig()
        {
            var assembly = Assembly.GetExecutingAssembly();
            // If no resource has this exact name, GetManifestResourceStream returns null. The
            // StreamReader constructor then throws ArgumentNullException, which ends the run
            // through Main's handler.
            using (var jsonStream = assembly.GetManifestResourceStream("CydeRex.Config.SgDirOptions.json"))
            {
                var jsonText = new StreamReader(jsonStream).ReadToEnd();
                // Json.NET fills SgCleanupOptions from the text. By default, JSON members that
                // match no property are ignored rather than rejected.
                var data = JsonConvert.DeserializeObject<SgCleanupOptions>(jsonText);
                return data;
            }
        }

        /// <summary>
        /// Handles each entry in array order in four stages: an optional settings overlay, three
        /// gates (enabled, directory exists, retention at or above the floor), then either
        /// empty-directory handling or age-based deletion of matching files. A failed file deletion
        /// is logged and the loop moves on to the next file. An exception from listing files is not
        /// caught here: it leaves the method and, through DoWork, ends the run.
        /// </summary>
        static void HandleDirectoryClean(SgDirectory[] dirs)
        {
            Log.Debug("{0} Begin Clean Disk {0}", new string('-', 15));
            for (var i = 0; i < dirs.Length; i++)
            {
            	var dir = dirs[i];
                // The overlay runs before every gate, so settings can replace the path, switch the
                // entry on or off, and change its age. The local dir is passed by reference, so
                // the checks below read the values the overlay set.
                if(dir.OverlayAppSettings) OverlayDirectoryParamsWithAppSettings(ref dir);
                if (!dir.Enabled)
                {
                    Log.Debug("Task {0} is disabled", dir.TaskName);
                    continue;
                }
                // Existence is checked after the overlay, so it tests the path that settings may
                // have supplied. A directory that does not exist only produces a warning.
                if (!Directory.Exists(dir.Path))
                {
                    Log.Warning("Directory not found: {0}", dir.Path);
                    continue;
                }
                // Math.Abs lets the age be stored with either sign. For example, 20 or -20 fails
                // (20 < 30) and the entry is skipped with a warning, while 45 or -45 passes.
                if (Math.Abs(dir.DeleteAfterXDays) < MINIMUM_DELETE_AFTER_DAYS)
                {
                    Log.Warning("Invalid value: {0:n0} for deleteAfterXDays.  Must be >= {1:n0}",
                        dir.DeleteAfterXDays, MINIMUM_DELETE_AFTER_DAYS);
                    continue;
                }
                // The pattern and SearchOption come from the entry. With
                // SearchOption.AllDirectories, files in nested subdirectories that match are also
                // deletion candidates.
                var files = GetFilesInDirByPattern(dir.Path, dir.SearchPattern, dir.SearchOption);
                if (files.Count == 0)
                {
                    Log.Debug("No {1} files found in directory: {0}", dir.Path, dir.SearchPattern);
                    // Directory cleanup is considered only when no file matches the pattern, and
                    // only when CleanupEmptyDirs is set. DeleteDirectory then recounts every file,
                    // whatever its name, to decide what it may remove.
                    if (dir.DirDeletion.CleanupEmptyDirs) DeleteDirectory(dir.Path, dir.DirDeletion);
                    continue;
                }
                // The multiplication makes the offset always negative, so AddDays moves back in
                // time. For example, DeleteAfterXDays = 45 gives -45. On a run at 10:00, the
                // cutoff is 10:00 forty-five days earlier.
                var pastDate = Math.Abs(dir.DeleteAfterXDays) * -1;

                // The logged date is built from DateTime.Today, while the test below uses
                // DateTime.Now. The log therefore shows only the day of the cutoff, not its time.
                Log.Debug("Comparing directory '{0}' ({2}) files to creation date {1:MM/dd/yyyy}", dir.Path,
                    DateTime.Today.AddDays(pastDate), dir.SearchPattern);

                // fi is reassigned for each path. A FileInfo object that fails to build for one
                // path does not affect the next.
                FileInfo fi;
                foreach (var filePath in files)
                {
                	try
                    {
						fi = new FileInfo(filePath);
                        // Age is judged by creation time, not last-write time. For example, with a
                        // 45-day age, a file created 46 days ago is deleted and one created 44
                        // days ago is kept, however recently either was modified.
                        if (fi.CreationTime < DateTime.Now.AddDays(pastDate))
                        {
                            Log.Debug("Deleting file '{0}'", fi.FullName);
                            fi.Delete();
                        }
                    }
					catch (Exception ex)
                    {
                    	// Errors are handled per file. A file that cannot be deleted is logged,
                    	// and the remaining files in the list are still processed.
                    	Log.Error("error deleting {0}", filePath, ex);
                    }
                }
            }
            Log.Debug("{0} End Clean Disk {0}", new string('-', 15));
        }

    	/// <summary>
    	/// Maps the entry's TaskName, upper-cased so matching ignores case, to one fixed group of
    	/// settings. Each recognised name sets Path, Enabled and DeleteAfterXDays. Math.Abs keeps
    	/// the age non-negative whatever sign the setting holds. For example, TaskName "tlogs"
    	/// becomes "TLOGS" and takes Dw_TlogPath plus "archive", DoPurgeFile_TLog and
    	/// DaysToKeepFile_TLogs. An unrecognised name keeps all three values from the JSON.
    	/// </summary>
    	static void OverlayDirectoryParamsWithAppSettings(ref SgDirectory dir)
        {
            Log.Debug("Reading Application Settings [{0}]", dir.TaskName);
            switch (dir.TaskName.ToUpper())
            {
                case "ERROR LOGS":
                    // Error logs and a few other tasks use the configured folder itself rather
                    // than an archive subfolder beneath it.
                    dir.Path = Settings.ErrorHandling.ErrorReportsPath;
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_ErrorLog;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_ErrorLogs);
                    break;
                case "TLOGS":
                    // Path.Combine supplies the separator, so a configured "D:\feed" becomes
                    // "D:\feed\archive". The cleanup therefore targets only the archive folder,
                    // not the live folder above it.
                    dir.Path = Path.Combine(Settings.Shared.Dw_TlogPath, "archive");
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_TLog;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_TLogs);
					break;
                case "APEXPORT":
                    dir.Path = Settings.Shared.ApExportPath;
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_APExport;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_APExport);
                    break;
                case "WICAPL":
                    dir.Path = Path.Combine(Settings.TellaNex.HostFeed_WicApl_Input_Path, "archive");
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_WicApl;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_WicApl);
                    break;
                case "ZALTEVEL INVOICES":
                    // This task's path comes from the registry under HKEY_LOCAL_MACHINE instead of
                    // Settings. Enabled and age still come from Settings.
                    const string lkey = @"Software\CydeRex\LegacyApps\InvLoad";
                    var regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(lkey);
                    string path = null;
                    // GetValue returns null for an absent value, and string.Format turns null into
                    // an empty string. With that result, or when the key itself is absent, the
                    // check below leaves the JSON path unchanged.
                    if (regkey != null) path = string.Format("{0}", regkey.GetValue("ArchiveDirectory"));
                    if (!string.IsNullOrEmpty(path)) dir.Path = path;
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_ZaltevelInvoice;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_ZaltevelInvoice);
                    break;
                case "HOSTPROC":
                    dir.Path = Path.Combine(Settings.TellaNex.HostFeed_Input_Path, "archive");
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_ZaltevelHostFeed;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_ZaltevelHostFeed);
                    break;
                case "PRODUCT XREF":
                    dir.Path = Path.Combine(Settings.TellaNex.HostFeed_CrossReference_Input_Path, "archive");
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_CrossReference;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_CrossReference);
                    break;
                case "SCANBACKS":
                    dir.Path = Path.Combine(Settings.TellaNex.HostFeed_C3Ad_Input_Path, "archive");
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_ZaltevelScanback;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_ZaltevelScanback);
                    break;
                case "HQEXPORT":
                    dir.Path = Path.Combine(Settings.ChainHq.HqExport_Path, "archive");
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_HqExport;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_HqExport);
                    break;
                case "HQIMPORT":
                    dir.Path = Path.Combine(Settings.ChainHq.HqImport_Path, "archive");
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_HqImport;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_HqImport);
                    break;
                case "STOREEXPORT":
                    dir.Path = Path.Combine(Settings.ChainStore.Store_StoreExport_Path, "archive");
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_StoreExport;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_StoreExport);
                    break;
                case "STOREIMPORT":
                    dir.Path = Path.Combine(Settings.ChainStore.StoreImport_Path, "archive");
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_StoreImport;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_StoreImport);
                    break;
                case "LABOR PUNCHES":
                    dir.Path = Path.Combine(Settings.TellaNex.LaborReporting_PunchFilePath, "archive");
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_LaborPunches;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_LaborPunches);
                    break;
                case "LABOR SCHEDULES":
                    dir.Path = Path.Combine(Settings.TellaNex.LaborReporting_ScheduleFilePath, "archive");
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_LaborSchedules;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_LaborSchedules);
                    break;
                case "MEXREXTRACT":
                    dir.Path = Settings.TellaNex.mexrFilePath;
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_MexrExtract;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_MexrExtract);
                    break;
                case "PRICE BATCH RCP":
                    dir.Path = Settings.TellaNex.RcpLocalPath;
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_PriceBatchRCP;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_PriceBatchRCP);
                    break;
                case "DWLOAD":
                    // The path comes from the warehouse parameter table, on a connection that is
                    // disposed when the using block ends.
                    using (var cn = App.Instance.Connection.NewDwConnection())
                    {
						// SingleOrDefault returns null when no load_path row exists, and the JSON
						// path is then kept. If more than one row has that name it throws, and the
						// exception reaches Main.
						var loadPath = cn.Query<DwParam>("SELECT * FROM dw_param WHERE param_name=@p1", new
						{
							p1 = "load_path"
						}).SingleOrDefault();
						if (loadPath != null) dir.Path = Path.Combine(loadPath.param_value, "archive");
					}
                    // Enabled and age are applied even when no load_path row was found.
                    dir.Enabled = Settings.Cleanup.DoPurgeFile_DwLoad;
                    dir.DeleteAfterXDays = Math.Abs(Settings.Cleanup.DaysToKeepFile_DwLoad);
					break;
                default:
                    // An unknown name is not an error. The entry carries on with its JSON values
                    // and goes through the same gates as any other entry.
                    Log.Debug("Task name not supported for reading application settings [{0}]", dir.TaskName);
                    break;
            }
        }

        /// <summary>
        /// Copies the array from Directory.GetFiles into a list, keeping its order; an empty array
        /// gives an empty list. GetFiles throws for a directory that does not exist or cannot be
        /// read. HandleDirectoryClean checks existence first, but an access error still throws.
        /// </summary>
        static List<string> GetFilesInDirByPattern(string dir, string pattern, SearchOption searchOption)
        {
            var resultFiles = new List<string>();
            var files = Directory.GetFiles(dir, pattern, searchOption);
            foreach (var file in files) resultFiles.Add(file);
            return resultFiles;
        }

        /// <summary>
        /// Removes the immediate subdirectories and then the directory itself, each controlled by
        /// its own flag. Both removals need either no files at any depth or
        /// ForceDeleteFilesNotMatchingSearchPattern. For example, with pattern "*.txt" and three
        /// .log files present, the caller sees no matches, this method counts 3 files and logs a
        /// warning, and nothing is removed unless the force flag is set.
        /// </summary>
        static void DeleteDirectory(string targetDir, SgDirectoryDeletion options)
        {
            try
            {
                // Counts every file at every depth, ignoring the entry's pattern. This count, not
                // the caller's pattern match, decides whether deletion may go ahead without the
                // force flag.
                var files = GetFilesInDirByPattern(targetDir, "*", SearchOption.AllDirectories);
                if (files.Count > 0) Log.Warning("{0:n0} files contained in {1} and all subdirectories", files.Count, targetDir);
                // Each immediate subdirectory is deleted recursively, together with every file and
                // folder inside it.
                if (options.DeleteEmptySubDirs && (options.ForceDeleteFilesNotMatchingSearchPattern || files.Count == 0))
                {
                    var dirs = Directory.GetDirectories(targetDir);
                    foreach (var dirPath in dirs)
                    {
                        Log.Warning("Deleting Directory '{0}' (includes ALL subdirectories and files)", dirPath);
                        Directory.Delete(dirPath, true);
                    }
                }
				// Uses the same condition as the subdirectory step. When both flags are set, the
				// subdirectories are already gone and the recursive delete removes what is left.
				// On later runs Directory.Exists is false, so the entry is skipped with a warning.
				if (options.DeleteTopDir && (options.ForceDeleteFilesNotMatchingSearchPattern || files.Count == 0))
                {
					Log.Warning("Top directory '{0}' flagged for deletion (includes ALL subdirectories and files)", targetDir);
					Directory.Delete(targetDir, true);
				}
            }
            catch (Exception ex)
            {
                // A failure stops the remaining deletions for this directory only.
                // HandleDirectoryClean goes on with its next entry.
                Log.Error("Unable to delete dir {0}", targetDir, ex);
            }
        }

        /// <summary>
        /// Runs every main-database step on one connection, in the order listed. Each step returns
        /// early when its own flag is off or its retention is too short. A step that throws ends
        /// this pass and, through Main, the run.
        /// </summary>
        static void PurgeCydeRexDb()
        {
            Log.Debug("{0} Begin Clean CydeRex Db {0}", new string('-', 15));
            using (var cn = App.Instance.Connection.NewConnection())
            {
                CleanExceptionLog(cn);
                CleanDsdInvoices(cn);
                CleanInventoryBatches(cn);
                CleanProductBatches(cn);
                CleanDeletedProductBatches(cn);
                CleanMaintQueue(cn);
                CleanPosHistory(cn);
                CleanLabelSignBatches(cn);
                CleanCostChanges(cn);
                CleanAllowances(cn);
                CleanC3AdBatches(cn);
                CleanHostfeed(cn);
                CleanMsrpBatches(cn);
                CleanSupplierSchedule(cn);
                CleanOrders(cn);
                CleanAdLossProjections(cn);
                CleanProductCostAdjustments(cn);
                CleanProductAudit(cn);
                CleanAudit(cn);
            }
            Log.Debug("{0} End Clean CydeRex Db {0}", new string('-', 15));
        }

        static void PurgeCydeRexDwDb()
        {
            // On chain-store installs this method returns before logging anything, so none of the
            // warehouse tables are touched.
            if (Settings.Licensing.StoreType == StoreType.ChainStore) return;

            Log.Debug("{0} Begin Clean CydeRexDw Db {0}", new string('-', 15));
            // The connection is opened explicitly before the first step, so every warehouse
            // statement runs in one session.
            using (var cn = new SqlConnection(App.Instance.Connection.DwConnectString))
            {
                cn.Open();
                CleanAuditNOF(cn);
                CleanAuditDupePrimary(cn);
                CleanItemSellingDeptHistory(cn);
                CleanItemNotInDbHistory(cn);
                CleanHourlyDeptSales(cn);
                CleanMessageLog(cn);
                CleanLaborBudgets(cn);
                CleanLaborSchedules(cn);
                CleanLaborPunches(cn);
                CleanDwInventoryBatches(cn);
            }
            Log.Debug("{0} End Clean CydeRexDw Db {0}", new string('-', 15));
        }

        /// <summary>
        /// Purges Audit by age in years, deleting in batches rather than in one statement.
        /// Retention is read as a positive year count through Math.Abs.
        /// </summary>
        static void CleanAudit(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_Audit)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_Audit is DISABLED");
                return;
            }

            var clearBeforeYears = Math.Abs(Settings.Cleanup.YearsToKeepDb_Audit);
            // Values 0 and 1 are rejected, so the purge runs only with two or more years
            // configured. For example, 3 gives a cutoff of today's midnight three years back.
            if (clearBeforeYears <= 1)
            {
                Log.Warning("At leat 1 year of Audit data must be retained");
                return;
            }
            var clearBeforeDate = DateTime.Today.AddYears(clearBeforeYears * -1);

            var totalRows = (long)0;
            Log.Debug("purging Audit more than {0} years old (before {1})", clearBeforeYears, clearBeforeDate);
            // Each statement removes at most 10,000 rows, which keeps every delete bounded. The
            // loop ends on the first statement that removes nothing. For example, 25,000 aged rows
            // take four statements returning 10,000, 10,000, 5,000 and 0.
            while (true)
            {
                const string batchClearSql = "delete top(10000) from Audit where UtcTmsp < @p1";
                // The cutoff is converted to UTC before being compared with UtcTmsp. Audit uses
                // this conversion; the ProductAudit purge below does not.
                int rows = cn.Execute(batchClearSql, new {p1 = clearBeforeDate.ToUniversalTime()}, commandTimeout: CN_CMD_TIMEOUT);
                totalRows += rows;
                if (rows == 0) break;
                // Logs the running total rather than this batch. For 25,000 rows the log lines
                // read 10,000, 20,000 and 25,000.
                Log.Debug("\t{0:n0} rows deleted from Audit", totalRows);
            }
            if(totalRows == 0) Log.Debug("No Audit rows purged");
        }

         /// <summary>
         /// Deletes ErrorLog rows in a single statement. The day count is made positive with
         /// Math.Abs and then negated for DATEADD. For example, 90 gives -90, and rows with LogTime
         /// earlier than the server's current time minus 90 days are removed.
         /// </summary>
         static void CleanExceptionLog(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_ExceptionLog)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_ExceptionLog is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_ExceptionLog) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_ExceptionLog: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }
            Log.Debug("purging ErrorLog rows older than {0:n0} days", Math.Abs(deleteAfter));
            const string sql = "DELETE FROM ErrorLog WHERE LogTime < DATEADD(dd, @Days, GETDATE())";
            var rows = cn.Execute(sql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT);
            Log.Debug("deleted {0:n0} rows from ErrorLog", rows);
        }

         /// <summary>
         /// Loads every qualifying invoice header into memory first, then deletes each invoice with
         /// its details. Afterwards it purges report_queue using the same retention.
         /// </summary>
         static void CleanDsdInvoices(SqlConnection cn)
         {
             if (!Settings.Cleanup.DoPurgeDb_DsdInvoices)
             {
                 Log.Debug("Settings.CleanupSettings.DoPurgeDb_DsdInvoices is DISABLED");
                 return;
             }
             var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_DsdInvoices) * -1;
             if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
             {
                 Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_DsdInvoices: {1}]",
                     MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                 return;
             }
             // Invoices are chosen by InvoiceDate against the server clock. All headers are
             // fetched before any delete runs, so the deletes below do not change which invoices
             // are selected.
             const string invSql = "SELECT * FROM ReceiveHeader WHERE InvoiceDate < DATEADD(dd, @Days, GETDATE())";
             var invoices = cn.Query<ReceiveHeader>(invSql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT).ToList();
             // Headers are keyed by the ReceiveId and ReceiveStoreId pair. Return details go
             // first, then receiving details, then the header, so no detail row is left pointing
             // at a deleted header.
             const string delSql = @"
DELETE FROM ReturnDetail WHERE ReceiveId = @ReceiveId AND ReceiveStoreId = @ReceiveStoreId
DELETE FROM ReceiveDetail WHERE ReceiveId = @ReceiveId AND ReceiveStoreId = @ReceiveStoreId
DELETE FROM ReceiveHeader WHERE ReceiveId = @ReceiveId AND ReceiveStoreId = @ReceiveStoreId";
             Log.Debug("{0:n0} DSD Invoices marked for deletion", invoices.Count);
             foreach (var invoice in invoices)
             {
                 Log.Debug("Deleting DocId: {0:n0}, StoreId: {1:g0}, Inv#: {2}, InvDate: {3:ddd MM/dd/yyyy}", invoice.ReceiveId, invoice.ReceiveStoreId, invoice.InvoiceNumber, invoice.InvoiceDate);
                 // Sends one command batch of three deletes for each invoice.
                 cn.Execute(delSql, new {invoice.ReceiveId, invoice.ReceiveStoreId}, commandTimeout: CN_CMD_TIMEOUT);
             }

             // The report_queue purge shares this method's flag and retention. It does not run
             // when DSD invoice purging is disabled or its retention is below the floor.
             Log.Debug("purging report_queue rows older than {0:n0} days", Math.Abs(deleteAfter));
             const string rqSql = "DELETE FROM report_queue WHERE end_print_time < DATEADD(dd, @Days, GETDATE())";
             var rqRows = cn.Execute(rqSql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT);
             Log.Debug("deleted {0:n0} rows from report_queue", rqRows);
         }

         /// <summary>
         /// Purges AbsOrderDetail rows by delivery date. On non-HQ installs it also removes sent
         /// outbound orders along with their details.
         /// </summary>
         static void CleanOrders(SqlConnection cn)
         {
             if (!Settings.Cleanup.DoPurgeDb_Orders)
             {
                 Log.Debug("Settings.CleanupSettings.DoPurgeDb_Orders is DISABLED");
                 return;
             }
             var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_Orders) * -1;
             if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
             {
                 Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_Orders: {1}]",
                     MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                 return;
             }
             // Only rows with MstoreOrderId set are candidates. Rows where it is null are kept at
             // any age.
             const string sql = "DELETE FROM AbsOrderDetail WHERE MstoreOrderId IS NOT NULL AND DeliveryDate < DATEADD(dd, @Days, GETDATE())";
             Log.Debug("purging AbsOrderDetail rows older than {0:n0} days", Math.Abs(deleteAfter));
             var rows = cn.Execute(sql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT);
             Log.Debug("deleted {0:n0} rows from AbsOrderDetail", rows);

             // The outbound-order cleanup is skipped on HQ installs. Otherwise only orders with
             // OrderStatus 'SENT' whose DelivDt is before the cutoff are selected.
             if (Settings.Licensing.StoreType != StoreType.ChainHq)
             {
				 const string orderSql = "SELECT * FROM OrdHeader WHERE OrderStatus = 'SENT' AND DelivDt < DATEADD(dd, @Days, GETDATE())";
                 var outboundOrders = cn.Query<OrdHeader>(orderSql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT).ToList();
                 foreach (var order in outboundOrders)
                 {
                     Log.Debug("delete OrdId:{0}, Supplier:{1}, PoNmbr:{2}, DelivDt:{3:ddd M/d/y}", order.OrdId, order.SupplierId, order.PoNmbr, order.DelivDt);
					 // Deletes the order's details before its header, using the same OrdId
					 // parameter for both statements.
					 const string delSql = @"delete from OrdDetail where OrdId=@p1
delete from OrdHeader where OrdId = @p1";
                     cn.Execute(delSql, new {p1 = order.OrdId}, commandTimeout: CN_CMD_TIMEOUT);
                 }
             }
         }

		/// <summary>
		/// Deletes POS queue batches, each with its items, once processing has finished and the
		/// batch is older than the retention.
		/// </summary>
		static void CleanPosHistory(SqlConnection cn)
		{
			if (!Settings.Cleanup.DoPurgeDb_PosHistory)
			{
				Log.Debug("Settings.CleanupSettings.DoPurgeDb_PosHistory is DISABLED");
				return;
			}
			var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_PosHistory) * -1;
			if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
			{
				Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_PosHistory: {1}]",
					MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
				return;
			}

			// Only headers with process_stop_time set qualify. Age is measured from submit_time.
			// Headers whose process_stop_time is still null are kept at any age.
			const string posSql = "SELECT * FROM pos_queue_header WHERE process_stop_time IS NOT NULL AND submit_time < DATEADD(dd, @Days, GETDATE())";
			var outboundOrders = cn.Query<PosQueueHeader>(posSql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT).ToList();
			// Items are deleted before their header, and both statements are keyed by header_key.
			const string delSql = @"
DELETE FROM pos_queue_item WHERE header_key = @HeaderKey
DELETE FROM pos_queue_header WHERE header_key = @HeaderKey";
			Log.Debug("{0:n0} POS batches marked for deletion", outboundOrders.Count);
			foreach (var order in outboundOrders)
			{
				Log.Debug("Deleting POS Batch: {0:n0}, Source: {1:g0}[{2}], Comments: {3}, Date: {4:ddd MM/dd/yyyy}",
					order.header_key, order.source, order.login_name, order.comments, order.submit_time);
				cn.Execute(delSql, new { HeaderKey = order.header_key}, commandTimeout: CN_CMD_TIMEOUT);
			}
		}

        /// <summary>
        /// Deletes label and sign batches, with their details, once they are completed and old
        /// enough.
        /// </summary>
        static void CleanLabelSignBatches(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_LabelSignBatch)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_LabelSignBatch is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_LabelSignBatches) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_LabelSignBatches: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            // CompletedTime must be set, but age is measured from CreateTime. For example, with a
            // 90-day retention, a batch created 100 days ago and completed 10 days ago is deleted.
            const string labSql = "SELECT * FROM LabelBatchHeader WHERE CompletedTime IS NOT NULL AND CreateTime < DATEADD(dd, @Days, GETDATE())";
            var oldLabs = cn.Query<LabelBatchHeaderPoco>(labSql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT).ToList();
            const string delSql = @"
DELETE FROM LabelBatchDetail WHERE LabelBatchId = @BatchId
DELETE FROM LabelBatchHeader WHERE LabelBatchId = @BatchId";
            Log.Debug("{0:n0} label batches marked for deletion", oldLabs.Count);
            foreach (var header in oldLabs)
            {
                Log.Debug("Deleting LabelBatchId: {0:n0}, Type: {1}, Comments: {2}, Completed: {3:ddd MM/dd/yyyy}",
                    header.LabelBatchId, header.OutputType, header.Comments, header.CompletedTime);
                cn.Execute(delSql, new {BatchId = header.LabelBatchId}, commandTimeout: CN_CMD_TIMEOUT);
            }
        }

        /// <summary>
        /// Deletes cost batches whose StartDate is before the cutoff, each with its details. On HQ
        /// installs the two delete triggers are disabled around the loop and enabled again
        /// afterwards, so these purge deletes run while the triggers are off.
        /// </summary>
        static void CleanCostChanges(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_CostChange)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_CostChange is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_CostChanges) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_CostChanges: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            const string hdrsSql = "SELECT * FROM CostBatchHeader WHERE StartDate < DATEADD(dd, @Days, GETDATE())";
            var oldCost = cn.Query<CostBatchHeader>(hdrsSql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT).ToList();
            const string delSql = @"
DELETE FROM CostBatchDetail WHERE BatchId = @BatchId
DELETE FROM CostBatchHeader WHERE BatchId = @BatchId";
            Log.Debug("{0:n0} cost batches marked for deletion", oldCost.Count);
            // The triggers are toggled on HQ even when no batch was selected. Disabling runs after
            // the query, so the selection itself is unaffected.
            if (Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                Log.Warning("Disabling Cost Batch Delete triggers");
                ManageTrigger(cn, "CostBatchHeader", "tc_CostBatchHeader_Delete", false);
                ManageTrigger(cn, "CostBatchDetail", "tc_CostBatchDetail_Delete", false);
            }
            foreach (var header in oldCost)
            {
                Log.Debug("Deleting BatchId: {0:n0}, SupplierId: {1}, Description: {2}, StartDate: {3:ddd MM/dd/yyyy}",
                    header.BatchId, header.SupplierId, header.Description, header.StartDate);
                // Deletes details before the header for each BatchId.
                cn.Execute(delSql, new { BatchId = header.BatchId }, commandTimeout: CN_CMD_TIMEOUT);
            }
            if (Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                Log.Warning("Enabling Cost Batch Delete triggers");
                ManageTrigger(cn, "CostBatchHeader", "tc_CostBatchHeader_Delete", true);
                ManageTrigger(cn, "CostBatchDetail", "tc_CostBatchDetail_Delete", true);
            }
        }

        /// <summary>
        /// Deletes allowance batches with their details. The batch must have ended:
        /// AllowanceEndDate, not the start date, is compared with the cutoff. HQ installs disable
        /// the two delete triggers around the loop in the same way as cost batches.
        /// </summary>
        static void CleanAllowances(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_Allowance)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_Allowance is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_Allowances) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_Allowances: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            const string alwSql = "SELECT * FROM AllowanceBatchHeader WHERE AllowanceEndDate < DATEADD(dd, @Days, GETDATE())";
            var old = cn.Query<AllowanceBatchHeaderPoco>(alwSql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT).ToList();
            const string delSql = @"
DELETE FROM AllowanceBatchDetail WHERE BatchId = @BatchId
DELETE FROM AllowanceBatchHeader WHERE BatchId = @BatchId";
			Log.Debug("{0:n0} allowance batches marked for deletion", old.Count);
			if (Settings.Licensing.StoreType == StoreType.ChainHq)
			{
				Log.Warning("Disabling Allowance Batch Delete triggers");
				ManageTrigger(cn, "AllowanceBatchHeader", "tc_AllowanceBatchHeader_Delete", false);
				ManageTrigger(cn, "AllowanceBatchDetail", "tc_AllowanceBatchDetail_Delete", false);
			}
			foreach (var header in old)
            {
                Log.Debug("Deleting BatchId: {0:n0}, Description: {1}, StartDate: {2:ddd MM/dd/yyyy}, EndDate: {3:ddd MM/dd/yyyy}",
                    header.BatchId, header.Description, header.AllowanceStartDate, header.AllowanceEndDate);
                cn.Execute(delSql, new { BatchId = header.BatchId }, commandTimeout: CN_CMD_TIMEOUT);
            }
			if (Settings.Licensing.StoreType == StoreType.ChainHq)
			{
				Log.Warning("Enabling Allowance Batch Delete triggers");
				ManageTrigger(cn, "AllowanceBatchHeader", "tc_AllowanceBatchHeader_Delete", true);
				ManageTrigger(cn, "AllowanceBatchDetail", "tc_AllowanceBatchDetail_Delete", true);
			}
        }

        /// <summary>
        /// Deletes C3 ad headers whose EndDate is before the cutoff, each with its details. It then
        /// purges offer submissions using the same flag and retention.
        /// </summary>
        static void CleanC3AdBatches(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_C3Ad)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_C3Ad is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_C3AdBatches) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_C3AdBatches: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            const string adSql = "SELECT * FROM C3AdHeader WHERE EndDate < DATEADD(dd, @Days, GETDATE())";
            var adds = cn.Query<C3AdHeaderPoco>(adSql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT).ToList();
            const string delSql = @"
DELETE FROM C3AdDetail WHERE AdId = @AdId
DELETE FROM C3AdHeader WHERE AdId = @AdId";
            Log.Debug("{0:n0} c3 batches marked for deletion", adds.Count);
            foreach (var header in adds)
            {
                Log.Debug("Deleting AdId: {0:n0}, AdName: {1}, AdDate: {2:ddd MM/dd/yyyy}",
                    header.AdId, header.AdName, header.AdDate);
                cn.Execute(delSql, new { AdId = header.AdId }, commandTimeout: CN_CMD_TIMEOUT);
            }

            Log.Debug("purging C3OfferSubmission older than {0} days", Math.Abs(deleteAfter));
            // Only submissions that have been exported (ExportDate set) and whose OfferEnd is
            // before the cutoff are deleted. Unexported submissions are kept at any age.
            const string c3sSql = "DELETE FROM C3OfferSubmission WHERE ExportDate IS NOT NULL AND OfferEnd < DATEADD(dd, @Days, GETDATE())";
            var c3sRows = cn.Execute(c3sSql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT);
            Log.Debug("deleted {0:n0} rows from C3OfferSubmission", c3sRows);
        }

        /// <summary>
        /// Cleans two header and detail families selected by OriginalDate, then removes
        /// SILTempDetail rows that no longer have a header.
        /// </summary>
        static void CleanHostfeed(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_ZaltevelHostFeed)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_ZaltevelHostFeed is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_ZaltevelHostFeed) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_ZaltevelHostFeed: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            const string siltSql = "SELECT * FROM SILTempHeader WHERE OriginalDate < DATEADD(dd, @Days, GETDATE())";
            var silt = cn.Query<SilTempHeaderPoco>(siltSql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT).ToList();
            // Declared with var rather than const because the MSRP family below reuses it for its
            // own delete statements.
            var delSql = @"
DELETE FROM SILTempDetail WHERE BatchId = @BatchId
DELETE FROM SILTempHeader WHERE BatchId = @BatchId";
            Log.Debug("{0:n0} SILTempHeader records to delete", silt.Count);
            // rec numbers each header for the progress log. For example, the third of 120 headers
            // logs "3/120". It is reset to 0 before the MSRP loop.
            var rec = 0;
            foreach (var header in silt)
            {
                Log.Debug("delete SILTempHeader {0}/{1}...BatchId:{2:n0}, OriginalDate:{3:ddd MM/dd/yyyy}", 
                    ++rec, silt.Count, header.BatchId, header.OriginalDate);
                cn.Execute(delSql, new { BatchId = header.BatchId }, commandTimeout: CN_CMD_TIMEOUT);
            }

            const string mSiltSql = "SELECT * FROM SILTempMSRPHeader WHERE OriginalDate < DATEADD(dd, @Days, GETDATE())";
            var mSilt = cn.Query<SILTempMSRPHeaderPoco>(mSiltSql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT).ToList();
            delSql = @"
DELETE FROM SILTempMSRPDetail WHERE BatchId = @BatchId
DELETE FROM SILTempMSRPHeader WHERE BatchId = @BatchId";
            Log.Debug("{0:n0} SILTempMSRPHeader records to delete", mSilt.Count);
            rec = 0;
            foreach (var mHeader in mSilt)
            {
                Log.Debug("delete SILTempMSRPHeader {0}/{1}...BatchId:{2:n0}, OriginalDate:{3:ddd MM/dd/yyyy}", 
                    ++rec, mSilt.Count, mHeader.BatchId, mHeader.OriginalDate);
                cn.Execute(delSql, new { BatchId = mHeader.BatchId }, commandTimeout: CN_CMD_TIMEOUT);
            }

            Log.Debug("deleting orphaned SILTempDetail");
            // Deletes any SILTempDetail row whose BatchId matches no SILTempHeader row, with no
            // age test. It runs on every enabled run, even when no header was selected above.
            const string delOrSql = "DELETE FROM SILTempDetail WHERE NOT EXISTS (SELECT 1 FROM SILTempHeader  WHERE SILTempHeader.BatchId = SILTempDetail.BatchId)";
            var orphanRows = cn.Execute(delOrSql, null, commandTimeout: CN_CMD_TIMEOUT);
            Log.Debug("{0} rows deleted", orphanRows);
        }

        /// <summary>
        /// Deletes MSRP batches, each with its details, judged by MsrpStartDate against the cutoff.
        /// </summary>
        static void CleanMsrpBatches(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_MsrpBatch)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_MsrpBatch is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_MsrpBatches) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_MsrpBatches: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            const string msrpSql = "SELECT * FROM MsrpBatchHeader WHERE MsrpStartDate < DATEADD(dd, @Days, GETDATE())";
            var msrps = cn.Query<MsrpBatchHeaderPoco>(msrpSql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT).ToList();
            const string delSql = @"
DELETE FROM MsrpBatchDetail WHERE BatchId = @BatchId
DELETE FROM MsrpBatchHeader WHERE BatchId = @BatchId";
            Log.Debug("{0:n0} msrp batches marked for deletion", msrps.Count);
            foreach (var header in msrps)
            {
                Log.Debug("Deleting BatchId: {0:n0}, SupplierId: {1}, Date: {2:ddd MM/dd/yyyy}",
                    header.BatchId, header.SupplierId, header.MsrpStartDate);
                cn.Execute(delSql, new { BatchId = header.BatchId }, commandTimeout: CN_CMD_TIMEOUT);
            }
        }

        /// <summary>
        /// Deletes SupplierSchedule rows with a DeliveryDate before the cutoff in one statement. On
        /// HQ installs the delete trigger is disabled just before the statement and enabled again
        /// just after it.
        /// </summary>
        static void CleanSupplierSchedule(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_SupplierSchedule)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_SupplierSchedule is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_SupplierSchedule) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_SupplierSchedule: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            if (Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                Log.Warning("Disabling Supplier Schedule Delete triggers");
                ManageTrigger(cn, "SupplierSchedule", "tc_SupplierSchedule_Delete", false);
            }
            Log.Debug("purging SupplierSchedule rows older than {0:n0} days", Math.Abs(deleteAfter));
            const string sql = "DELETE FROM SupplierSchedule WHERE DeliveryDate < DATEADD(dd, @Days, GETDATE())";
            var rows = cn.Execute(sql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT);
            Log.Debug("deleted {0:n0} rows from SupplierSchedule", rows);
            if (Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                Log.Warning("Enabling Supplier Schedule Delete triggers");
                ManageTrigger(cn, "SupplierSchedule", "tc_SupplierSchedule_Delete", true);
            }
        }

        /// <summary>
        /// Deletes inventory batches, each with its items, once they have been polled and the poll
        /// time is older than the retention.
        /// </summary>
        static void CleanInventoryBatches(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_InventoryBatch)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_InventoryBatch is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_InventoryBatches) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_InventoryBatches: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            // A batch with no PolledDatetime is kept regardless of age.
            const string batchSql = "SELECT * FROM Batch WHERE PolledDatetime IS NOT NULL AND PolledDatetime < DATEADD(dd, @Days, GETDATE())";
            var pricebatches = cn.Query<IvBatchPoco>(batchSql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT).ToList();
            const string delSql = @"
DELETE FROM BatchItem WHERE BatchId = @BatchId
DELETE FROM Batch WHERE BatchId = @BatchId";
            Log.Debug("{0:n0} iv batches marked for deletion", pricebatches.Count);
            foreach (var header in pricebatches)
            {
                Log.Debug("Deleting BatchId: {0:n0}, StoreId: {1:g0}, Type: {2}, PolledDate: {3:ddd MM/dd/yyyy}, Comments: {4}",
                    header.BatchId, header.StoreId, header.ShortDescription, header.PolledDatetime, header.Comments);
                cn.Execute(delSql, new { BatchId = header.BatchId }, commandTimeout: CN_CMD_TIMEOUT);
            }
        }

		/// <summary>
		/// Deletes the local store's finished price batches, with their store links and details.
		/// Each batch may first be saved for undelete. The method then sweeps aged log rows that no
		/// longer belong to any batch.
		/// </summary>
		static void CleanProductBatches(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_PriceBatch)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_PriceBatch is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_PriceBatches) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_PriceBatches: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            // Both queries keep only batches whose StoreId is the local store number. Each chooses
            // the date by the batch's shape: without an EndDate the batch is judged by StartDate,
            // with one by EndDate. For example, with a 60-day retention, a batch that ended 70
            // days ago qualifies, but one that started 70 days ago and ended 20 days ago does not.
            var pbSql = "";
            // HQ installs also require ReleasedTime to be set. Other installs test the details
            // instead: a start-only batch needs no detail with HasStarted = 0, and a dated batch
            // needs every detail to have HasEnded = 1. A batch with no detail rows passes both
            // detail tests, because both counts are zero.
            if (Settings.Licensing.StoreType == StoreType.ChainHq)
				pbSql = @"SELECT
	pbh.*
FROM
	ProductBatchHeader pbh
WHERE 
	pbh.StoreId = @LocalStoreId
	AND
	(
		(
			--Ended StartDate ONLY batches
			pbh.EndDate IS NULL
			AND pbh.StartDate < DATEADD(dd, @Days, GETDATE())
			AND pbh.ReleasedTime IS NOT NULL
		)
		OR 
		(
			--Ended StartDate\EndDate ONLY batches
			pbh.EndDate IS NOT NULL
			AND pbh.EndDate < DATEADD(dd, @Days, GETDATE())
			AND pbh.ReleasedTime IS NOT NULL
		)
	)";
			else pbSql = @"
SELECT
	pbh.*
FROM
	ProductBatchHeader pbh
WHERE
	pbh.StoreId = @LocalStoreId
	AND
	(
		(
			--Ended StartDate ONLY batches
			pbh.EndDate IS NULL
			AND pbh.StartDate < DATEADD(dd, @Days, GETDATE())
			AND (SELECT COUNT(1) FROM ProductBatchDetail pbd1 WHERE pbd1.BatchId = pbh.BatchId AND pbd1.HasStarted = 0) = 0
		)
		OR 
		(
			--Ended StartDate\EndDate ONLY batches
			pbh.EndDate IS NOT NULL
			AND pbh.EndDate < DATEADD(dd, @Days, GETDATE())
			AND (SELECT COUNT(1) FROM ProductBatchDetail pbd2 WHERE pbd2.BatchId = pbh.BatchId AND pbd2.HasEnded = 1) = 
				(SELECT COUNT(1) FROM ProductBatchDetail pbd3 WHERE pbd3.BatchId = pbh.BatchId)
		)
	)";
            // Days and LocalStoreId fill the parameters of whichever query was chosen. Batches
            // belonging to other stores are never selected.
            var pbs = cn.Query<ProductBatchHeaderPoco>(pbSql, new { Days = deleteAfter, LocalStoreId = Settings.Shared.StoreNumber }, commandTimeout: CN_CMD_TIMEOUT).ToList();

            // The count is logged before the deletes start, so it reflects what the query
            // selected.
            Log.Debug("{0:n0} old batches to delete", pbs.Count);
            // The temporary table is created only on HQ and chain-store installs and is dropped
            // after the loop. A # table belongs to this connection's session, so statements and
            // triggers that run in that session during the deletes can see it.
            if (Settings.Licensing.StoreType == StoreType.ChainHq) cn.Execute("create table #norv_ProductBatchHeader (c1 int not null)");
            else if (Settings.Licensing.StoreType == StoreType.ChainStore) cn.Execute("create table #norv_ProductBatchHeader (c1 int not null)");

			// Deletes store links first, then details, then the header, all keyed by BatchId.
			const string delSql = @"DELETE FROM ProductBatchStore WHERE BatchId = @BatchId
DELETE FROM ProductBatchDetail WHERE BatchId = @BatchId
DELETE FROM ProductBatchHeader WHERE BatchId = @BatchId";
            // When this flag is set, each batch is passed to the stored procedure
            // PriceBatch_SaveForUndelete before its rows are deleted. The call identifies itself
            // with LoginId "SYSTEM" and Source "SgClean".
            var doSave = Settings.Cleanup.DoPurgeDb_PriceBatch_SaveForUndelete;
            foreach (var pb in pbs)
            {
                if (!pb.EndDate.HasValue)
                    Log.Debug("Deleting BatchId:{0:g0}, Description:{1}, Date:{2:ddd MM/dd/yyyy}", pb.BatchId, pb.Description, pb.StartDate);
                else
                    Log.Debug("Deleting BatchId:{0:g0}, Description:{1}, Date:{2:ddd MM/dd/yyyy}-{3:ddd MM/dd/yyyy}",
                        pb.BatchId, pb.Description, pb.StartDate, pb.EndDate);
                if (doSave) cn.Execute("PriceBatch_SaveForUndelete", new { BatchId = pb.BatchId, LoginId = "SYSTEM", Source = "SgClean" }, commandTimeout: CN_CMD_TIMEOUT, commandType: CommandType.StoredProcedure);
                cn.Execute(delSql, new {BatchId = pb.BatchId}, commandTimeout: CN_CMD_TIMEOUT);
            }
            if (Settings.Licensing.StoreType == StoreType.ChainHq) cn.Execute("drop table #norv_ProductBatchHeader");
            else if (Settings.Licensing.StoreType == StoreType.ChainStore) cn.Execute("drop table #norv_ProductBatchHeader");

			// The six-month age is fixed in the SQL and does not follow the price-batch retention
			// setting. Only log rows whose BatchId has no remaining header are removed. The sweep
			// runs even when no batch was selected above.
			pbSql = @"
DELETE pbl 
FROM ProductBatchLog pbl 
WHERE 
	NOT EXISTS (SELECT 1 FROM ProductBatchHeader pbh WHERE pbl.BatchId = pbh.BatchId)
	AND pbl.LogTime < DATEADD(MM, -6, GETDATE())";
            Log.Debug("purging ProductBatchLog over 6 months old with no matching ProductBatchHeader.BatchId");
			var rows = cn.Execute(pbSql, commandTimeout: CN_CMD_TIMEOUT);
            Log.Debug("deleted {0:n0} rows from ProductBatchLog", rows);
        }

		/// <summary>
		/// Permanently removes saved copies of deleted price batches once their DeleteTime is
		/// before the cutoff. Each copy is identified only by its SessionId.
		/// </summary>
		static void CleanDeletedProductBatches(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_Deleted_PriceBatch)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_Deleted_PriceBatch is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_Deleted_PriceBatches) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_Deleted_PriceBatches: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

			const string pbSql = @"SELECT SessionId FROM DeletedProductBatchHeader WHERE DeleteTime < DATEADD(dd, @Days, GETDATE())";
            var pbs = cn.Query<Guid>(pbSql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT).ToList();
			// The four tables are cleared in order, log, store, detail and finally header, all
			// keyed by the same SessionId.
			const string delSql = @"
DELETE FROM DeletedProductBatchLog WHERE SessionId = @SessionId
DELETE FROM DeletedProductBatchStore WHERE SessionId = @SessionId
DELETE FROM DeletedProductBatchDetail WHERE SessionId = @SessionId
DELETE FROM DeletedProductBatchHeader WHERE SessionId = @SessionId";
			// The count is logged before the deletes run. One command batch is then sent per
			// session id.
			Log.Debug("{0:n0} deleted product batches permanently deleted", pbs.Count);
			foreach (var sid in pbs) cn.Execute(delSql, new { SessionId = sid }, commandTimeout: CN_CMD_TIMEOUT);
        }

        /// <summary>
        /// Deletes maint_queue rows that have finished processing and were received before the
        /// cutoff. Rows with process_stop_time still null are kept at any age.
        /// </summary>
        static void CleanMaintQueue(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_MaintQueue)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_MaintQueue is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_MaintQueue) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_MaintQueue: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            Log.Debug("purging processed maint_queue rows older than {0:n0} days", Math.Abs(deleteAfter));
            const string sql = "DELETE FROM maint_queue WHERE process_stop_time IS NOT NULL AND receive_time < DATEADD(dd, @Days, GETDATE())";
            var rows = cn.Execute(sql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT);
            Log.Debug("deleted {0:n0} rows from maint_queue", rows);
        }

        /// <summary>
        /// A warehouse step that runs on the warehouse connection. It deletes audit_not_on_file
        /// rows by exception_timestamp.
        /// </summary>
        static void CleanAuditNOF(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_AuditNOF)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_AuditNOF is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_AuditNOF) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_AuditNOF: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            Log.Debug("purging audit_not_on_file rows older than {0:n0} days", Math.Abs(deleteAfter));
            const string sql = "DELETE FROM audit_not_on_file WHERE exception_timestamp < DATEADD(dd, @Days, GETDATE())";
            var rows = cn.Execute(sql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT);
            Log.Debug("deleted {0:n0} rows from audit_not_on_file", rows);
        }

        /// <summary>
        /// Deletes AdLossProjections rows whose EndDate is before the cutoff, in a single
        /// statement.
        /// </summary>
        static void CleanAdLossProjections(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_AdLossProjection)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_AdLossProjection is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_AdLossProjections) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_AdLossProjections: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            Log.Debug("purging AdLossProjections rows older than {0:n0} days", Math.Abs(deleteAfter));
            const string sql = "DELETE FROM AdLossProjections WHERE EndDate < DATEADD(dd, @Days, GETDATE())";
            var rows = cn.Execute(sql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT);
            Log.Debug("deleted {0:n0} rows from AdLossProjections", rows);
        }

         /// <summary>
         /// Purges ProductAudit in batches of 10,000, with the same two-or-more-years rule and loop
         /// as CleanAudit. For example, 2 years gives a cutoff of today's midnight two years back.
         /// </summary>
         static void CleanProductAudit(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_ProductAudit)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_ProductAudit is DISABLED");
                return;
            }
            var clearBeforeYears = Math.Abs(Settings.Cleanup.YearsToKeepDb_ProductAudit);
            if (clearBeforeYears <= 1)
            {
                Log.Warning("At leat 1 year of ProductAudit data must be retained");
                return;
            }
            var clearBeforeDate = DateTime.Today.AddYears(clearBeforeYears * -1);

            var totalRows = (long)0;
            Log.Debug("purging ProductAudit more than {0} years old (before {1})", clearBeforeYears, clearBeforeDate);
            while (true)
            {
                const string batchClearSql = "delete top(10000) from ProductAudit where audit_time < @p1";
                // Unlike the Audit purge, the cutoff is passed in local time and compared directly
                // with audit_time.
                int rows = cn.Execute(batchClearSql, new { p1 = clearBeforeDate }, commandTimeout: CN_CMD_TIMEOUT);
                totalRows += rows;
                if (rows == 0) break;
                Log.Debug("\t{0:n0} rows deleted from ProductAudit", totalRows);
            }
            if (totalRows == 0) Log.Debug("No ProductAudit rows purged");
        }

         /// <summary>
         /// Deletes ProductCostAdjustment rows whose EndDate is before the cutoff, in a single
         /// statement.
         /// </summary>
         static void CleanProductCostAdjustments(SqlConnection cn)
        {
            if (!Settings.Cleanup.DoPurgeDb_ProductCostAdjustment)
            {
                Log.Debug("Settings.CleanupSettings.DoPurgeDb_ProductCostAdjustment is DISABLED");
                return;
            }
            var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_ProductCostAdjustments) * -1;
            if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
            {
                Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_ProductCostAdjustments: {1}]",
                    MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                return;
            }

            Log.Debug("purging ProductCostAdjustment rows older than {0:n0} days", Math.Abs(deleteAfter));
            const string sql = "DELETE FROM ProductCostAdjustment WHERE EndDate < DATEADD(dd, @Days, GETDATE())";
            var rows = cn.Execute(sql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT);
            Log.Debug("deleted {0:n0} rows from ProductCostAdjustment", rows);
        }

         /// <summary>
         /// A warehouse step. The table stores dates as keys, so the cutoff date is converted to
         /// the same key form by the database function dbo.fn_DateToDateKey before the comparison.
         /// </summary>
         static void CleanAuditDupePrimary(SqlConnection cn)
         {
             if (!Settings.Cleanup.DoPurgeDb_AuditDupePrimary)
             {
                 Log.Debug("Settings.CleanupSettings.DoPurgeDb_AuditDupePrimary is DISABLED");
                 return;
             }
             var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_AuditDupePrimary) * -1;
             if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
             {
                 Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_AuditDupePrimary: {1}]",
                     MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                 return;
             }

             Log.Debug("purging audit_dupe_primary rows older than {0:n0} days", Math.Abs(deleteAfter));
             const string sql = "DELETE FROM audit_dupe_primary WHERE audit_date_key < dbo.fn_DateToDateKey(DATEADD(dd, @Days, GETDATE()))";
             var rows = cn.Execute(sql, new {Days = deleteAfter}, commandTimeout: CN_CMD_TIMEOUT);
             Log.Debug("deleted {0:n0} rows from audit_dupe_primary", rows);
         }

         /// <summary>
         /// A warehouse step that uses the same date-key comparison as audit_dupe_primary, applied
         /// to item_selling_dept_history.
         /// </summary>
         static void CleanItemSellingDeptHistory(SqlConnection cn)
         {
             if (!Settings.Cleanup.DoPurgeDb_ItemSellingDepartmentHistory)
             {
                 Log.Debug("Settings.CleanupSettings.DoPurgeDb_ItemSellingDepartmentHistory is DISABLED");
                 return;
             }
             var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_ItemSellingDepartmentHistory) * -1;
             if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
             {
                 Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_ItemSellingDepartmentHistory: {1}]",
                     MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                 return;
             }

             Log.Debug("purging item_selling_dept_history rows older than {0:n0} days", Math.Abs(deleteAfter));
             const string sql = "DELETE FROM item_selling_dept_history WHERE audit_date_key < dbo.fn_DateToDateKey(DATEADD(dd, @Days, GETDATE()))";
             var rows = cn.Execute(sql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT);
             Log.Debug("deleted {0:n0} rows from item_selling_dept_history", rows);
         }

         /// <summary>
         /// A warehouse step that uses the same date-key comparison, applied to
         /// item_not_in_db_history.
         /// </summary>
         static void CleanItemNotInDbHistory(SqlConnection cn)
         {
             if (!Settings.Cleanup.DoPurgeDb_ItemNotInDb)
             {
                 Log.Debug("Settings.CleanupSettings.DoPurgeDb_ItemNotInDb is DISABLED");
                 return;
             }
             var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_ItemNotInDb) * -1;
             if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
             {
                 Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_ItemNotInDb: {1}]",
                     MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                 return;
             }

             Log.Debug("purging item_not_in_db_history rows older than {0:n0} days", Math.Abs(deleteAfter));
             const string sql = "DELETE FROM item_not_in_db_history WHERE audit_date_key < dbo.fn_DateToDateKey(DATEADD(dd, @Days, GETDATE()))";
             var rows = cn.Execute(sql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT);
             Log.Debug("deleted {0:n0} rows from item_not_in_db_history", rows);
         }

         /// <summary>
         /// A warehouse step that compares trans_date_key, rather than audit_date_key, with the
         /// cutoff converted by dbo.fn_DateToDateKey.
         /// </summary>
         static void CleanHourlyDeptSales(SqlConnection cn)
         {
             if (!Settings.Cleanup.DoPurgeDb_HourlyDepartmentSalesFact)
             {
                 Log.Debug("Settings.CleanupSettings.DoPurgeDb_HourlyDepartmentSalesFact is DISABLED");
                 return;
             }
             var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_HourlyDepartmentSalesFact) * -1;
             if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
             {
                 Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_HourlyDepartmentSalesFact: {1}]",
                     MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                 return;
             }

             Log.Debug("purging hourly_department_sales_fact rows older than {0:n0} days", Math.Abs(deleteAfter));
             const string sql = "DELETE FROM hourly_department_sales_fact WHERE trans_date_key < dbo.fn_DateToDateKey(DATEADD(dd, @Days, GETDATE()))";
             var rows = cn.Execute(sql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT);
             Log.Debug("deleted {0:n0} rows from hourly_department_sales_fact", rows);
         }

		 /// <summary>
		 /// A warehouse step that deletes s3_message_log rows with a log_time before the cutoff.
		 /// </summary>
		 static void CleanMessageLog(SqlConnection cn)
         {
             if (!Settings.Cleanup.DoPurgeDb_S3MessageLog)
             {
                 Log.Debug("Settings.CleanupSettings.DoPurgeDb_S3MessageLog is DISABLED");
                 return;
             }
             var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_S3MessageLog) * -1;
             if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
             {
                 Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_S3MessageLog: {1}]",
                     MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                     return;
             }

             Log.Debug("purging s3_message_log rows older than {0:n0} days", Math.Abs(deleteAfter));
             const string sql = "DELETE FROM s3_message_log WHERE log_time < DATEADD(dd, @Days, GETDATE())";
             var rows = cn.Execute(sql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT);
             Log.Debug("deleted {0:n0} rows from s3_message_log", rows);
         }

         /// <summary>
         /// Deletes labor budgets whose sales week began before the cutoff. Budgets carry a sales
         /// year and week instead of a date, so date_dim supplies the calendar date of day 1 of
         /// that week. For example, with a 365-day retention, a week that started 400 days ago is
         /// purged and one that started 300 days ago is kept.
         /// </summary>
         static void CleanLaborBudgets(SqlConnection cn)
         {
			if (!Settings.Cleanup.DoPurgeDb_LaborBudgets)
			{
				Log.Debug("Settings.CleanupSettings.DoPurgeDb_LaborBudgets is DISABLED");
				return;
			}
			var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_LaborBudgets) * -1;
			if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
			{
				Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_LaborBudgets: {1}]",
					MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
				return;
			}

			const string delSalarySql = @"
DELETE lbs 
FROM LaborBudgetSalary lbs 
INNER JOIN date_dim dd ON
	dd.sales_year = lbs.SalesYear
	AND dd.sales_week = lbs.SalesWeek
	AND dd.day_in_sales_week = 1
	AND dd.calendar_date < DATEADD(dd, @Days, GETDATE())";
			Log.Debug("purging LaborBudgetSalary rows older than {0:n0} days", Math.Abs(deleteAfter));
			// All qualifying salary rows are removed in one joined delete.
			var rows = cn.Execute(delSalarySql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT);
			Log.Debug("deleted {0:n0} rows from LaborBudgetSalary", rows);

			const string sqlBudgets = @"
SELECT lbh.BudgetId, lbh.StoreId, lbh.SalesWeek, lbh.SalesYear, dd.calendar_date
FROM LaborBudgetHourlyHeader lbh 
INNER JOIN date_dim dd ON
	dd.sales_year = lbh.SalesYear
	AND dd.sales_week = lbh.SalesWeek
	AND dd.day_in_sales_week = 1
	AND dd.calendar_date < DATEADD(dd, @Days, GETDATE())";
			// Returns dynamic rows. No commandTimeout is passed, so this query uses the provider's
			// default timeout rather than the one-hour value.
			var oldLabs = cn.Query(sqlBudgets, new { Days = deleteAfter }).ToList();
			// Deletes the hourly rows before their header for each BudgetId.
			var delSql = @"
DELETE FROM LaborBudgetHourly WHERE BudgetId = @BudgetId
DELETE FROM LaborBudgetHourlyHeader WHERE BudgetId = @BudgetId";
			Log.Debug("{0:n0} salary labor budgets marked for deletion", oldLabs.Count);
			foreach (var header in oldLabs)
			{
				Log.Debug("Deleting BudgetId: {0:n0}, StoreId{4:g0}, SalesYear: {2}, SalesWeek: {1}, Date: {3:ddd MM/dd/yyyy}",
					header.BudgetId, header.SalesWeek, header.SalesYear, header.calendar_date, header.StoreId);
				// header is dynamic, so without the cast the anonymous property would be typed as
				// dynamic. The cast gives Dapper a plain int parameter.
				cn.Execute(delSql, new { BudgetId = (int)header.BudgetId}, commandTimeout: CN_CMD_TIMEOUT);
			}
		 }

         /// <summary>
         /// A warehouse step that deletes LaborScheduleItem rows with a ShiftDate before the
         /// cutoff.
         /// </summary>
         static void CleanLaborSchedules(SqlConnection cn)
         {
             if (!Settings.Cleanup.DoPurgeDb_LaborSchedules)
             {
                 Log.Debug("Settings.CleanupSettings.DoPurgeDb_LaborSchedules is DISABLED");
                 return;
             }
             var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_LaborSchedules) * -1;
             if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
             {
                 Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_LaborSchedules: {1}]",
                     MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                     return;
             }

             Log.Debug("purging LaborScheduleItem rows older than {0:n0} days", Math.Abs(deleteAfter));
             const string sql = "DELETE FROM LaborScheduleItem WHERE ShiftDate < DATEADD(dd, @Days, GETDATE())";
             var rows = cn.Execute(sql, new { Days = deleteAfter } , commandTimeout: CN_CMD_TIMEOUT);
             Log.Debug("deleted {0:n0} rows from LaborScheduleItem", rows);
         }

         /// <summary>
         /// A warehouse step that deletes LaborClockItem rows with a ShiftDate before the cutoff.
         /// </summary>
         static void CleanLaborPunches(SqlConnection cn)
         {
             if (!Settings.Cleanup.DoPurgeDb_LaborPunches)
             {
                 Log.Debug("Settings.CleanupSettings.DoPurgeDb_LaborPunches is DISABLED");
                 return;
             }
             var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_LaborPunches) * -1;
             if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
             {
                 Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_LaborPunches: {1}]",
                     MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                 return;
             }

             Log.Debug("purging LaborClockItem rows older than {0:n0} days", Math.Abs(deleteAfter));
             const string sql = "DELETE FROM LaborClockItem WHERE ShiftDate < DATEADD(dd, @Days, GETDATE())";
			 var rows = cn.Execute(sql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT);
             Log.Debug("deleted {0:n0} rows from LaborClockItem", rows);
         }

		 /// <summary>
		 /// Shares its flag and retention with the main-database inventory purge, so one setting
		 /// controls both. Here it works on the warehouse Batch table and judges age by
		 /// HistoryDatetime, not PolledDatetime.
		 /// </summary>
		 static void CleanDwInventoryBatches(SqlConnection cn)
         {
             if (!Settings.Cleanup.DoPurgeDb_InventoryBatch)
             {
                 Log.Debug("Settings.CleanupSettings.DoPurgeDb_InventoryBatch is DISABLED");
                 return;
             }
             var deleteAfter = Math.Abs(Settings.Cleanup.DaysToKeepDb_InventoryBatches) * -1;
             if (Math.Abs(deleteAfter) < MINIMUM_DELETE_AFTER_DAYS)
             {
                 Log.Warning("Not allowed to delete data within {0} days of age [Settings.CleanupSettings.DaysToKeepDb_InventoryBatches: {1}]",
                     MINIMUM_DELETE_AFTER_DAYS, Math.Abs(deleteAfter));
                 return;
             }

             const string batchSql = "SELECT * FROM Batch WHERE HistoryDatetime IS NOT NULL AND HistoryDatetime < DATEADD(dd, @Days, GETDATE())";
             var pricebatches = cn.Query<IvBatchPoco>(batchSql, new { Days = deleteAfter }, commandTimeout: CN_CMD_TIMEOUT).ToList();
             const string delSql = @"
DELETE FROM BatchItem WHERE BatchId = @BatchId
DELETE FROM Batch WHERE BatchId = @BatchId";
             Log.Debug("{0:n0} iv batches marked for deletion", pricebatches.Count);
             foreach (var header in pricebatches)
             {
                 Log.Debug("Deleting BatchId: {0:n0}, StoreId: {1:g0}, Type: {2}, HistoryDateTime: {3:ddd MM/dd/yyyy}, Comments: {4}",
                     header.BatchId, header.StoreId, header.ShortDescription, header.HistoryDatetime, header.Comments);
                 cn.Execute(delSql, new { BatchId = header.BatchId }, commandTimeout: CN_CMD_TIMEOUT);
             }
         }

         /// <summary>
         /// Enables or disables one named trigger, choosing the T-SQL syntax by server version.
         /// Both names are bracket-quoted before being placed into the statement text.
         /// </summary>
         static void ManageTrigger(SqlConnection cn, string tableName, string triggerName, bool enable)
         {
             //backwards sql server compatibility for trigger management
             var ver = new Version(cn.ServerVersion);
             // SqlConnection.ServerVersion gives a dotted string that Version parses, and only its
             // major number is used. Major 8 takes the ALTER TABLE form. Every other version takes
             // the ENABLE/DISABLE TRIGGER ... ON form. For example, on major 15, CostBatchHeader
             // with trigger tc_CostBatchHeader_Delete and enable false gives "DISABLE TRIGGER
             // [tc_CostBatchHeader_Delete] ON [CostBatchHeader]".
             switch (ver.Major)
             {
                 case 8: //sql2000
                     cn.Execute(string.Format("ALTER TABLE {0} {2} TRIGGER {1}",
                         QuoteIdentifier(tableName), QuoteIdentifier(triggerName), enable ? "ENABLE" : "DISABLE"));
                     break;
                 default: //all others
                     cn.Execute(string.Format("{2} TRIGGER {1} ON {0}",
                         QuoteIdentifier(tableName), QuoteIdentifier(triggerName), enable ? "ENABLE" : "DISABLE"));
                     break;
             }
         }

         /// <summary>
         /// Wraps a name in square brackets and doubles any closing bracket inside it, so the name
         /// stays one identifier. For example, "a]b" becomes "[a]]b]". A null name becomes "[]".
         /// </summary>
         static string QuoteIdentifier(string name)
         {
             return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
         }
    }
}
