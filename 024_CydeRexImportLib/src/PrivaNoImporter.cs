/*
 * Imports a file of semicolon-terminated, SQL-like statements in which each INSERT INTO HEADER_DCT
 * statement opens a group and the statements after it give that group's table and data rows.
 * ParseInput reads the file one character at a time and builds each group. When the next header
 * arrives, or the file ends, it hands the finished group to ProcessHeaderDct. GetCsvImporter then
 * builds a CsvImporter whose field mappings and options depend on the table, the action and the
 * batch description. The data rows become CSV text that the importer parses, and block processors
 * write the results through one adapter and one connection per group. The Host* properties must be
 * set before ParseInput, and _storeList is loaded once and shared by every later group.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Permissions;
using System.Text;
using Dapper;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.ImportLib
{
    public class PrivaNoImporter : IImporter
    {
        /// <summary>
        /// Supplier id copied into the item, allowance, cost change and price batch options that
        /// GetCsvImporter builds.
        /// </summary>
        public string HostSupplierId { get; set; }

        /// <summary>
        /// Turns ITEM_DCT ADD groups on or off; when false the format's item block is disabled and
        /// a SkipLine warning is sent to the log file.
        /// </summary>
        public bool HostDoItemAdditions { get; set; }
        /// <summary>
        /// Used only for ITEM_DCT ADD, where it becomes ItemOptions.LinkSecondarySupplier.
        /// </summary>
        public bool LinkNewSupplier { get; set; }
        /// <summary>
        /// Used only for ITEM_DCT ADD, copied into ItemOptions.ReplaceRegularRetail.
        /// </summary>
        public bool ReplaceRegularRetail { get; set; }
        /// <summary>
        /// Turns ITEM_DCT CHANGE groups on or off, with the same skip warning as additions when
        /// false.
        /// </summary>
        public bool HostDoItemChanges { get; set; }

        /// <summary>
        /// Turns FCOST_DCT ADD groups on or off; HostCstDescrPrefix becomes the cost change
        /// description prefix.
        /// </summary>
        public bool HostDoCstAdditions { get; set; }
        public string HostCstDescrPrefix { get; set; }

        /// <summary>
        /// Allowance ADD and REMOVE groups are turned on separately, and both use
        /// HostAllowDescrPrefix as their description prefix.
        /// </summary>
        public bool HostDoAllowAdditions { get; set; }
        public bool HostDoAllowDeletes { get; set; }
        public string HostAllowDescrPrefix { get; set; }

        /// <summary>
        /// PRICE_DCT ADD groups whose batch description contains "RETAIL HOST" use this flag,
        /// prefix and product batch type id.
        /// </summary>
        public bool HostDoRegRetailAdditions { get; set; }
        public string HostRegRetailDescrPrefix { get; set; }
        public int HostRegRetailTypeId { get; set; }

        /// <summary>
        /// PRICE_DCT ADD groups whose batch description contains "WEEKLY HOST AD" use this flag,
        /// prefix and product batch type id.
        /// </summary>
        public bool HostDoAdRetailAdditions { get; set; }
        public string HostAdRetailDescrPrefix { get; set; }
        public int HostAdRetailTypeId { get; set; }

        /// <summary>
        /// PRICE_DCT ADD groups whose batch description contains "TRP HOST" use this flag, prefix
        /// and product batch type id.
        /// </summary>
        public bool HostDoPromotionalRetailAdditions { get; set; }
        public string HostPromotionalRetailDescrPrefix { get; set; }
        public int HostPromotionalRetailTypeId { get; set; }

        /// <summary>
        /// PRICE_DCT ADD groups whose batch description contains "PRICE FREEZE AD" use this flag,
        /// prefix and product batch type id.
        /// </summary>
        public bool HostDoPriceFreeze { get; set; }
        public string HostPriceFreezePrefix { get; set; }
        public int HostPriceFreezeBatchType { get; set; }

        /// <summary>
        /// PRICE_DCT ADD groups whose batch description contains "BOV HOST AD" use this flag,
        /// prefix and product batch type id.
        /// </summary>
        public bool HostDoBov { get; set; }
        public string HostBovPrefix { get; set; }
        public int HostBovBatchType { get; set; }

        /// <summary>
        /// PRICE_DCT ADD groups whose batch description contains "WOV HOST AD" use this flag,
        /// prefix and product batch type id.
        /// </summary>
        public bool HostDoWov { get; set; }
        public string HostWovPrefix { get; set; }
        public int HostWovBatchType { get; set; }

        /// <summary>
        /// The three events carry everything a caller sees of the import, because ParseInput
        /// returns a result it never fills. Messages from the inner CsvImporter and BlockProcessor
        /// are re-raised through these events with this instance as the sender.
        /// </summary>
        public event EventHandler<ImportProgressEventArgs> ImportProgress;
        public virtual void OnImportProgress(ImportProgressEventArgs ea) { if (this.ImportProgress != null) this.ImportProgress(this, ea); }
        public event EventHandler<ImportWarningEventArgs> ImportWarning;
        public virtual void OnImportWarning(ImportWarningEventArgs ea) { if (this.ImportWarning != null) this.ImportWarning(this, ea); }
        public event EventHandler<ImportSummaryEventArgs> ImportSummary;
        public virtual void OnImportSummary(ImportSummaryEventArgs ea) { if (this.ImportSummary != null) this.ImportSummary(this, ea); }

        /// <summary>
        /// Ids of StoreConfig rows whose SoftwareVersion is not 'HQ'. Whichever of GetCsvImporter
        /// or ProcessHeaderDct first finds it null loads it, and it is then reused for every later
        /// group. It feeds PosValidStores, AssignedStores and StoreForPricing.
        /// </summary>
        private List<short> _storeList;

        public PrivaNoImporter()
        {
        }

        /// <summary>
        /// Splits the file into statements on ';' rather than on line breaks, so one statement may
        /// span several lines. Each group is processed as a side effect while the file is still
        /// being read, and the returned ParseInputResult gets nothing added to it.
        /// </summary>
        public ParseInputResult ParseInput(string inputFile)
        {
            ParseInputResult retVal = new ImportLib.ParseInputResult();
            FileInfo inputFileInfo = new FileInfo(inputFile);
            OnImportProgress(new ImportProgressEventArgs() { Message = String.Format("Importing PrivaNoSil [{0}]", inputFileInfo.Name), Task = ImportEventTask.Parse });

            int lineNo = 0;
            long charNo = 0;
            // Only this character ends a statement; the ';' itself is kept at the end of the
            // statement text.
            char terminator = ';';
            char ln = '\u000A';
            char cr = '\u000D';
            StringBuilder sb = new StringBuilder();

            HEADER_DCT lastHeader = null;
            using (StreamReader sr = new StreamReader(inputFileInfo.FullName))
            {
                while (true)
                {
                    // Reading one character at a time lets a terminator be found anywhere in a
                    // line, not only at its end.
                    char achar = (char)sr.Read();
                    // Skip extraneous line termination chars
                    if (achar == ln || achar == cr)
                    {
                    }
                    else
                    {
                        sb.Append(achar);
                    }
                    charNo++;
                    // Look for terminal char ;
                    if (achar == terminator)
                    {
                        lineNo++;

                        string aLine = sb.ToString();
                        // A new header means the previous group is complete, because all of its
                        // detail statements came before this header. So the previous group is
                        // processed here, before the new header replaces it.
                        if (aLine.StartsWith("INSERT INTO HEADER_DCT"))
                        {
                            // Process previous HEADER_DCT entry RECORD  yes.... this is weird but works
                            if (lastHeader != null)
                                ProcessHeaderDct(lastHeader);

                            lastHeader = new HEADER_DCT();
                            // Fill reads the header fields (H01, H02, H12, H13 and the others)
                            // from the statement text.
                            lastHeader.Fill(aLine);
                        }
                        else if (lastHeader != null)
                        {
                            // Every detail statement is kept raw in AllDetailLines, whatever its
                            // kind.
                            lastHeader.Detail.AllDetailLines.Add(sb.ToString());

                            // The group's table is taken from the CREATE VIEW statement's FROM
                            // clause, so CREATE TABLE statements only go into AllDetailLines.
                            if (aLine.StartsWith("CREATE TABLE "))
                            {
                            }
                            else if (aLine.StartsWith("CREATE VIEW "))
                            {
                                // Sets the table that ProcessHeaderDct and GetCsvImporter switch
                                // on; an unknown name yields NSSilTable.None and a warning.
                                lastHeader.Detail.SilTable = ParseDataValueTableFromView(sb.ToString());
                            }
                            else if (aLine.StartsWith("INSERT INTO "))
                            {
                                // Each INSERT INTO statement replaces DataValues, so if a group
                                // has several inserts only the last one's rows are imported.
                                lastHeader.Detail.DataValues = ParseDataValueLine(sb.ToString());
                            }
                        }
                        // Model the classic C++ getline behavior
                        while (sr.Peek() >= 0 && char.IsWhiteSpace((char)sr.Peek()))
                        {
                            sr.Read();
                        }
                        sb = new StringBuilder();
                    }
                    // Model the classic C++ EOF behavior
                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }
            }
            // Process previous HEADER_DCT entry RECORD  yes.... this is weird but works
            if (lastHeader != null)
                ProcessHeaderDct(lastHeader);
            return retVal;
        }

        /// <summary>
        /// Handles one header group. The importer is built before the batch type is checked, so
        /// skip warnings or an unknown-action exception from GetCsvImporter can come from groups of
        /// any H01 type. Only "HM" groups are parsed and written. They are written in a fixed
        /// order: items, cost changes, allowances, then price batches.
        /// </summary>
        private void ProcessHeaderDct(HEADER_DCT header)
        {
            OnImportProgress(new ImportProgressEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Message = String.Format("Processing HEADER_DCT [{0}]", header.ToString()) });

            CsvImporter importer = GetCsvImporter(header.Detail.SilTable, header.H12_ActionType, header.H13_BatchDescription, header.H02_BatchIdentifier);
            // A null importer means the built format failed IsValidImportFormat, and the whole
            // group is skipped without writing anything.
            if (importer == null)
                return;

            // Each parenthesised value group becomes one CSV line; for example DataValues ["1,2",
            // "3,4"] gives "1,2" and "3,4" on separate lines.
            string csvInput = String.Join(Environment.NewLine, header.Detail.DataValues);
            ParseInputResult importerResult = new ParseInputResult();
            // Only "HM" goes on to parsing and processing; the listed "HE" to "HG" types return
            // quietly, and any other value is reported as invalid.
            switch (header.H01_BatchType)
            {
                case "HM":
                    OnImportSummary(new ImportSummaryEventArgs() { Message = String.Format("{0}: {1}, {2}", header.H02_BatchIdentifier, header.H13_BatchDescription, header.H12_ActionType) });
                    switch (header.Detail.SilTable)
                    {
                        // The four supported tables are parsed the same way, because all
                        // table-specific mappings and options were already put into the importer
                        // by GetCsvImporter.
                        case NSSilTable.ITEM_DCT:
                            // SIL Header.h01=HM -> Item Maintenance
                            using (StreamReader sr = new StreamReader(GenerateStreamFromString(csvInput)))
                            {
                                importerResult = importer.ParseInput(sr);
                            }
                            break;
                        case NSSilTable.ALLOW_DCT:
                            // SIL Header.h01=HM -> Allowance Maintenance
                            using (StreamReader sr = new StreamReader(GenerateStreamFromString(csvInput)))
                            {
                                importerResult = importer.ParseInput(sr);
                            }
                            break;
                        case NSSilTable.FCOST_DCT:
                            // SIL Header.h01=HM -> Cost Change Maintenance
                            using (StreamReader sr = new StreamReader(GenerateStreamFromString(csvInput)))
                            {
                                importerResult = importer.ParseInput(sr);
                            }
                            break;
                        case NSSilTable.PRICE_DCT:
                            // SIL Header.h01=HM -> Retail Maintenance
                            using (StreamReader sr = new StreamReader(GenerateStreamFromString(csvInput)))
                            {
                                importerResult = importer.ParseInput(sr);
                            }
                            break;
                        // Parsing is skipped, so the processing stage below works with the result
                        // created before the switch.
                        default:
                            OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Message = String.Format("Unsupported SIL Table {0}", header.Detail.SilTable), Type = ImportWarningEventType.ValidationWarning, SendToFileOnly = true });
                            break;
                    }
                    break;
                case "HE":
                    return;
                case "HC":
                    return;
                case "HR":
                    return;
                case "HL":
                    return;
                case "HA":
                    return;
                case "HG":
                    return;
                default:
                    OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Message = String.Format("Invalid HEADER_DCT.H01 (BatchType) [{0}]", header.H01_BatchType), Type = ImportWarningEventType.ValidationWarning, SendToFileOnly = true });
                    return;
            }

            // GetCsvImporter has normally loaded the list already, since it ran first.
            if (_storeList == null)
            {
                using (var aca = Utils.NewConnection(ConnectionType.Writable))
                {
                    // Dapper maps each StoreId value to a short.
                    _storeList = aca.Query<short>("SELECT StoreId FROM StoreConfig WHERE SoftwareVersion <> 'HQ'").ToList();
                }
            }

            // The adapter and connection are shared by all four block processors for this group
            // and are disposed when the group is done.
            using (var adapter = Utils.NewAdapter(ConnectionType.Writable, "[NoTrack]"))
            using (var conn = Utils.NewConnection(ConnectionType.Writable, "[NoTrack]"))
            {
                // Forwarding the processor's events lets callers see its progress, warnings and
                // summaries as this importer's own.
                BlockProcessor importProcessor = new BlockProcessor(false);
                importProcessor.ImportProgress += new EventHandler<ImportProgressEventArgs>(importer_ImportProgress);
                importProcessor.ImportWarning += new EventHandler<ImportWarningEventArgs>(importer_ImportWarning);
                importProcessor.ImportSummary += new EventHandler<ImportSummaryEventArgs>(importer_ImportSummary);
                // Process any items created by the parse
                if (importerResult.Items.Count > 0)
                {
                    ItemBlockProcessor itemProcessor = new ItemBlockProcessor(importer.ImportFormat.ItemOptions, adapter, conn, _storeList, importerResult.Items);
                    ItemProcessorResult itemResult = importProcessor.ProcessItems(itemProcessor);
                    // A null result forwards nothing; item results forward only warnings, while
                    // the other three also forward their summary lines.
                    if (itemResult != null)
                    {
                        foreach (ImportWarningEventArgs warn in itemResult.OutMsgs)
                            OnImportWarning(warn);
                    }
                }
                // Process any cost changes created by the parse
                if (importerResult.CostChanges.Count > 0)
                {
                    CostChangeBlockProcessor costChangeProcessor = new CostChangeBlockProcessor(importer.ImportFormat.CostChangeOptions, adapter, conn, importerResult.CostChanges);
                    CostChangeProcessorResult costResult = importProcessor.ProcessCostChanges(costChangeProcessor);
                    if (costResult != null)
                    {
                        foreach (ImportWarningEventArgs warn in costResult.OutMsgs)
                            OnImportWarning(warn);
                        foreach (string summ in costResult.Summary)
                            OnImportSummary(new ImportSummaryEventArgs() { Message = summ });
                    }
                }
                // Process any allowances created by the parse
                if (importerResult.Allowances.Count > 0)
                {
                    AllowanceBlockProcessor allowanceProcessor = new AllowanceBlockProcessor(importer.ImportFormat.AllowanceOptions, adapter, conn, importerResult.Allowances);
                    AllowanceBatchProcessorResult allowanceResult = importProcessor.ProcessAllowances(allowanceProcessor);
                    if (allowanceResult != null)
                    {
                        foreach (ImportWarningEventArgs warn in allowanceResult.OutMsgs)
                            OnImportWarning(warn);
                        foreach (string summ in allowanceResult.Summary)
                            OnImportSummary(new ImportSummaryEventArgs() { Message = summ });
                    }
                }
                // Process any price batches created by the parse
                if (importerResult.PriceBatches.Count > 0)
                {
                    PriceBatchBlockProcessor priceBatchProcessor = new PriceBatchBlockProcessor(importer.ImportFormat.PriceBatchOptions, adapter, conn, importerResult.PriceBatches);
                    PriceBatchProcessorResult priceBatchResult = importProcessor.ProcessPriceBatches(priceBatchProcessor);
                    if (priceBatchResult != null)
                    {
                        foreach (ImportWarningEventArgs warn in priceBatchResult.OutMsgs)
                            OnImportWarning(warn);
                        foreach (string summ in priceBatchResult.Summary)
                            OnImportSummary(new ImportSummaryEventArgs() { Message = summ });
                    }
                }
            }
        }

        /// <summary>
        /// Re-raises a warning from the CsvImporter or BlockProcessor with this instance as the
        /// sender; the two handlers below do the same for progress and summary.
        /// </summary>
        private void importer_ImportWarning(object sender, ImportWarningEventArgs e)
        {
            OnImportWarning(e);
        }

        private void importer_ImportProgress(object sender, ImportProgressEventArgs e)
        {
            OnImportProgress(e);
        }

        private void importer_ImportSummary(object sender, ImportSummaryEventArgs e)
        {
            OnImportSummary(e);
        }

        /// <summary>
        /// Builds the CsvImportFormat for one group: which CSV field index feeds which target
        /// field, the expected field count, whether the matching block is enabled (from the Host*
        /// flags), and the shared options. An unsupported action throws for ITEM_DCT, ALLOW_DCT and
        /// FCOST_DCT, but only raises a warning for PRICE_DCT. A disabled block still gives an
        /// importer, with a SkipLine warning sent to the log file.
        /// </summary>
        private CsvImporter GetCsvImporter(NSSilTable silTable, string silActionType, string silBatchDescr, string silBatchIdentifier)
        {
            if (_storeList == null)
            {
                using (var aca = Utils.NewConnection(ConnectionType.Writable))
                {
                    _storeList = aca.Query<short>("SELECT StoreId FROM StoreConfig WHERE SoftwareVersion <> 'HQ'").ToList();
                }
            }

            List<CsvFieldMapping> mapper = new List<CsvFieldMapping>();
            var format = new ImportLib.CsvImportFormat();
            // Set for every table, not only for item imports.
            format.ItemOptions.GroupType = "CATEGORY SET";
            switch (silTable)
            {
                // ADD and CHANGE rows use different layouts, so the same target field comes from
                // different indexes (DepartmentId is 3 for ADD and 2 for CHANGE).
                case NSSilTable.ITEM_DCT:
                    if (silActionType == "ADD")
                    {
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 1, FieldName = "Upc" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 3, FieldName = "DepartmentId" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 7, FieldName = "GroupNamePrefix" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 10, FieldName = "CasePack" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 12, FieldName = "SizeUom" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 15, FieldName = "OrderCode" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 17, FieldName = "ItemDescr" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 18, FieldName = "PriceAmt" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 19, FieldName = "PriceMult" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 21, FieldName = "CaseCost" });

                        // ADD rows are expected to have 33 fields, against 12 for CHANGE rows.
                        format.CsvOptions.FieldCount = 33;
                        format.HasItemBlock = this.HostDoItemAdditions;
                        if (!format.HasItemBlock)
                            OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Configured to skip new items [H02: {0}; H13: {1}]", silBatchIdentifier, silBatchDescr), SendToFileOnly = true });

                        format.ItemOptions.Action = ActionCode.Add;
                        format.ItemOptions.LinkSecondarySupplier = this.LinkNewSupplier;
                        format.ItemOptions.ReplaceRegularRetail = this.ReplaceRegularRetail;
                    }
                    else if (silActionType == "CHANGE")
                    {
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 1, FieldName = "Upc" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 2, FieldName = "DepartmentId" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 4, FieldName = "GroupNamePrefix" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 5, FieldName = "SizeUom" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 8, FieldName = "OrderCode" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 10, FieldName = "ItemDescr" });

                        format.CsvOptions.FieldCount = 12;
                        format.HasItemBlock = this.HostDoItemChanges;
                        if (!format.HasItemBlock)
                            OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Configured to skip [H02: {0}; H13: {1}]", silBatchIdentifier, silBatchDescr), SendToFileOnly = true });

                        format.ItemOptions.Action = ActionCode.Change;
                    }
                    else
                        throw new Exception(String.Format("Unknown Action [Type: {0}: Descr: {1} Id: {2}]", silActionType, silBatchDescr, silBatchIdentifier));

                    // The single quote matches the way string values are quoted inside the INSERT
                    // value groups.
                    format.CsvOptions.EscapeChar = '\'';
                    format.ItemOptions.UpcHasCheckDigit = true;
                    format.ItemOptions.TemplateUpc = Settings.Shared.DefaultItem;
                    format.ItemOptions.SupplierId = this.HostSupplierId;
                    // Joins the store ids with commas; stores 2, 5 and 9 give "2,5,9".
                    format.ItemOptions.PosValidStores = String.Join(",", _storeList);
                    format.ItemOptions.GroupNameTerminator = ":";
                    // Maps the label text-case setting to the import conversion; any value other
                    // than the three listed leaves the text as it is.
                    switch (Settings.Shared.Labels_TextCaseUsedWhenCopyingFromItem)
                    {
                        case TextCaseEnum.TitleCase:
                            format.ItemOptions.TextCase = TextCaseConversion.TitleCase;
                            break;
                        case TextCaseEnum.UpperCase:
                            format.ItemOptions.TextCase = TextCaseConversion.UpperCase;
                            break;
                        case TextCaseEnum.LowerCase:
                            format.ItemOptions.TextCase = TextCaseConversion.LowerCase;
                            break;
                        default:
                            format.ItemOptions.TextCase = TextCaseConversion.Leave;
                            break;
                    }
                    format.ItemMappings = mapper.ToArray();
                    break;
                // ADD and REMOVE differ only in the action and the flag that enables them; both
                // use the same four mappings set below.
                case NSSilTable.ALLOW_DCT:
                    if (silActionType == "ADD")
                    {
                        format.AllowanceOptions.Action = ActionCode.Add;
                        format.HasAllowanceBlock = this.HostDoAllowAdditions;
                        if (!format.HasAllowanceBlock)
                            OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Configured to skip [H02: {0}; H13: {1}]", silBatchIdentifier, silBatchDescr), SendToFileOnly = true });
                    }
                    else if (silActionType == "REMOVE")
                    {
                        format.AllowanceOptions.Action = ActionCode.Delete;
                        format.HasAllowanceBlock = this.HostDoAllowDeletes;
                        if (!format.HasAllowanceBlock)
                            OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Configured to skip REMOVE [H02: {0}; H13: {1}]", silBatchIdentifier, silBatchDescr), SendToFileOnly = true });
                    }
                    else
                        throw new Exception(String.Format("Unknown Action [Type: {0}: Descr: {1} Id: {2}]", silActionType, silBatchDescr, silBatchIdentifier));

                    mapper.Add(new CsvFieldMapping() { FieldIndex = 1, FieldName = "Upc" });
                    mapper.Add(new CsvFieldMapping() { FieldIndex = 2, FieldName = "Amount" });
                    // "YYYYDDD" is passed to the CsvImporter, which parses the date text using it.
                    mapper.Add(new CsvFieldMapping() { FieldIndex = 3, FieldName = "StartDate", Format = "YYYYDDD" });
                    mapper.Add(new CsvFieldMapping() { FieldIndex = 4, FieldName = "EndDate", Format = "YYYYDDD" });

                    format.CsvOptions.FieldCount = 11;
                    format.AllowanceOptions.UpcHasCheckDigit = true;
                    format.AllowanceOptions.LogNofWarnings = true;
                    format.AllowanceOptions.ProcessMode = 1;
                    // Today is the default for both dates.
                    format.AllowanceOptions.StartDate = DateTime.Today;
                    format.AllowanceOptions.EndDate = DateTime.Today;
                    format.AllowanceOptions.DescriptionPrefix = this.HostAllowDescrPrefix;
                    format.AllowanceOptions.SupplierId = this.HostSupplierId;
                    format.AllowanceMappings = mapper.ToArray();
                    break;
                // Only ADD is accepted for cost changes; the importer gets ActionCode.AddChange
                // whatever it finds.
                case NSSilTable.FCOST_DCT:
                    if (silActionType == "ADD")
                    {
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 1, FieldName = "Upc" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 3, FieldName = "PackSize" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 6, FieldName = "CaseCost" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 7, FieldName = "EffDate", Format = "YYYYDDD" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 9, FieldName = "OrderCode" });
                        format.HasCostChangeBlock = this.HostDoCstAdditions;
                    }
                    else
                        throw new Exception(String.Format("Unknown Action [Type: {0}: Descr: {1} Id: {2}]", silActionType, silBatchDescr, silBatchIdentifier));

                    format.CsvOptions.FieldCount = 9;
                    format.CostChangeOptions.Action = ActionCode.AddChange;
                    format.CostChangeOptions.UpcHasCheckDigit = true;
                    format.CostChangeOptions.StartDate = DateTime.Today;
                    format.CostChangeOptions.SupplierId = this.HostSupplierId;
                    format.CostChangeOptions.DescriptionPrefix = this.HostCstDescrPrefix;
                    format.CostChangeMappings = mapper.ToArray();
                    // This skip warning comes after the format is fully set up, unlike the other
                    // tables, where it is raised inside the action branch.
                    if (!format.HasCostChangeBlock)
                        OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Configured to skip [H02: {0}; H13: {1}]", silBatchIdentifier, silBatchDescr), SendToFileOnly = true });
                    break;
                // The branch is chosen by the first phrase found in the batch description, checked
                // in the order shown. For example, "WEEKLY HOST AD 14" reaches the third branch.
                // Contains is case-sensitive, so "Weekly Host Ad" matches none of them.
                case NSSilTable.PRICE_DCT:
                    // RETAIL HOST
                    if (silActionType == "ADD" && silBatchDescr.Contains("RETAIL HOST"))
                    {
                        // Regular retail rows map a MixMatchCd field and have no end date, unlike
                        // the promotional variants.
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 1, FieldName = "Upc" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 3, FieldName = "PriceAmt" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 4, FieldName = "PriceMult" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 5, FieldName = "MixMatchCd" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 8, FieldName = "StartDate", Format = "YYYYDDD" });

                        format.PriceBatchOptions.DescriptionPrefix = this.HostRegRetailDescrPrefix;
                        format.PriceBatchOptions.ProductBatchTypeId = this.HostRegRetailTypeId;
                        format.HasPriceBatchBlock = this.HostDoRegRetailAdditions;
                        if (!format.HasPriceBatchBlock)
                            OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Configured to skip [H02: {0}; H13: {1}]", silBatchIdentifier, silBatchDescr), SendToFileOnly = true });
                    }
                    // TRP HOST
                    else if (silActionType == "ADD" && silBatchDescr.Contains("TRP HOST"))
                    {
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 1, FieldName = "Upc" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 10, FieldName = "PriceAmt" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 11, FieldName = "PriceMult" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 12, FieldName = "StartDate", Format = "YYYYDDD" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 13, FieldName = "EndDate", Format = "YYYYDDD" });

                        format.PriceBatchOptions.DescriptionPrefix = this.HostPromotionalRetailDescrPrefix;
                        format.PriceBatchOptions.ProductBatchTypeId = this.HostPromotionalRetailTypeId;
                        format.HasPriceBatchBlock = this.HostDoPromotionalRetailAdditions;
                        if (!format.HasPriceBatchBlock)
                            OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Configured to skip [H02: {0}; H13: {1}]", silBatchIdentifier, silBatchDescr), SendToFileOnly = true });
                    }
                    // WEEKLY HOST AD
                    else if (silActionType == "ADD" && silBatchDescr.Contains("WEEKLY HOST AD"))
                    {
                        // Here index 10 is PriceMult and 11 is PriceAmt, the reverse of the TRP,
                        // price freeze, BOV and WOV layouts.
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 1, FieldName = "Upc" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 10, FieldName = "PriceMult" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 11, FieldName = "PriceAmt" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 12, FieldName = "StartDate", Format = "YYYYDDD" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 13, FieldName = "EndDate", Format = "YYYYDDD" });

                        format.PriceBatchOptions.DescriptionPrefix = this.HostAdRetailDescrPrefix;
                        format.PriceBatchOptions.ProductBatchTypeId = this.HostAdRetailTypeId;
                        format.HasPriceBatchBlock = this.HostDoAdRetailAdditions;
                        if (!format.HasPriceBatchBlock)
                            OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Configured to skip [H02: {0}; H13: {1}]", silBatchIdentifier, silBatchDescr), SendToFileOnly = true });
                    }
                    // PRICE FREEZE AD
                    else if (silActionType == "ADD" && silBatchDescr.Contains("PRICE FREEZE AD"))
                    {
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 1, FieldName = "Upc" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 10, FieldName = "PriceAmt" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 11, FieldName = "PriceMult" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 12, FieldName = "StartDate", Format = "YYYYDDD" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 13, FieldName = "EndDate", Format = "YYYYDDD" });

                        format.PriceBatchOptions.DescriptionPrefix = this.HostPriceFreezePrefix;
                        format.PriceBatchOptions.ProductBatchTypeId = this.HostPriceFreezeBatchType;
                        format.HasPriceBatchBlock = this.HostDoPriceFreeze;
                        if (!format.HasPriceBatchBlock)
                            OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Configured to skip [H02: {0}; H13: {1}]", silBatchIdentifier, silBatchDescr), SendToFileOnly = true });
                    }
                    // BOV HOST AD
                    else if (silActionType == "ADD" && silBatchDescr.Contains("BOV HOST AD"))
                    {
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 1, FieldName = "Upc" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 10, FieldName = "PriceAmt" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 11, FieldName = "PriceMult" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 12, FieldName = "StartDate", Format = "YYYYDDD" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 13, FieldName = "EndDate", Format = "YYYYDDD" });

                        format.PriceBatchOptions.DescriptionPrefix = this.HostBovPrefix;
                        format.PriceBatchOptions.ProductBatchTypeId = this.HostBovBatchType;
                        format.HasPriceBatchBlock = this.HostDoBov;
                        if (!format.HasPriceBatchBlock)
                            OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Configured to skip [H02: {0}; H13: {1}]", silBatchIdentifier, silBatchDescr), SendToFileOnly = true });
                    }
                    // WOV HOST AD
                    else if (silActionType == "ADD" && silBatchDescr.Contains("WOV HOST AD"))
                    {
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 1, FieldName = "Upc" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 10, FieldName = "PriceAmt" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 11, FieldName = "PriceMult" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 12, FieldName = "StartDate", Format = "YYYYDDD" });
                        mapper.Add(new CsvFieldMapping() { FieldIndex = 13, FieldName = "EndDate", Format = "YYYYDDD" });

                        format.PriceBatchOptions.DescriptionPrefix = this.HostWovPrefix;
                        format.PriceBatchOptions.ProductBatchTypeId = this.HostWovBatchType;
                        format.HasPriceBatchBlock = this.HostDoWov;
                        if (!format.HasPriceBatchBlock)
                            OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Configured to skip [H02: {0}; H13: {1}]", silBatchIdentifier, silBatchDescr), SendToFileOnly = true });
                    }
                    else
                    {
                        // No branch matched, so no mappings are added and HasPriceBatchBlock keeps
                        // the format's default. The shared settings below are still applied, and
                        // IsValidImportFormat then decides whether the importer is used.
                        OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ProcessHeaderDct, Type = ImportWarningEventType.SkipLine, Message = String.Format("Unsupport Action:  Type:{0}:, Descr:{1}, Id:{2}", silActionType, silBatchDescr, silBatchIdentifier), SendToFileOnly = true });
                    }

                    // Every PRICE_DCT variant is read as 16 fields.
                    format.CsvOptions.FieldCount = 16;
                    format.PriceBatchOptions.Action = ActionCode.AddChange;
                    format.PriceBatchOptions.StoreId = Settings.Shared.StoreNumber;
                    format.PriceBatchOptions.AssignedStores = String.Join(",", _storeList);
                    // The lowest store id prices the batch; stores 3, 1 and 7 give 1. Min throws
                    // InvalidOperationException on an empty list, so PRICE_DCT groups need at
                    // least one non-HQ store.
                    format.PriceBatchOptions.StoreForPricing = _storeList.Min();
                    format.PriceBatchOptions.UpcHasCheckDigit = true;
                    format.PriceBatchOptions.StartDate = DateTime.Today;
                    format.PriceBatchMappings = mapper.ToArray();
                    break;
            }

            // The importer's progress and warnings come back through this class's handlers, so
            // they reach callers of ParseInput.
            CsvImporter importer = new CsvImporter(format);
            importer.ImportProgress += new EventHandler<ImportProgressEventArgs>(importer_ImportProgress);
            importer.ImportWarning += new EventHandler<ImportWarningEventArgs>(importer_ImportWarning);

            // A null return makes ProcessHeaderDct skip the group.
            if (!importer.IsValidImportFormat())
                return null;
            return importer;
        }

        /// <summary>
        /// Takes the table name from the text between "TABLE " and the first '('. For "CREATE TABLE
        /// ITEM_DCT(F01...": "TABLE" is at 7, so the name starts at 13; '(' is at 21, giving the 8
        /// characters "ITEM_DCT".
        /// </summary>
        private NSSilTable ParseDataValueTableFromTable(string ln)
        {
            NSSilTable retVal = NSSilTable.None;
            int startToken = 0;
            int endToken = 0;

            startToken = ln.IndexOf("TABLE") + 6;
            endToken = ln.IndexOf('(');
            if (startToken < 0 || endToken < 0)
                return retVal;
            int len = endToken - startToken;
            string s = ln.Substring(startToken, len);
            // Upper-casing and trimming make case and surrounding spaces irrelevant; an unknown
            // name gives None and a validation warning.
            switch (s.ToUpper().Trim())
            {
                case "ITEM_DCT":
                    retVal = NSSilTable.ITEM_DCT;
                    break;
                case "ALLOW_DCT":
                    retVal = NSSilTable.ALLOW_DCT;
                    break;
                case "FCOST_DCT":
                    retVal = NSSilTable.FCOST_DCT;
                    break;
                case "PRICE_DCT":
                    retVal = NSSilTable.PRICE_DCT;
                    break;
                default:
                    this.OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ParseDataValueTableFromTable, Message = String.Format("Unknown table type [{0}]", s), Type = ImportWarningEventType.ValidationWarning });
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Takes the table name from the text between "FROM " and the first ';'; for "...AS SELECT
        /// * FROM ALLOW_DCT;" this gives "ALLOW_DCT". The statement text from ParseInput always
        /// ends with ';', so the end is found.
        /// </summary>
        private NSSilTable ParseDataValueTableFromView(string ln)
        {
            NSSilTable retVal = NSSilTable.None;
            int startToken = 0;
            int endToken = 0;

            startToken = ln.IndexOf("FROM") + 5;
            endToken = ln.IndexOf(';');
            if (startToken < 0 || endToken < 0)
                return retVal;
            int len = endToken - startToken;
            string s = ln.Substring(startToken, len);
            // The same matching as ParseDataValueTableFromTable: case and surrounding spaces are
            // ignored, and unknown names give None and a warning.
            switch (s.ToUpper().Trim())
            {
                case "ITEM_DCT":
                    retVal = NSSilTable.ITEM_DCT;
                    break;
                case "ALLOW_DCT":
                    retVal = NSSilTable.ALLOW_DCT;
                    break;
                case "FCOST_DCT":
                    retVal = NSSilTable.FCOST_DCT;
                    break;
                case "PRICE_DCT":
                    retVal = NSSilTable.PRICE_DCT;
                    break;
                default:
                    this.OnImportWarning(new ImportWarningEventArgs() { Task = ImportEventTask.ParseDataValueTableFromView, Message = String.Format("Unknown table type [{0}]", s), Type = ImportWarningEventType.ValidationWarning });
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the text inside each '(' ... ')' pair in order. For "INSERT INTO T VALUES
        /// (1,2),(3,4);": '(' is at 21 and ')' at 25, giving "1,2". The next search starts at 25,
        /// finding '(' at 27 and ')' at 31, giving "3,4". No '(' follows, so the loop stops.
        /// </summary>
        private List<string> ParseDataValueLine(string ln)
        {
            List<string> retVal = new List<string>();
            int startToken = 0;
            int endToken = 0;
            while (true)
            {
                startToken = ln.IndexOf('(', endToken);
                // Searching for ')' from just past the previous one moves the loop forward, so one
                // closing parenthesis is never used twice.
                endToken = ln.IndexOf(')', endToken + 1);
                if (startToken < 0 || endToken < 0) { break; }
                int len = endToken - startToken;
                string s = ln.Substring(startToken + 1, len - 1);

                retVal.Add(s);
            }
            return retVal;
        }

        /// <summary>
        /// Writes the text into a memory stream so the CsvImporter can read it with a StreamReader.
        /// </summary>
        private Stream GenerateStreamFromString(string s)
        {
            MemoryStream stream = new MemoryStream();
            // The writer is flushed but not disposed, because disposing it would also close the
            // stream. The caller's StreamReader owns the stream and closes it.
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            // Rewinding is needed, or the reader would start at the end of the written text and
            // see no data.
            stream.Position = 0;
            return stream;
        }

        #region IImporter Members

        /// <summary>
        /// Always true; the real check is the one on each CsvImporter inside GetCsvImporter.
        /// </summary>
        public bool IsValidImportFormat()
        {
            return true;
        }

        /// <summary>
        /// Always false, since ParseInput reads the whole file in one call.
        /// </summary>
        public bool IsEOF()
        {
            return false;
        }

        #endregion
    }
}
