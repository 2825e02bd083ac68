/*
 * Imports WIC approved-product-list files and sets or clears the per-store WIC flag on matching
 * products. ImportFile picks the ON path or the OFF path by whether the file name contains
 * '.deletes.'. Both paths read line by line, cut a 13-character UPC from a fixed position, look up
 * the product and its ProductStore row for each store from GetStoresToProcess, and save only rows
 * whose flag actually changes. The UPCs of changed rows feed CreatePosUpdateBatch, which queues
 * them for POS update at non-HQ sites. LoopFile separately restores the newest archived zip into
 * the import folder so it can be processed again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Serilog;
using CydeRex.Common;

namespace CydeRex.Custom.TellaNex
{
    /// <summary>
    /// The attribute marks this class for automatic registration as a file importer, and the
    /// properties below supply its folder, file pattern and archive handling.
    /// </summary>
    [FileImporter()]
    public class WicApl : IFileImporter
    {
        public string ImportPath
        {
            get { return Settings.TellaNex.HostFeed_WicApl_Input_Path; }
        }

        public string ImportFilespec
        {
            get { return Settings.TellaNex.HostFeed_WicApl_Input_Filespec; }
        }

        public int ArchiveDaysToKeep
        {
            get { return Settings.TellaNex.HostFeed_WicApl_Archive_DaysToKeep; }
        }

        /// <summary>
        /// These three flags are constant values rather than settings, unlike the three properties
        /// above that read Settings.TellaNex.
        /// </summary>
        public bool AppendDateTimeStampToArchive
        {
            get { return false; }
        }

        public bool LoopNewestFile
        {
            get { return true; }
        }

        public bool DeleteEmptyFile
        {
            get { return true; }
        }

        /// <summary>
        /// Chooses ON or OFF handling by name: a file whose name contains '.deletes.' in any letter
        /// case, such as 'x.Deletes.dat', clears WIC flags, and any other file sets them. All
        /// updates go through one AppDb instance, which is disposed when the method returns or
        /// throws. Successful is set only after processing finishes without an exception.
        /// </summary>
        public WELVANIX.Framework.ServiceResult ImportFile(System.IO.FileInfo fileInfo)
        {
            WELVANIX.Framework.ServiceResult result = new WELVANIX.Framework.ServiceResult();

            // get the stores we need to process
            // if its a store, its the current store, if its hq its every store
            List<short> stores = GetStoresToProcess();
            // An empty store list is only logged; processing still runs, but with no stores to
            // loop over, no rows change and no batch is created.
            if (stores.Count < 1)
                Log.Debug("No stores to process");

            using (var db = new CydeRex.Data.AppDb.AppDb(new System.Data.SqlClient.SqlConnection(App.Instance.Connection.AppConnectString), "WicApl", $"WIC Import {fileInfo.Name}", false, true))
            {
                // Open the file and read into a datatable
                if (fileInfo.Name.IndexOf(".deletes.", 0, StringComparison.CurrentCultureIgnoreCase) == -1)
                {
                    Log.Information($"loading '{fileInfo.Name}' [ONs]");
                    string path = fileInfo.FullName;
                    using (var sr = File.OpenText(path))
                        ProcessInputStream(sr, stores, db, fileInfo.Name);
                }
                else
                {
                    Log.Information($"loading '{fileInfo.Name}' [OFFs]");
                    string path = fileInfo.FullName;
                    using (var sr = File.OpenText(path))
                        ProcessDeletesInputStream(sr, stores, db, fileInfo.Name);
                }

                result.Successful = true;
                return result;
            }
        }

        /// <summary>
        /// At chain HQ, returns every store id in StoreConfig except rows whose SoftwareVersion is
        /// 'HQ', without duplicates; at any other site, returns just the configured store number.
        /// </summary>
        private List<short> GetStoresToProcess()
        {
            if (Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                // process all enrolled store nums
                List<short> storeList = new List<short>();
                using (var cn = new System.Data.SqlClient.SqlConnection(WELVANIX.Data.DataController.DefaultConnection.ConnectString))
                {
                    cn.Open();
                    string cmdText = "SELECT StoreId FROM StoreConfig WHERE SoftwareVersion <> 'HQ'";
                    var dt = WELVANIX.Data.SqlHelper.ExecuteDataTable(cn, System.Data.CommandType.Text, cmdText);

                    foreach (System.Data.DataRow drow in dt.Rows)
                    {
                        // The unboxing cast requires the column to hold a short value, and the
                        // Contains check keeps repeated ids out of the list.
                        short s = (short)drow["storeid"];
                        if (!storeList.Contains(s))
                            storeList.Add(s);
                    }

                    return storeList;
                }
            }
            else
            {
                return new List<short>() { Settings.Shared.StoreNumber };
            }
        }

        /// <summary>
        /// Sets WIC to true for each listed UPC in each store and collects the UPCs whose rows
        /// changed.
        /// </summary>
        private void ProcessInputStream(StreamReader sr, List<short> stores, Data.AppDb.AppDb db, string filename)
        {
            string line = "";
            int linesProcessed = 0;
            List<string> upcList = new List<string>();

            while ((line = sr.ReadLine()) != null)
            {
                // The check runs before the counter is incremented, so a progress line is written
                // after every 1000 lines read: at 1000, 2000 and so on.
                if (linesProcessed > 0 && linesProcessed % 1000 == 0)
                    Log.Debug("{0:n0} lines processed...", linesProcessed);

                linesProcessed += 1;

                if (line == null)
                    continue;

                // Empty lines are skipped before Substring(0, 1), which would throw on an empty
                // string.
                if (line.Length == 0)
                    continue;

                if (line.Substring(0, 1) != "D") // skip headers
                    continue;

                // Substring(15, 13) below takes the characters at indexes 15 through 27, so a
                // detail line needs at least 28 characters; a 28-character line yields its last 13
                // characters as the UPC.
                if (line.Length < 28) // the clientid starts at 16 and MODOn files only go out to 28 that we care about
                    continue;

                string upc = line.Substring(15, 13);

                if (string.IsNullOrEmpty(upc))
                    continue;

                // verify its a valid upc
                long upcNum = 0;
                // TryParse rejects non-numeric text and the zero test rejects an all-zero code,
                // but the 13-character string itself, leading zeros included, is what gets looked
                // up and queued.
                if (!long.TryParse(upc, out upcNum) || upcNum == 0)
                    continue;

                Data.AppDb.Product product = db.Product.Get(upc);

                if (product == null)
                    continue;

                // Only products whose ProductType is '0' are flagged; any other type is logged
                // once and skipped for all stores.
                if (product.ProductType != "0")
                {
                    Log.Warning("skipping {0}: ProductType must be 0-Normal but is {1}", upc, product.ProductType);
                    continue;
                }

                int itemsskipped = 0;
                // A UPC is added once per store whose row changes, so with three changed stores it
                // appears three times; CreatePosUpdateBatch removes the repeats.
                foreach (short storeid in stores)
                {
                    Data.AppDb.ProductStore ps = db.ProductStore.Get(upc, storeid);
                    if (ps == null)
                    {
                        itemsskipped += 1;
                        Log.Warning("skipping {0},{1}: ProductStore record missing", upc, storeid);
                        continue;
                    }

                    // product store database records already in the requested state, default values false, no need to send update to pos
                    if (ps.WIC == true)
                    {
                        continue;
                    }
                    ps.WIC = true;
                    // An existing label request date is left alone, so only a row with no date set
                    // gets a new date and the ON user tag.
                    if (ps.LabelRequestDate == null)
                    {
                        ps.LabelRequestDate = DateTime.Now;
                        ps.LabelRequestUser = "WIC APL - ON";
                    }
                    db.ProductStore.Update(ps);
                    upcList.Add(upc);
                }
            }

            // At chain HQ the flags are saved but no POS batch is queued; a batch is also skipped
            // when nothing changed.
            Log.Debug("{0:n0} wic values changed, {1:n0} lines processed", upcList.Count, linesProcessed);

            // batch up the data and create pos update requests
            if (upcList.Count > 0 && Settings.Licensing.StoreType != StoreType.ChainHq)
                CreatePosUpdateBatch(upcList, db, filename);
        }

        /// <summary>
        /// Mirrors ProcessInputStream but clears WIC, with three differences. No 'D' header filter
        /// is applied. The UPC is taken from indexes 3 through 15, so a line needs at least 16
        /// characters. ProductType is not checked.
        /// </summary>
        private void  ProcessDeletesInputStream(StreamReader sr, List<short> stores, Data.AppDb.AppDb db, string filename)
        {
            string line = "";
            int linesProcessed = 0;
            List<string> upcList = new List<string>();

            while ((line = sr.ReadLine()) != null)
            {
                if (linesProcessed > 0 && linesProcessed % 1000 == 0)
                    Log.Debug("{0:n0} lines processed...", linesProcessed);

                linesProcessed += 1;

                if (line == null)
                    continue;

                if (line.Length == 0)
                    continue;

                if (line.Length < 16) // the clientid starts at 4 and upc extends to around 16 that we care about
                    continue;

                string upc = line.Substring(3, 13);

                if (string.IsNullOrEmpty(upc))
                    continue;

                // verify its a valid upc
                long upcNum = 0;
                if (!long.TryParse(upc, out upcNum) || upcNum == 0)
                    continue;

                Data.AppDb.Product product = db.Product.Get(upc);

                if (product == null)
                    continue;

                int itemsskipped = 0;
                foreach (short storeid in stores)
                {
                    Data.AppDb.ProductStore ps = db.ProductStore.Get(upc, storeid);
                    if (ps == null)
                    {
                        itemsskipped += 1;
                        Log.Warning("skipping {0},{1}: ProductStore record missing", upc, storeid);
                        continue;
                    }
                    // product store database records already in the requested state, default values false, no need to send update to pos
                    if (ps.WIC == false)
                    {
                        continue;
                    }
                    // As on the ON path, the label request date and the OFF user tag are written
                    // only when no date is already set.
                    ps.WIC = false;
                    if (ps.LabelRequestDate == null)
                    {
                        ps.LabelRequestDate = DateTime.Now;
                        ps.LabelRequestUser = "WIC APL - OFF";
                    }
                    db.ProductStore.Update(ps);
                    upcList.Add(upc);
                }
            }

            Log.Debug("{0:n0} items changed, {1:n0} lines processed", upcList.Count, linesProcessed);

            // batch up the data and create pos update requests
            if (upcList.Count > 0 && Settings.Licensing.StoreType != StoreType.ChainHq)
                CreatePosUpdateBatch(upcList, db, filename);
        }

        /// <summary>
        /// Inserts the header first because its returned key links each item, and the optional ESL
        /// job, to this batch. Items are inserted once per distinct UPC, in the first-seen order
        /// kept by Distinct, with null processing fields.
        /// </summary>
        private void CreatePosUpdateBatch(List<string> upcList, CydeRex.Data.AppDb.AppDb db, string filename)
        {
            int posQueueHeaderKey = db.PosQueueHeader.Insert(new Data.AppDb.PosQueueHeader()
            {
                priority = 0, //float
                submit_time = DateTime.Now, //datetime
                login_name = App.Instance.EntryAssemblyName,
                source = "WicApl",
                comments = filename,
                process_start_time = null, //datetime
                process_stop_time = null, //datetime
            });

            // remove any duplicates
            var uniqueUpcList = upcList.Distinct().ToList();

            // Insert items
            foreach (string upc in uniqueUpcList)
            {
                db.PosQueueItem.Insert(new Data.AppDb.PosQueueItem()
                {
                    header_key = posQueueHeaderKey,
                    item_priority = 0,
                    upc = upc,
                    batchid = null,
                    process_start_time = null, //datetime
                    process_stop_time = null, //datetime
                    successful = null, //bit
                    process_status = null, //varchar(50)
                });
            }

            // update eslupdate() tables, based on if esls turned on
            if (Settings.Store.Esl_AperionEnabled)
            {
                // When Esl_AperionEnabled is set, one EslUpdate job is queued for the whole batch,
                // pointing at the header key through IntData1.
                db.JobQueue.Insert(new Data.AppDb.JobQueue()
                {
                    CreateTmspUtc = DateTime.UtcNow,
                    JobType = "EslUpdate",
                    IntData1 = posQueueHeaderKey,
                    StringData1 = "PosBatch",
                    StringData2 = "",
                    StringData3 = "",
                    StringData4 = "",
                    StringData5 = "",
                });
            }

            Log.Debug("created pos update batch {0} with {1} upcs", posQueueHeaderKey, uniqueUpcList.Count);
        }

        /// <summary>
        /// Restores the newest archived '*.APL.dat.zip'. It extracts every entry into ImportPath,
        /// overwriting same-named files, deletes the zip, then returns every file in ImportPath
        /// matching ImportFilespec, sorted. Any exception is logged as a warning and the list
        /// gathered so far is returned, which is empty if the failure came before listing.
        /// </summary>
        public List<string> LoopFile()
        {
            List<string> listing = new List<string>();
            try
            {
                string source = Path.Combine(ImportPath, "archive");
                string filter = "*.APL.dat.zip";

                // A missing archive folder yields an empty list with no log entry.
                if (Directory.Exists(source))
                {
                    Log.Information(string.Format("Looping newest file for reprocess:  '{0}' in '{1}'", filter, source));
                    DirectoryInfo di = new DirectoryInfo(source);
                    // Picks the newest zip by last write time; First throws when the folder holds
                    // no matching zip, which lands in the catch below.
                    FileInfo file = di.GetFiles(filter).OrderByDescending(f => f.LastWriteTime).First();
                    Log.Information($"\tFound: {file.Name} (last modified: {file.LastWriteTime: ddd MM/dd/yyyy hh:mm:ss tt})");

                    using (ZipFile zip = ZipFile.Read(file.FullName))
                    {
                        foreach (var e in zip)
                            e.Extract(this.ImportPath, ExtractExistingFileAction.OverwriteSilently);
                    }

                    // remove the archive once it has been extracted
                    File.Delete(file.FullName);

                    // Add file path to List Array 
                    var files = Directory.GetFiles(this.ImportPath, this.ImportFilespec);
                    for (var i = 0; i < files.Length; i++)
                        listing.Add(files[i]);
                    // Sorting gives the returned full paths a fixed name order, whatever order
                    // GetFiles produced.
                    listing.Sort();
                }
            }
            catch (Exception e)
            {
                Log.Warning(e.Message);
            }

            return listing;
        }
    }
}
