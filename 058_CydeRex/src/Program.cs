/*
 * Imports supplier invoice CSV files from a configured folder into invoice header and detail
 * tables, and updates each matched product's store inventory cost along the way. Main checks the
 * mutex, the store type and the folder setting. GetNewFiles then lists the folder's top-level .csv
 * files, oldest first, and ProcessLocalFiles passes each non-empty one to ProcessFile, which
 * parses it line by line, skips rows it cannot use and writes the rest. An exception from
 * ProcessFile stops that file only. MoveFileTo then files it into an archive or error subfolder
 * under the same root, split by year.
 */
using Serilog;
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;
using Dapper;

using WELVANIX.Common;
using CydeRex.Data.AppDb;

namespace CydeRex
{
    /// <summary>
    /// The lowercased member name becomes the subfolder name, so Archive maps to "archive" and
    /// Error maps to "error" under the import folder.
    /// </summary>
    internal enum FileDestination { Archive, Error };

    /// <summary>
    /// Console entry point with only static methods; the AppDb created in Main is passed down to
    /// every method that touches the database, and paths come from Settings.
    /// </summary>
    internal class ImportSwatInvoice
    {
        /// <summary>
        ///   Exit codes: 0=Ok -1=fail.
        /// </summary>
        private static int Main(string[] args)
        {
            // Any exception that escapes setup or processing goes to ExceptionHandler and becomes
            // exit code -1. Per-file failures are caught in ProcessLocalFiles and do not reach
            // this handler.
            try
            {
                using (ConsoleApp app = new ConsoleApp(args, noLoadSettings: false))
                {
                    // When AcquireMutex returns false, the run ends with -1 before any database or
                    // file access.
                    if (!app.AcquireMutex())
                        return -1;

                    // Runs are refused when the licensed store type is ND, and the refusal is
                    // logged with the assembly name.
                    if (Settings.Licensing.StoreType == StoreType.ND)
                    {
                        Log.Error("{0} can only run at CS,SS, this system is {1}", app.Assembly.GetName().Name, StoreType.ND);
                        return -1;
                    }

                    // One connection and its AppDb wrapper are shared by every file and every row
                    // in this run, and both are disposed when processing ends.
                    using (SqlConnection cn = App.Instance.Connection.NewConnection(nameof(ImportSwatInvoice)))
                    using (CydeRex.Data.AppDb.AppDb db = new CydeRex.Data.AppDb.AppDb(cn, nameof(ImportSwatInvoice)))
                    {
                        // Settings are validated before listing files because GetNewFiles and
                        // MoveFileTo both build their paths from ImportSwatInvoice_Path.
                        int errCount = CheckSettings(db);
                        if (errCount > 0)
                        {
                            Log.Error("{0} settings need to be fixed", errCount);
                            return -1;
                        }

                        var localFiles = GetNewFiles();
                        if (localFiles.Length == 0)
                        {
                            Log.Debug("no files found");
                            return 0;  /* "A 0 (zero) tells windows that the program ended successfully and the batch file can continue. " */
                        }

                        // The run still returns 0 if some files went to the error folder, because
                        // ProcessLocalFiles catches per-file exceptions and only logs them.
                        ProcessLocalFiles(localFiles, db);

                        return 0; /* "A 0 (zero) tells windows that the program ended successfully and the batch file can continue. " */
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
                return -1;
            }
        }

        /// <summary>
        /// Reads one CSV file. It updates ProductStore cost, finds or creates an invoice header per
        /// invoice number and date, and inserts one detail row for each usable line. Row-level
        /// problems are logged and skipped, while bad CSV data, a bad store number or other
        /// exceptions propagate and abort the file.
        /// </summary>
        private static void ProcessFile(FileInfo fi, AppDb db)
        {
            // BadDataFound throws instead of ignoring the field, so one malformed line aborts the
            // whole file and the caller moves it to the error folder. NoEscape mode reads quote
            // characters as ordinary text.
            CsvConfiguration config = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                BadDataFound = args => throw new BadDataException(
                    args.Context,
                    string.Format("BadDataFound: Bad entry found at field {0}, \n {1}", args.Field, args.RawRecord)),
                Mode = CsvMode.NoEscape,
                HasHeaderRecord = true,
            };

            int lineCount = 0;
            int goodLines = 0;
            // seqno is declared once per file and is never reset when the invoice number changes,
            // so detail sequence numbers run across the whole file.
            int seqno = 0;
            using (var fs = File.OpenRead(fi.FullName))
            using (var reader = new StreamReader(fs))
            {
                // Raw lines are read one at a time so each line's physical number can be logged,
                // and each line is then parsed by its own CsvReader.
                while (!reader.EndOfStream)
                {
                    var line = reader.ReadLine();
                    lineCount++;

                    /* skip empty lines */

                    if (string.IsNullOrWhiteSpace(line))
                    {
                        Log.Warning("skipped blank line {line}", lineCount);
                        continue;
                    }

                    // Encoding.ASCII replaces any non-ASCII character with '?', so descriptions
                    // containing such characters are stored with question marks.
                    var byteArray = Encoding.ASCII.GetBytes(line);

                    using (var stream = new MemoryStream(byteArray))
                    using (var lineReader = new StreamReader(stream))
                    using (var csv = new CsvReader(lineReader, config))
                    {
                        csv.Read();

                        /* these are the fields and their order in the csv file */

                        int index = 0;
                        // Fields are read by position, so the column order in the file must match
                        // this sequence exactly.
                        string STRNAM = csv.GetField(index++);
                        string STRNUM = csv.GetField(index++);
                        string INVDATE = csv.GetField(index++);
                        string INVNUM = csv.GetField(index++);
                        string IUPC = csv.GetField(index++);
                        string IDES = csv.GetField(index++);
                        string PACK = csv.GetField(index++);
                        string QTY = csv.GetField(index++);
                        string CCOST = csv.GetField(index++);
                        string ALLOW = csv.GetField(index++);
                        string COSTEXT = csv.GetField(index++);
                        string PRICE = csv.GetField(index++);
                        string WEIGHT = csv.GetField(index++);
                        // A blank WEIGHT is turned into "0" here, so the row takes the pack branch
                        // below.
                        if (String.IsNullOrWhiteSpace(WEIGHT)) WEIGHT = "0";
                        string ITEMNUM = csv.GetField(index++);
                        string COSCODE = csv.GetField(index++);
                        string CLASS = csv.GetField(index++);
                        string CLASSNM = csv.GetField(index++);

                        /* skip the header line */

                        if (lineCount == 1)
                        {
                            // Only the first physical line of the file is treated as the header;
                            // its fields were read above but are discarded here.
                            continue;
                        }

                        /* skip empty lines */

                        if (String.IsNullOrWhiteSpace(IUPC)) // skip empty lines
                        {
                            // Rows with a blank UPC are dropped without a warning and are not
                            // counted as good lines.
                            continue;
                        }

                        /* verify STRNM matches this store */

                        if (!Int16.TryParse(STRNUM, out short store))
                        {
                            Log.Warning("skipped input record on line {line}: STRNUM {strnum} not a valid int16 (short)", lineCount, STRNUM);
                            // Unlike the other bad fields, an unparsable STRNUM throws instead of
                            // skipping the row. That ends processing of the whole file and sends
                            // it to the error folder.
                            throw new FormatException("Invalid STRNUM: not a valid int16");
                        }
                        // A row for any other store number also throws, so the rest of the file is
                        // not processed and the file is moved to the error folder.
                        if (store != Settings.Shared.StoreNumber)
                        {
                            Log.Warning("skipped input record on line {line}: STRNUM {strnum} not {storeid}", lineCount, STRNUM, Settings.Shared.StoreNumber);
                            throw new ArgumentOutOfRangeException(string.Format("STRNUM was {0} but expected {1}", STRNUM, Settings.Shared.StoreNumber));
                        }

                        /* calculate pack/weight */

                        int pack = 0;
                        decimal weight = 0;
                        // Pack items need an integer PACK, which becomes the divisor for unit
                        // cost. Weighted items have a non-zero WEIGHT, which sets pack to 1 and
                        // makes the weight the divisor instead.
                        if (String.IsNullOrWhiteSpace(WEIGHT) || WEIGHT == "0")
                        {
                            if (!Int32.TryParse(PACK, out pack))
                            {
                                Log.Warning("skipped input record on line {line}: PACK {pack} not a valid int", lineCount, PACK);
                                continue;
                            }
                        }
                        else
                        {
                            pack = 1;
                            if (!decimal.TryParse(WEIGHT, out weight))
                            {
                                Log.Warning("skipped input record on line {line}: WEIGHT {weight} not a valid decimal", lineCount, WEIGHT);
                                continue;
                            }
                        }

                        /* currency fields see verion comments below re difference in how gw computes and what swat returns */

                        // converts above to decimal. Yes, decimal works better when computing the values but we need to stringify it
                        // in the format swat uses (below)
                        if (!decimal.TryParse(CCOST, out decimal swat_cost))
                        {
                            Log.Warning("skipped input record on line {line}: CCOST {ccost} not a valid decimal", lineCount, CCOST);
                            continue;
                        }
                        if (!decimal.TryParse(ALLOW, out decimal swat_allow))
                        {
                            Log.Warning("skipped input record on line {line}: ALLOW {allow} not a valid decimal", lineCount, ALLOW);
                            continue;
                        }
                        /* Version 71.0.3.0 09-03-2022
                         copied from SwatImportInvoice project

                        SWAT provides Cost and Allowance in Units, Box and Extended, IMPORTANT units and extended DO NOT include
                        the allowance, Box does.

                        since GW uses units we will only use the unit fields.

                        we will compute our own cost due to the way swat rounds values that have more the 2 decimal places, when
                        we use these values it causes slightly different math, thus marking out of balance. We want to use swat's but do the
                        math like they do, swatTheirCostSet == Round(.01 to 2)
                         */

                        // no answer from swat as to why they do above math when they supply us with units and include cost and allow

                        DateTime dtInvdate;
                        try
                        {
                            // INVDATE must be in yyyyMMdd form, with four year digits, then two
                            // month digits, then two day digits. A short string, non-digits or an
                            // impossible day all throw, and the row is skipped.
                            string year = INVDATE.Substring(0, 4);
                            string month = INVDATE.Substring(4, 2);
                            string day = INVDATE.Substring(6, 2);
                            dtInvdate = new DateTime(int.Parse(year), int.Parse(month), int.Parse(day));
                        }
                        catch (Exception)
                        {
                            Log.Warning("skipped input record on line {line}: INVDATE {invdate} not a valid date", lineCount, INVDATE);
                            continue;
                        }

                        if (String.IsNullOrWhiteSpace(INVNUM))
                        {
                            Log.Warning("skipped input record on line {line}: INVNUM is blank", lineCount);
                            continue;
                        }
                        // Invoice numbers longer than 8 characters are skipped rather than
                        // truncated.
                        if (INVNUM.Length > 8)
                        {
                            Log.Warning("skipped input record on line {line}: INVNUM {invnum} longer than 8 bytes", lineCount, INVNUM);
                            continue;
                        }

                        if (!decimal.TryParse(COSTEXT, out decimal swat_extendedcost))
                        {
                            Log.Warning("skipped input record on line {line}: COSTEXT {costext} not a valid decimal", lineCount, COSTEXT);
                            continue;
                        }
                        if (!decimal.TryParse(QTY, out decimal costQty))
                        {
                            Log.Warning("skipped input record on line {line}: QTY {qty} not a valid decimal", lineCount, QTY);
                            continue;
                        }

                        // Both the Product and the ProductStore lookups use the expanded UPC. The
                        // warnings log the raw IUPC as it appears in the file.
                        string upc = StringUtils.ExpandUpc(IUPC);

                        Product product = db.Product.Get(upc);
                        if (product == null)
                        {
                            Log.Warning("skipped input record on line {line}: Upc not on file: {upc}", lineCount, IUPC);
                            continue;
                        }

                        ProductStore ps = db.ProductStore.Get(upc, Settings.Shared.StoreNumber);
                        if (ps == null)
                        {
                            Log.Warning("skipped input record on line {line}: ProductStore not found for Upc:{upc}, StoreId:{storeNumber}", lineCount, IUPC, Settings.Shared.StoreNumber);
                            continue;
                        }

                        // we will ignore swat's math when calculating cost, ours looks at all the fields, but at possible gw costs %, we assume 0%

                        decimal cost = 0;
                        // Worked example: a pack item with CCOST 9.28, ALLOW 0 and PACK 10 gives
                        // 9.28 / 10 = 0.928. A weighted item with CCOST 3.93, ALLOW 0 and WEIGHT
                        // 2.87 gives about 1.36934, which rounds to 1.369. Math.Round on decimal
                        // uses round-half-to-even at the third place.
                        if (weight == decimal.Zero)
                        {
                            cost = Math.Round((swat_cost - swat_allow) / pack, 3);
                        }
                        else
                        {
                            cost = Math.Round((swat_cost - swat_allow) / weight, 3);
                        }
                        //
                        //     scale    unit/pack    cost %        Forumla      inputvar      computed      reported by swat as cost
                        //     0        10           0             C            ec9.28        .928          .93
                        //     0        1            10            C-(C * 10%)  ec.84         .756          .76
                        //     1        2.87         5             (C/2)-       er3.93        1.368         1.37
                        //                           (C/2)*5%
                        //
                        // to simplify notes above, ignore allowance values
                        //
                        // version 13.0.4.0 - store the cost into the product store file. The header will have this 
                        // value swapped out later when posted 07-19-2018
                        //
                        ps.InventoryCost = cost;
                        // The ProductStore cost is written before the invoice records, so it is
                        // saved even if the header or detail insert that follows throws.
                        db.ProductStore.Update(ps);

                        /* create header and detail records */

                        int id = 0;

                        if (id == 0)
                        {
                            // Rows with the same invoice number and delivery date share one
                            // header. Rows of one invoice can therefore be spread through a file,
                            // or over several files, and still join the same id.
                            var existingId = db.Cn.ExecuteScalar<int?>("select invoice_id from invoice..invoice_header where invoice_no=@p1 and delivery_date=@p2", new { p1 = INVNUM, p2 = dtInvdate });
                            if ((existingId != null) && (existingId > 0))
                            {
                                id = (int)existingId;
                            }
                            else
                            {
                                // A new id is the highest existing id plus one. For example, if
                                // the highest id is 41 the new header gets 42, and an empty table
                                // gives 1 through ISNULL.
                                int maxid = db.Cn.ExecuteScalar<int>("SELECT ISNULL(MAX(invoice_id),0) FROM invoice..invoice_header");
                                id = maxid + 1;
                                // Only the id, the invoice number and the invoice date carry data.
                                // The date fills both date_time_produced and delivery_date, and
                                // every other header column is an empty string.
                                db.Cn.Execute(@"insert into invoice..invoice_header (
	invoice_id, 
	invoice_no, 
	facility, 
	warehouse, 
	customer_number, 
	record_type, 
	seq_no, 
	date_time_produced, 
	customer_name, 
	customer_address, 
	customer_city, 
	customer_state, 
	customer_zip, 
	delivery_date, 
	cost_ret_eff_msg, 
	route
) values (
	@p1, 
	@p2, 
	'', 
	'', 
	'', 
	'', 
	'', 
	@p3, 
	'', 
	'', 
	'', 
	'', 
	'', 
	@p3, 
	'', 
	''
)", new { p1 = id, p2 = INVNUM, p3 = dtInvdate });
                            }
                        }

                        // Builds a dashed UPC from characters 2 to 12 of the expanded UPC, so that
                        // value needs at least 13 characters. For example, "0012345678905" gives
                        // "1-23456-78905".
                        var shortUpc = $"{upc.Substring(2, 1)}-{upc.Substring(3, 5)}-{upc.Substring(8, 5)}";

                        // The detail row keeps the supplier's unit cost and allowance in cost and
                        // promotional_allowance, while the computed net unit cost goes into unit.
                        // sub_invoice_id is always 1, and pack stores the trimmed PACK text even
                        // for weighted items.
                        db.Cn.Execute(@"insert into invoice..invoice_detail (
	invoice_id, 
	sub_invoice_id,
	sequence_no,
	pack,
	description,
	promotional_allowance,
	cost,
	ext_cost,
	quantity,
	pounds,
	upc,
	item_code,
	unit
) values (
	@p1,
	@p2,
	@p3,
	@p4,
	@p5,
	@p6,
	@p7,
	@p8,
	@p9,
	@p10,
	@p11,
	@p12,
	@p13
)", new
                        {
                            p1 = id,
                            p2 = 1,
                            p3 = ++seqno,
                            p4 = PACK.Trim(),
                            p5 = IDES,
                            p6 = swat_allow,         // new set, store "their" values, not ours
                            p7 = swat_cost,          // new set, store "their" values, not ours
                            p8 = swat_extendedcost,
                            p9 = costQty,
                            p10 = weight,
                            p11 = shortUpc,
                            p12 = StringUtils.FormatSku(ITEMNUM),
                            p13 = cost,
                        });

                        // Counts only the rows that reached the detail insert; header, blank and
                        // skipped lines are not included.
                        goodLines++;
                    }
                }
            }
            Log.Debug("{count:n0} valid lines processsed", goodLines);
        }

