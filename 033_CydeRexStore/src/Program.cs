/*
 * Builds a real-time sales summary for this store from the point-of-sale controller's active
 * transaction log. Main handles the usage switch and a single-instance mutex, then DoWork opens
 * the app and data-warehouse connections, empties realtime_sales_summary and loads static lookup
 * tables from both databases. It then hands those tables to an AceTlog parser for a log that
 * GetCurrentTlog fetches over SFTP, unless -f names a local file. After Load, Parse and Process,
 * SaveSummariesToDatabase writes subdepartment, department, grouping, store and item rows through
 * one reused parameterized insert. The fetched log and any timestamped debug copy are deleted at
 * the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using WinSCP;
using Serilog;
using Serilog.Events;
using WELVANIX.Common;
using CydeRex.Pos.Ace.Tlog;
using CydeRex.Common;
using CydeRex.Data;
using CydeRex.Data.AppDb;

namespace CydeRex.Store
{
    class AceStoreTlogProcProgram
    {
        /// <summary>
        /// Maps a UPC string to the short departmentid from the product table; for a repeated UPC
        /// the first row read is kept.
        /// </summary>
        static Hashtable _itemSubdept = new Hashtable();
        /// <summary>
        /// Maps a short subdepartment key to its short department key, both narrowed from int
        /// columns of subdepartment_dim.
        /// </summary>
        static Hashtable _subdeptDept = new Hashtable();
        /// <summary>
        /// Maps a short department key to its major_grouping text from department_dim.
        /// </summary>
        static Hashtable _groupings = new Hashtable();
        /// <summary>
        /// Maps a short subdepartment key to its subdepartment name.
        /// </summary>
        static Hashtable _subdeptDesc = new Hashtable();
        /// <summary>
        /// Maps a short department key to its department name.
        /// </summary>
        static Hashtable _deptDesc = new Hashtable();
        /// <summary>
        /// Maps an int subdepartment key to its trimmed department_key_upc_code, which is an empty
        /// string when the column is null.
        /// </summary>
        static Dictionary<int, string> _subdepartmentPluMap = new Dictionary<int, string>();

        /// <summary>
        /// Returns 0 for the help switch or a finished run, and -1 when the mutex is already held
        /// or any exception escapes. The help check runs before the mutex, so usage can be shown
        /// while another instance is running.
        /// </summary>
        static int Main(string[] args)
        {
            using (ConsoleApp ca = new ConsoleApp(args, true))
            {
                try
                {
                    if (ca.CommandLineParser.Params.ContainsKey("?"))
                    {
                        Console.WriteLine("USAGE: AceStoreTlogProc [-f filetoprocess]");
                        return 0;
                    }

                    // A false result means another instance owns the mutex, so this run exits
                    // without touching any data.
                    if (!ca.AcquireMutex())
                        return -1;

                    return DoWork(ca);
                }
                catch (Exception ex)
                {
                    // Every failure in DoWork, including missing settings and SFTP or SQL errors,
                    // ends up here and is logged at Error level.
                    ExceptionHandler.Handle(ex, null, LogEventLevel.Error);
                    return -1;
                }
            }
        }

        static int DoWork(ConsoleApp ca)
        {
            // The deadline is computed once, so both connection waits together share a single
            // five-minute budget rather than five minutes each.
            DateTime quitTime = DateTime.Now.AddMinutes(5);

            Func<bool> quitDelegate = delegate()
            {
                return DateTime.Now > quitTime;
            };

            using (SqlConnection appCn = MsSqlUtils.WaitForSqlConnection(App.Instance.Connection.AppConnectString, quitDelegate))
            using (SqlConnection dwCn = MsSqlUtils.WaitForSqlConnection(App.Instance.Connection.DwConnectString, quitDelegate))
            using (AppDb db = new AppDb(appCn, "AceStoreTlogProcProgram", null, false, true))
            {
                // Settings must be loaded here because the Settings values read below and in the
                // helper methods depend on it.
                ca.LoadStaticSettings();

                // clear the current data
                ClearCurrentData(appCn);

                // set up hashes for quick lookup
                SetupSubdepartmentDescriptionsHashtable(dwCn);
                // Three of these setup methods create a new table object, so all of them must
                // finish before the tables are assigned to the parser below, or the parser would
                // hold the old empty objects.
                SetupDepartmentDescriptionsHashtable(dwCn);
                SetupDepartmentsHashtable(dwCn);
                SetupItemSubdeptHashtable(appCn);
                SetupMajorGroupingHashtable(dwCn);
                SetupSubdepartmentPluMap(dwCn);

                // An empty UPC setting stops the run here, after the summary table has already
                // been cleared.
                if (Settings.Shared.Dw_IbmTlogStandaloneTransactionUpc == "")
                    throw new MissingSettingException("Settings.Shared.Dw_IbmTlogStandaloneTransactionUpc");

                // just assume that the upc and department will be the same for a whole branch
                Product standaloneTransactionProduct = db.Product.Get(Settings.Shared.Dw_IbmTlogStandaloneTransactionUpc);
                // A UPC that is not in the product table also stops the run before any file is
                // fetched.
                if (standaloneTransactionProduct == null)
                    throw new MissingSettingException(
                        String.Format("Settings.Shared.Dw_IbmTlogStandaloneTransactionUpc '{0}' is not on file",
                        Settings.Shared.Dw_IbmTlogStandaloneTransactionUpc));

                // The product's own Upc and department are passed to the parser, not the raw text
                // of the setting.
                string standaloneTransactionUpc         = standaloneTransactionProduct.Upc;
                short standaloneTransactionDepartment   = standaloneTransactionProduct.DepartmentId.Value;

                // for debugging, you can specify a file to process
                FileInfo currentTlog = null;

                // get the current tlog from the controller
                if (ca.CommandLineParser.Params.ContainsKey("f"))
                    currentTlog = new FileInfo(ca.CommandLineParser.Params["f"]);
                else
                    currentTlog = GetCurrentTlog();

                // move on if we couldn't copy the active tlog
                if (!currentTlog.Exists)
                {
                    // A missing log counts as a normal exit returning 0, and the summary table
                    // stays empty until the next run.
                    Log.Warning("current tlog {0} was not copied from controller, no further processing possible", currentTlog.Name);
                    return 0;
                }

                // The n0 format adds group separators to the byte count, so a length of 1234567
                // shows as 1,234,567 under a culture that uses commas.
                string msg = String.Format("Current Tlog: {0} [{1:n0}-bytes]", currentTlog.Name, currentTlog.Length);
                Log.Debug(msg);

                // save a copy of the file for debugging...
                string debugCopyFile = SaveDebugCopy(currentTlog);

                // create the tlog object used for parsing the current transaction stream
                AceTlog tlog = new AceTlog(currentTlog.FullName, Settings.Shared.StoreNumber);
                // The parser receives the same lookup objects that the setup methods filled; they
                // are passed without being copied here.
                tlog.SubdeptDeptHashtable = _subdeptDept;
                tlog.ItemSubdeptHashtable = _itemSubdept;
                tlog.GroupingHashtable = _groupings;
                tlog.SubdepartmentDescriptions = _subdeptDesc;
                tlog.DepartmentDescriptions = _deptDesc;
                tlog.StandaloneTransactionUpc = standaloneTransactionUpc;
                tlog.StandaloneTransactionDepartment = standaloneTransactionDepartment;
                tlog.SubdepartmentPluMap = _subdepartmentPluMap;

                //We need to exclude some of the departments
                tlog.IncludeDepositInSales = db.ProductType.IncludeInSales("1");
                // Each flag comes from the product type with the code passed in, and tells the
                // parser whether that kind of line counts toward sales.
                tlog.IncludeDepositReturnInSales = db.ProductType.IncludeInSales("3");
                tlog.IncludeMiscInSales = db.ProductType.IncludeInSales("4");
                tlog.IncludeMiscReturnInSales = db.ProductType.IncludeInSales("5");
                tlog.IncludeStoreCouponInSales = db.ProductType.IncludeInSales("7");

                Log.Debug("load", currentTlog.FullName);
                // Load, Parse and Process must run in this order, and SaveSummariesToDatabase
                // reads the summary tables that Process leaves on the parser.
                tlog.Load();

                Log.Debug("parse");
                tlog.Parse();

                Log.Debug("process");
                tlog.Process(null);

                Log.Debug("save");
                SaveSummariesToDatabase(tlog, appCn);

                // Warnings gathered by the parser are only logged, one entry per line, after the
                // save, so they never stop the summaries from being written.
                if (tlog.WarningMessages.Count > 0)
                {
                    for (int i = 0; i < tlog.WarningMessages.Count; i++)
                        Log.Warning("{0}", tlog.WarningMessages[i]);
                }

                // make sure we delete the current tlog so that we don't inadvertently process it again
                if (!ca.CommandLineParser.Params.ContainsKey("f"))
                    File.Delete(currentTlog.FullName);

                // clean up debug copy
                CleanupDebugCopy(debugCopyFile);
            }

            // This point is reached after the using block has disposed the AppDb and both
            // connections. The log file was deleted only when it came from the controller, so a
            // file named with -f is left in place.
            return 0;
        }

        /// <summary>
        /// Deletes the debug copy that SaveDebugCopy made. An empty path means no copy was
        /// attempted, and any failure is logged and swallowed so cleanup cannot fail the run.
        /// </summary>
        static void CleanupDebugCopy(string path)
        {
            try
            {
                if (String.IsNullOrEmpty(path))
                    return;

                Log.Debug( String.Format("Cleaning up debug copy of EAMTRAN*.DAT [{0}]", path));
                File.Delete(path);
            }
            catch (Exception ex)
            {
                Log.Error("Unable to delete {0}", path, ex);
            }
        }

        /// <summary>
        /// Deletes every row of realtime_sales_summary with no store filter, allowing up to 900
        /// seconds, and runs before any lookups or parsing.
        /// </summary>
        static void ClearCurrentData(SqlConnection appCn)
        {
            Log.Debug("clearing old data");
            using (SqlCommand clear = new SqlCommand("delete from realtime_sales_summary"))
            {
                clear.CommandTimeout = 900;
                clear.Connection = appCn;
                clear.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// SFTP from the controller and save a copy and return the reference
        /// </summary>
        /// <returns></returns>
        static FileInfo GetCurrentTlog()
        {
            // Host, user and password all come from store-level settings.
            SessionOptions so = new SessionOptions
            {
                Protocol = Protocol.Sftp,
                HostName = Settings.Store.Pos_ToshibaAceController,
                UserName = Settings.Store.Pos_ToshibaAceUserId,
                Password = Settings.Store.Pos_ToshibaAcePassword
            };

            // AcceptNew lets the session accept a host key the first time it sees it, instead of
            // requiring a fingerprint in the options.
            if (so.Protocol == Protocol.Sftp)
                so.SshHostKeyPolicy = SshHostKeyPolicy.AcceptNew;

            // This is the control file on the controller that records which transaction log is
            // active.
            string eamcsPath = "/opt/vx4690/fuse/c_drive/eamcscf1";
            string localPath = "";

            using (WinSCP.Session session = new WinSCP.Session())
            {
                Log.Debug("opening sftp connection to {0} as {1}",
                    so.HostName, so.UserName);
                // If the connection cannot be opened, the exception propagates to Main and the run
                // returns -1.
                session.Open(so);

                // A missing control file is raised as FileNotFoundException, which Main turns into
                // -1.
                if (session.TryGetFileInfo(eamcsPath, out _) == false)
                    throw new FileNotFoundException(eamcsPath);

                // found EAMCSCF1, grab it, read it, delete it
                string tempPath = Path.GetTempPath();
                localPath = Path.Combine(tempPath, "eamcscf1"); // the name it is fetched under, which a case-sensitive file system keeps

                // Any stale local copy is removed first, so the existence check after the transfer
                // only passes for a fresh download.
                if (File.Exists(localPath))
                    File.Delete(localPath);

                // Transfer the file
                session.GetFileToDirectory(eamcsPath, tempPath);

                if (!File.Exists(localPath))
                    throw new FileNotFoundException(eamcsPath);

                // The whole control file is read into memory and then scanned by offset.
                byte[] filesulu = File.ReadAllBytes(localPath);
                byte blocksStart = filesulu[42];
                byte blocksCount = filesulu[43];
                // blocksEnd is the byte at offset 42 plus 256 times the byte at offset 43; for
                // example, values 2 and 1 give 2 + 256 = 258 blocks to scan.
                int blocksEnd = blocksStart + (blocksCount * 256);
                string tranlog = "";

                // Find the tranlog name
                for (int blockCounter = 1; blockCounter <= blocksEnd; blockCounter++)
                {
                    // Blocks are 512 bytes apart, starting 4 bytes in, so block 1 begins at 516
                    // and block 2 at 1028.
                    int blockOffset = (512 * blockCounter) + 4;

                    for (int dirEntry = 1; dirEntry <= 14; dirEntry++)
                    {
                        // Entries are 36 bytes apart, with 14 per block, so in block 1 entry 3
                        // starts at 516 + 72 = 588 and entry 14 starts at 516 + 468 = 984.
                        int entryOffset = blockOffset + (36 * (dirEntry - 1));

                        // An entry for the active tranlog starts with 0x99 0x98, followed by the 8 character name
                        if (filesulu[entryOffset] == 0x99 && filesulu[entryOffset + 1] == 0x98)
                        {
                            // The 8 bytes after the two marker bytes are decoded with the system
                            // default code page, and .DAT is appended, so EAMTRANB becomes
                            // EAMTRANB.DAT.
                            tranlog = Encoding.Default.GetString(filesulu, entryOffset + 2, 8);
                            tranlog += ".DAT";
                            break;
                        }
                    }

                    // The inner break only leaves the entry loop, so this check stops the block
                    // scan at the first match.
                    if (tranlog != "")
                        break;
                }

                // And clean up eamcscf1
                if (File.Exists(localPath))
                    File.Delete(localPath);

                // If no entry matched, the A log is assumed rather than failing the run.
                if (tranlog == "")
                {
                    Log.Warning("unable to determine active tranlog via EAMCSCF1, assuming EAMTRANA.DAT");
                    tranlog = "EAMTRANA.DAT";
                }
                else
                {
                    Log.Debug( "active tlog is {name}", tranlog);
                }

                // The log is read from a different directory than the control file.
                string tranlogPath = "/opt/vx4690/fuse/c_drive/adx_idt4/" + tranlog;


                if (session.TryGetFileInfo(tranlogPath, out _) == false)
                {
                    // No download takes place here. DoWork checks Exists on the returned path, and
                    // if no file of that name is in the temp folder it logs a warning and stops.
                    Log.Warning("{path} not found", tranlogPath);
                    return new FileInfo(Path.Combine(tempPath, tranlog));
                }

                // found EAMTRAN{A/B}.DAT, clear the local file and grab it from the controller
                localPath = Path.Combine(tempPath, tranlog);
                // As with the control file, an old local copy is removed so the returned FileInfo
                // refers to the file just transferred.
                if (File.Exists(localPath))
                    File.Delete(localPath);

                // GetFileToDirectory keeps the remote file name, which is why the path built from
                // tempPath and tranlog matches the downloaded file.
                session.GetFileToDirectory(tranlogPath, tempPath);

                return new FileInfo(Path.Combine(tempPath, tranlog));
            }
        }

        /// <summary>
        /// Optional functionality that will only occur if there is a setting for where to keep
        /// the copy of the tlog
        /// </summary>
        /// <param name="currentTlog"></param>
        /// <returns></returns>
        static string SaveDebugCopy(FileInfo currentTlog)
        {
            // Returns an empty string when no folder is configured or when an error occurs before
            // the name is built. Otherwise it returns the full target path, even if the copy
            // itself then fails.
            string debugCopy = string.Empty;

            try
            {
                string basePath = string.Empty;

                // Chain stores take the folder from the chain-store setting; every other store
                // type uses the shared setting.
                if (Settings.Licensing.StoreType == StoreType.ChainStore)
                    basePath = Settings.ChainStore.Cs_TlogPath;
                else
                    basePath = Settings.Shared.Dw_TlogPath;

                if (string.IsNullOrEmpty(basePath))
                {
                    Log.Warning("Unable to determine directory location for debug copy");
                    return string.Empty;
                }

                // Copies go into an EAMTRAN subfolder, which is created on first use.
                string tlogPath = Path.Combine(basePath, "EAMTRAN");

                if (!Directory.Exists(tlogPath))
                    Directory.CreateDirectory(tlogPath);

                // The timestamp sits between the base name and the extension. For example,
                // EAMTRANA.DAT copied at 14:05:09.123 becomes EAMTRANA~ followed by the
                // eight-digit date, then ~140509123.DAT.
                debugCopy = Path.Combine(tlogPath,
                    $"{Path.GetFileNameWithoutExtension(currentTlog.Name)}~{DateTime.Now:yyyyMMdd~HHmmssfff}{currentTlog.Extension}");

                Log.Debug( $"Saving debug copy of {currentTlog.Name} to {debugCopy}");

                // The true argument allows overwriting, which only matters if two copies share the
                // same millisecond stamp.
                File.Copy(currentTlog.FullName, debugCopy, true);
            }
            catch (Exception ex)
            {
                // Copy failures are logged and not rethrown, so debugging never blocks processing.
                Log.Error("Unable to save debug copy of {0}", currentTlog.FullName, ex);
            }

            return debugCopy;
        }

        /// <summary>
        /// Get DEPARTMENT names from the DW DEPARTMENT_DIM database table 
        /// and populate the hashtable _deptDesc for efficient later use.
        /// </summary>
        /// <param name="dwCn"></param>
        static void SetupDepartmentDescriptionsHashtable(SqlConnection dwCn)
        {
            Log.Debug("loading departments");
            string sql = "select department_key, department_name from department_dim with (nolock)";
            SqlCommand cmd = new SqlCommand(sql, dwCn);
            cmd.CommandTimeout = 300;

            // Hashtable.Add throws on a duplicate department_key, and that exception would abort
            // the run through Main.
            _deptDesc = new Hashtable();

            using (SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.Default))
            {
                while (rs.Read())
                {
                    // The int key is boxed as a short, so lookups in this table only match when
                    // they also use a short key, not an int.
                    short key = (short)rs.GetInt32(0);
                    string name = rs.GetString(1);
                    _deptDesc.Add(key, name);
                }
            }
        }

        /// <summary>
        /// Setup the hashtable that makes lookups of department information 
        /// as it relates to subdepartments easier.  Stores the department 
        /// of a subdepartment.
        /// </summary>
        /// <param name="dwCn"></param>
        static void SetupDepartmentsHashtable(SqlConnection dwCn)
        {
            Log.Debug("setup department hashtable");
            string sql = "select subdepartment_key, department_key, subdepartment_name from subdepartment_dim";
            SqlCommand cmd = new SqlCommand(sql, dwCn);
            cmd.CommandTimeout = 300;

            // Both the key and the value are stored as boxed shorts, narrowed from the int
            // columns.
            _subdeptDept = new Hashtable();
            using (SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.Default))
            {
                while (rs.Read())
                {
                    int subdeptId = rs.GetInt32(0);
                    int deptId = rs.GetInt32(1);
                    string subdeptName = rs.GetString(2);

                    _subdeptDept.Add((short)subdeptId, (short)deptId);
                }
            }
        }

        /// <summary>
        /// Get PRODUCT subdepartments from the APP database PRODUCT table
        /// and populate the hashtable _itemSubdept for efficient later use.
        /// </summary>
        /// <param name="appCn"></param>
        static void SetupItemSubdeptHashtable(SqlConnection appCn)
        {
            Log.Debug("setup item subdepartment mapping");
            // Products with no department are excluded by the query, and the departmentid column
            // is read with GetInt16.
            string sql = "select upc, departmentid from product with (nolock) where departmentid is not null";
            SqlCommand cmd = new SqlCommand(sql, appCn);

            using (SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.Default))
            {
                while (rs.Read())
                {
                    string upc = rs.GetString(0);
                    short deptId = rs.GetInt16(1);

                    // The ContainsKey check prevents Add from throwing on a duplicate UPC; the
                    // first row read wins.
                    if (!_itemSubdept.ContainsKey(upc))
                        _itemSubdept.Add(upc, (short)deptId);
                }
            }
        }

        /// <summary>
        /// Setup the hashtable that relates a department to major_grouping
        /// </summary>
        /// <param name="dwCn"></param>
        static void SetupMajorGroupingHashtable(SqlConnection dwCn)
        {
            Log.Debug("setup major grouping hashtable");
            string sql = @"
select
	d.department_key,
	d.major_grouping
from
	department_dim d";

            SqlCommand cmd = new SqlCommand(sql, dwCn);
            cmd.CommandTimeout = 300;

            // This table is not recreated before loading, and a null major_grouping would make
            // GetString throw.
            using (SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.Default))
            {
                while (rs.Read())
                {
                    int deptId = rs.GetInt32(0);
                    string grouping = rs.GetString(1);
                    _groupings.Add((short)deptId, grouping);
                }
            }
        }

        /// <summary>
        /// Get SUBDEPARTMENT names from the DW SUBDEPARTMENT_DIM database table 
        /// and populate the hashtable _subdeptDesc for efficient later use.
        /// 
        /// These are not the ALPHA-CHAR names but the actual names.
        /// </summary>
        /// <param name="dwCn"></param>
        static void SetupSubdepartmentDescriptionsHashtable(SqlConnection dwCn)
        {
            Log.Debug("loading subdepartments");
            string sql = "select subdepartment_key, subdepartment_name from subdepartment_dim with (nolock)";
            SqlCommand cmd = new SqlCommand(sql, dwCn);
            cmd.CommandTimeout = 300;

            _subdeptDesc = new Hashtable();

            using (SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.Default))
            {
                while (rs.Read())
                {
                    short key = (short)rs.GetInt32(0);
                    string description = rs.GetString(1);
                    _subdeptDesc.Add(key, description);
                }
            }
        }

        /// <summary>
        /// Get SUBDEPARTMENTS PLU codes from the DW SUBDEPARTMENT_DIM database table 
        /// and populate the hashtable _subdepartmentPluMap for efficient later use.
        /// </summary>
        /// <param name="dwCn"></param>
        static void SetupSubdepartmentPluMap(SqlConnection dwCn)
        {
            Log.Debug("loading item subdepartments");
            // ISNULL turns a null code into an empty string so GetString does not throw, and Trim
            // strips padding. The key here stays an int, unlike the short keys used in the
            // hashtables.
            string sql = "select subdepartment_key, ISNULL(department_key_upc_code, '') from subdepartment_dim";
            SqlCommand cmd = new SqlCommand(sql, dwCn);
            cmd.CommandTimeout = 300;

            using (SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.Default))
            {
                while (rs.Read())
                {
                    int key = rs.GetInt32(0);
                    string plu = rs.GetString(1).Trim();
                    _subdepartmentPluMap.Add(key, plu);
                }
            }
        }

        /// <summary>
        /// Writes one row per entry. Every key must be a string and every value a GroupSummary for
        /// the casts to succeed, and only the eight per-row parameters are set, so store, session
        /// and date values come from the caller.
        /// </summary>
        static void SaveHashtableToDatabase(Hashtable hashtable, SqlCommand query)
        {
            foreach (string key in hashtable.Keys)
            {
                GroupSummary summary = (GroupSummary)hashtable[key];
                query.Parameters["@record_type"].Value = summary.RecordType;
                query.Parameters["@record_key"].Value = summary.RecordKey;
                query.Parameters["@record_description"].Value = summary.RecordDescription;
                query.Parameters["@parent_record_key"].Value = summary.ParentRecordKey;
                query.Parameters["@sort_key"].Value = summary.SortKey;
                query.Parameters["@sales_dollar_amount"].Value = summary.SalesDollarAmount;
                query.Parameters["@customer_count"].Value = summary.CustomerCount;
                query.Parameters["@item_count"].Value = summary.ItemCount;
                query.ExecuteNonQuery();
            }
        }

        static void SaveSummariesToDatabase(AceTlog tlog, SqlConnection appCn)
        {
            // now is read once, so every row in a run shares the same session_date, and all
            // non-item rows share the same trans_time.
            DateTime now = DateTime.Now;
            SqlCommand insSum = appCn.CreateCommand();
            insSum.CommandTimeout = 300;
            insSum.CommandText = "insert into realtime_sales_summary (store_key, record_type, record_key, trans_date, trans_time, record_description, parent_record_key, sort_key, sales_dollar_amount, customer_count, item_count, session_date) values (@store_key, @record_type, @record_key, @trans_date, @trans_time, @record_description, @parent_record_key, @sort_key, @sales_dollar_amount, @customer_count, @item_count, @session_date)";
            insSum.Parameters.Add("@record_type", SqlDbType.Char);
            insSum.Parameters.Add("@record_key", SqlDbType.Char);
            insSum.Parameters.Add("@trans_date", SqlDbType.DateTime);
            insSum.Parameters.Add("@trans_time", SqlDbType.DateTime);
            insSum.Parameters.Add("@record_description", SqlDbType.Char);
            insSum.Parameters.Add("@parent_record_key", SqlDbType.Char);
            insSum.Parameters.Add("@sort_key", SqlDbType.Int);
            insSum.Parameters.Add("@sales_dollar_amount", SqlDbType.Decimal);
            insSum.Parameters.Add("@customer_count", SqlDbType.Decimal);
            insSum.Parameters.Add("@item_count", SqlDbType.Decimal);
            // Session date and store key are fixed for the whole run, so they are added with their
            // values once.
            insSum.Parameters.AddWithValue("@session_date", now);
            insSum.Parameters.AddWithValue("@store_key", Settings.Shared.StoreNumber);
            insSum.Parameters["@trans_date"].Value = now.Date; // we might roll past midnight, so make sure 't' has the transaction date rather than 'now'
            insSum.Parameters["@trans_time"].Value = now;

            // if we don't have any records, save a placeholder
            if (tlog.SubdepartmentSummary.Count == 0)
            {
                Log.Debug("no sales recorded in current tlog");
                insSum.Parameters["@record_type"].Value = "G";
                insSum.Parameters["@record_key"].Value = "Food";
                insSum.Parameters["@record_description"].Value = "Food";
                insSum.Parameters["@parent_record_key"].Value = 0;
                insSum.Parameters["@sort_key"].Value = 0;
                insSum.Parameters["@sales_dollar_amount"].Value = 0;
                insSum.Parameters["@customer_count"].Value = 0;
                insSum.Parameters["@item_count"].Value = 0;
                insSum.ExecuteNonQuery();
            }
            else
            {
                // save subdepartments
                Log.Debug(String.Format("saving {0:n0} subdept summary rows", tlog.SubdepartmentSummary.Count));
                SaveHashtableToDatabase(tlog.SubdepartmentSummary, insSum);

                // save departments
                Log.Debug(String.Format("saving {0:n0} dept summary rows", tlog.DepartmentSummary.Count));
                SaveHashtableToDatabase(tlog.DepartmentSummary, insSum);

                // Save major grouping
                Log.Debug(String.Format("saving {0:n0} major group summary rows", tlog.MajorGroupingSummary.Count));
                SaveHashtableToDatabase(tlog.MajorGroupingSummary, insSum);

                // save grand total
                Hashtable storeHash = new Hashtable();
                // The single store total is wrapped in a one-entry table so the same save routine
                // can write it.
                storeHash.Add("key", tlog.StoreSummary);
                SaveHashtableToDatabase(storeHash, insSum);

                // save items
                Log.Debug(String.Format("saving {0:n0} item summary rows", tlog.Items.Count));
                int item_count = 0;

                // Item rows are written last because each one overwrites the shared trans_date and
                // trans_time parameters.
                foreach (string key in tlog.Items.Keys)
                {
                    item_count++;

                    // A progress line is logged every 1000 rows, at 1,000, 2,000 and so on.
                    if ((item_count % 1000) == 0)
                        Log.Debug(String.Format("{0:n0} item sales row saved", item_count));

                    TlogItemSummary group = (TlogItemSummary)tlog.Items[key];
                    insSum.Parameters["@record_type"].Value = "I";
                    // The item code goes through StringUtils.ExpandUpc before being stored as the
                    // record key.
                    insSum.Parameters["@record_key"].Value = StringUtils.ExpandUpc(group.ItemCode);
                    insSum.Parameters["@record_description"].Value = "";
                    insSum.Parameters["@parent_record_key"].Value = 0;
                    insSum.Parameters["@sort_key"].Value = 0;
                    insSum.Parameters["@sales_dollar_amount"].Value = group.SalesDollars;
                    insSum.Parameters["@customer_count"].Value = 0;
                    insSum.Parameters["@item_count"].Value = group.SalesQuantity;
                    // Each item row carries its own transaction date and time from the log in
                    // place of the run time set earlier.
                    insSum.Parameters["@trans_date"].Value = group.TransDate.Date;
                    insSum.Parameters["@trans_time"].Value = group.TransDate;
                    insSum.ExecuteNonQuery();
                }
            }
        }
    }
}