        private static void ProcessLocalFiles(FileInfo[] localFiles, AppDb db)
        {
            Log.Debug("{0} files", localFiles.Length);

            // index advances only for files that are attempted, so skipped zero-length files do
            // not move the "n/total" counter in the log, while the total is still the full list.
            int index = 0;
            foreach (var fi in localFiles)
            {
                if (fi.Length == 0)
                {
                    Log.Warning("skipping zero length file {0}, LastWriteTime:{1:F}", fi.Name, fi.LastWriteTime);
                    continue;   /* you can see a file in the directory that is zero bytes - */
                }                    /* while downloading (ie a user added a new file) so skip it */
                try
                {
                    Log.Debug("process {0} ({1}/{2})", fi.Name, ++index, localFiles.Length);
                    // A file is archived only when ProcessFile returns normally. Any exception,
                    // including the deliberate ones for STRNUM, sends the file to the error
                    // folder, and the loop continues with the next file.
                    ProcessFile(fi, db);
                    MoveFileTo(FileDestination.Archive, fi);
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "error processing file {0}", fi.Name);
                    MoveFileTo(FileDestination.Error, fi);
                }
            }
        }

        private static void MoveFileTo(FileDestination destination, FileInfo fi)
        {
            string sub = destination.ToString().ToLower();
            // The archive and error folders sit inside the import folder itself.
            string destPath = Path.Combine(Settings.TellaNex.ImportSwatInvoice_Path, sub);

            if (!Directory.Exists(destPath))
            {
                Log.Debug("create {dir}", destPath);
                Directory.CreateDirectory(destPath);
            }

            // The year subfolder comes from the local clock at move time, not from the invoice
            // date or the file's timestamp.
            destPath = Path.Combine(destPath, DateTime.Now.ToString("yyyy"));
            if (!Directory.Exists(destPath))
            {
                Log.Debug("create {dir}", destPath);
                Directory.CreateDirectory(destPath);
            }

            string destFile = Path.Combine(destPath, fi.Name);

            int id = 0;
            // On a name clash the counter is appended after the full file name. If "inv.csv"
            // exists, the method tries "inv.csv_001", then "inv.csv_002", and so on until a free
            // name is found.
            while (File.Exists(destFile))
            {
                id++;
                var nextDestPath = Path.Combine(destPath, String.Format("{0}_{1:000}", fi.Name, id));
                Log.Warning("{destPath} exists checking {nextDestPath}", destFile, nextDestPath);
                destFile = nextDestPath;
            }

            Log.Debug("move {file} to {destPath}", fi.Name, destFile);
            // Moving the file out of the top-level folder keeps the next run's GetNewFiles from
            // finding it again.
            File.Move(fi.FullName, destFile);
        }

        private static FileInfo[] GetNewFiles()
        {
            string SEARCH_PATTERN = "*.csv";

            Log.Debug("looking for {filespec} in {dir}", SEARCH_PATTERN, Settings.TellaNex.ImportSwatInvoice_Path);

            DirectoryInfo di = new DirectoryInfo(Settings.TellaNex.ImportSwatInvoice_Path);
            // Only the top directory is searched, so files already in the archive or error
            // subfolders are not picked up again.
            var files = di.GetFiles(SEARCH_PATTERN, SearchOption.TopDirectoryOnly);

            // Files are processed oldest LastWriteTime first, so invoice ids and inventory costs
            // are applied in the order the files were written.
            return files.OrderBy(x => x.LastWriteTime).ToArray();
        }

        /// <summary>
        /// Returns 0 or 1: the else-if means a missing path value is reported without also checking
        /// that the directory exists.
        /// </summary>
        private static int CheckSettings(AppDb db)
        {
            int errCount = 0;
            if (String.IsNullOrEmpty(Settings.TellaNex.ImportSwatInvoice_Path))
            {
                errCount++;
                Log.Error("Setting '{0}' value '{1}' is invalid", nameof(Settings.TellaNex.ImportSwatInvoice_Path), Settings.TellaNex.ImportSwatInvoice_Path);
            }

            else if (!Directory.Exists(Settings.TellaNex.ImportSwatInvoice_Path))
            {
                errCount++;
                Log.Error("'{0}' {1} does not exist", nameof(Settings.TellaNex.ImportSwatInvoice_Path), Settings.TellaNex.ImportSwatInvoice_Path);
            }

            return errCount;
        }
    }
}
