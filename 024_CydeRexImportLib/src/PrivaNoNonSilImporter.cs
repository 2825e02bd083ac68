/*
 * Reads a pipe-delimited file of typed records and turns item, cost-change, allowance, cost-break
 * and price records into blocks collected in a ParseInputResult, while category-class records are
 * written straight to the CategoryClass table. The constructor builds an ImportFormat holding the
 * column mappings for each record type and loads the price batch type and store list from the
 * server database. ParseInput reads each record's header first to learn its type and action, then
 * fills the matching block using those mappings and validates it. Progress, warnings and
 * validation errors are reported through the three events rather than thrown.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Dapper;
using LumenWorks.Framework.IO.Csv;

using CydeRex.ImportLib;
using CydeRex.Biz.Poco;

namespace CydeRex.ImportLib
{
    /// <summary>
    /// Importer for one file format. The constructor needs a working server connection because
    /// InitDefaultFmtWithOptions queries the database before ParseInput can run.
    /// </summary>
    public class PrivaNoNonSilImporter : IImporter
    {
        #region Inner configuration classes
        /// <summary>
        /// Holds one category-class record, either parsed from the file or mapped by Dapper from
        /// the CategoryClass table. The private family group and commodity class fields are
        /// combined into the id used in every query.
        /// </summary>
        private class CATCLS
        {
            
            /// <summary>
            /// Gets or sets the category class family group (Department), which we'll combine with <c>_cmdtClass</c> to get the CategoryClassId.
            /// </summary>
            private Int32 _familyGroup;

            /// <summary>
            /// Gets or sets the category class commodity class class, which we'll combine with <c>_familyGroup</c> to get the CategoryClassId.
            /// </summary>
            private Int32 _cmdtClass;

            /// <summary>
            /// Gets the CategoryClassId as combination of <c>_familyGroup</c> and <c>_cmdtClass</c>.
            /// </summary>
            public Int32 CategoryClassId
            {
                // Pads the commodity class to three digits and appends it to the family group,
                // e.g. family group 12 and class 5 give "12005", which becomes 12005. A family
                // group that makes the joined digits exceed Int32.MaxValue makes Convert.ToInt32
                // throw an OverflowException.
                get { return Convert.ToInt32(string.Format("{0}{1:000}", _familyGroup, _cmdtClass)); }
            }

            
            /// <summary>
            /// Gets or sets the type of the category class.
            /// </summary>
            /// <value>The type of the category class.</value>
            public byte CategoryClassType { get; set; }

            /// <summary>
            /// Gets or sets the ending category class.
            /// </summary>
            public int EndCategoryClass { get; set; }

            /// <summary>
            /// Gets or sets the category class desc.
            /// </summary>
            public string CategoryClassDesc { get; set; }

            /// <summary>
            /// Gets or sets the category class dept.
            /// </summary>
            public short CategoryClassDept { get; set; }

            /// <summary>
            /// Gets or sets the type of the label.
            /// </summary>
            public string LabelType { get; set; }

            /// <summary>
            /// These defaults are what an INSERT gets when the file supplies no usable description,
            /// and they match the fallbacks used for dept and label type in ParseInput.
            /// </summary>
            public CATCLS()
            {
                CategoryClassDesc = "";
                CategoryClassDept = 1;
                LabelType = "L";
            }

            /// <summary>
            /// Sets one field from a named column, matching the name without regard to case. A
            /// value that does not parse returns early and leaves the field at its current value (0
            /// or the constructor default). Unknown names are ignored, so CATCLS mappings may list
            /// columns this class never stores.
            /// </summary>
            internal void FillFromCurrentRecord(string name, string value)
            {
                Byte bytVal = 0;
                Int32 intVal = 0;
                bool isConverted = false;

                // ToLower needs a non-null name, which the fixed mapping arrays in ParseInput
                // always supply.
                switch (name.ToLower())
                {
                    case "familygroup":
                        isConverted = Int32.TryParse(value, out intVal);
                        if (!isConverted) return;
                        _familyGroup = intVal;
                        break;
                    case "cmdtclass":
                        isConverted = Int32.TryParse(value, out intVal);
                        if (!isConverted) return;
                        _cmdtClass = intVal;
                        break;
                    case "catgclasstype":
                        isConverted = Byte.TryParse(value, out bytVal);
                        if (!isConverted) return;
                        CategoryClassType = bytVal;
                        break;
                    case "endingcatgcls":
                        isConverted = Int32.TryParse(value, out intVal);
                        if (!isConverted) return;
                        EndCategoryClass = intVal; 
                        break;
                    case "description":
                        // A blank or whitespace-only description keeps the previous value, which
                        // is "" for a new instance.
                        if (string.IsNullOrWhiteSpace(value)) return;
                        string val = value.Trim();
                        // Trimmed text longer than 50 characters is cut to its first 50, e.g. a
                        // 63-character description keeps characters 0 to 49.
                        if (val.Length > 50) CategoryClassDesc = val.Substring(0, 50);
                        else CategoryClassDesc = val;
                        break;
                    default:
                        return;
                }
            }
        }
        #endregion

        #region Event handler methods

        /// <summary>
        /// Each On... method raises its event only when a handler is attached, so an importer with
        /// no subscribers runs silently.
        /// </summary>
        public event EventHandler<ImportProgressEventArgs> ImportProgress;
        public virtual void OnImportProgress(ImportProgressEventArgs ea)
        {
            if (ImportProgress != null) ImportProgress(this, ea);
        }

        public event EventHandler<ImportWarningEventArgs> ImportWarning;
        public virtual void OnImportWarning(ImportWarningEventArgs ea)
        {
            if (ImportWarning != null) ImportWarning(this, ea);
        }

        public event EventHandler<ImportSummaryEventArgs> ImportSummary;
        public virtual void OnImportSummary(ImportSummaryEventArgs ea)
        {
            if (ImportSummary != null) ImportSummary(this, ea);
        }
        #endregion


        /// <summary>
        /// Holds the mapping arrays that ParseInput reads for each record type. Changing a
        /// FieldIndex here changes which 1-based column feeds that field.
        /// </summary>
        public PrivaNoNonSilImportFormat ImportFormat { get; set; }

        private int _EOFLineCount;
        private System.Collections.Generic.List<Int16> _storeList;
        /// <summary>
        /// False by default, so FPRICE records that are not folded into an item are skipped with a
        /// warning unless a caller sets this to true before ParseInput.
        /// </summary>
        public Boolean CreatePriceChanges;

        /// <summary>
        /// Re-reads the whole file on every access. It counts physical lines, blank and '#' lines
        /// included, so it can differ from the record count ParseInput reports.
        /// </summary>
        public int LinesInFile
        {
            get { return CountLinesInFile(this.InputFileName); }
        }

        public string InputFileName { get; set; }

        /// <summary>
        /// Stores the path and builds the default format at once, which opens a server connection
        /// inside the constructor.
        /// </summary>
        public PrivaNoNonSilImporter(string inputFile)
        {
            this.InputFileName = inputFile;
            InitDefaultFmtWithOptions();
        }

        /// <summary>
        /// Fills ImportFormat with the column mappings for each record type plus default options.
        /// ParseInput reads only the mapping arrays from here and builds its own options for every
        /// record.
        /// </summary>
        private void InitDefaultFmtWithOptions()
        {
            ImportFormat = new PrivaNoNonSilImportFormat();
            // FieldIndex values are 1-based column positions in an ITEM record. Gaps such as 14,
            // 20 to 23, 28 and 29 are columns that are not imported.
            ImportFormat.ItemMappings = new[]
            {
                  new CsvFieldMapping { FieldIndex = 6, FieldName = "Upc"  }, 
                  new CsvFieldMapping { FieldIndex = 7, FieldName = "OrderCode" },
                  new CsvFieldMapping { FieldIndex = 8, FieldName = "SupplierId" },
                  new CsvFieldMapping { FieldIndex = 9, FieldName = "CasePack" },
                  new CsvFieldMapping { FieldIndex = 10, FieldName = "Size" },
                  new CsvFieldMapping { FieldIndex = 11, FieldName = "UomCd" },
                  new CsvFieldMapping { FieldIndex = 12, FieldName = "BrandName" },
                  new CsvFieldMapping { FieldIndex = 13, FieldName = "ItemDescr" },
                  new CsvFieldMapping { FieldIndex = 15, FieldName = "FamilyGroup" },
                  new CsvFieldMapping { FieldIndex = 16, FieldName = "CmdtyClass" },
                  new CsvFieldMapping { FieldIndex = 17, FieldName = "CaseCost" },
                  new CsvFieldMapping { FieldIndex = 18, FieldName = "CaseUpc" },
                  new CsvFieldMapping { FieldIndex = 19, FieldName = "ProductAvailableDate" },
                  new CsvFieldMapping { FieldIndex = 24, FieldName = "ProductStatusCd" },
                  new CsvFieldMapping { FieldIndex = 25, FieldName = "ProductStatusDate" }, 
                  new CsvFieldMapping { FieldIndex = 26, FieldName = "CaseWeight" },
                  new CsvFieldMapping { FieldIndex = 27, FieldName = "SMI" },
                  new CsvFieldMapping { FieldIndex = 30, FieldName = "ShipType" }
            };

            var iop = new ItemOptions()
            {
                TemplateUpc = Settings.Shared.DefaultItem
            };

            // Maps the label text-case setting to the item conversion. LeaveAsIs and any value not
            // listed fall through to Leave.
            switch (Settings.Shared.Labels_TextCaseUsedWhenCopyingFromItem)
            {
                case TextCaseEnum.TitleCase:
                    iop.TextCase = TextCaseConversion.TitleCase;
                    break;
                case TextCaseEnum.LowerCase:
                    iop.TextCase = TextCaseConversion.LowerCase;
                    break;
                case TextCaseEnum.UpperCase:
                    iop.TextCase = TextCaseConversion.UpperCase;
                    break;
                case TextCaseEnum.LeaveAsIs:
                default:
                    iop.TextCase = TextCaseConversion.Leave;
                    break;
            }

            iop.Action = ActionCode.AddChange;
            ImportFormat.ItemOptions = iop;

            // Array order does not matter, because each field is filled by name. PriceMult comes
            // from column 7 and PriceAmt from column 8.
            ImportFormat.PriceBatchMappings = new[]
            {
                  new CsvFieldMapping { FieldIndex = 6, FieldName = "Upc"  }, 
                  new CsvFieldMapping { FieldIndex = 8, FieldName = "PriceAmt" },
                  new CsvFieldMapping { FieldIndex = 7, FieldName = "PriceMult" },
                  new CsvFieldMapping { FieldIndex = 10, FieldName = "StartDate" },
                  new CsvFieldMapping { FieldIndex = 11, FieldName = "EndDate" }
            };

            // Stays 1 when neither lookup below finds a batch type.
            int productBatchTypeId = 1;
            var storeIdList = new System.Collections.Generic.List<Int16>();
            using (SqlConnection conn = Shared.Biz.Utils.NewConnection(ConnectionType.Server))
            {
                var productBatchTypes = conn.Query<ProductBatchType>("SELECT * FROM ProductBatchType").ToList();
                // The type named "Warehouse PC" is preferred. SingleOrDefault throws if more than
                // one row has that name.
                var productBatchType = productBatchTypes.Where(x => x.TypeName == "Warehouse PC").SingleOrDefault();
                if (productBatchType != null) productBatchTypeId = productBatchType.ProductBatchTypeId;
                else
                {
                    // Fallback: the first type in the "Price Changes" group, in whatever order the
                    // query returned them.
                    productBatchType = productBatchTypes.Where(x => x.GroupName == "Price Changes").FirstOrDefault();
                    if (productBatchType != null) productBatchTypeId = productBatchType.ProductBatchTypeId;
                }
                // Collects every store whose SoftwareVersion is not 'HQ'. Joined below with
                // commas, stores 3, 7 and 12 become "3,7,12".
                storeIdList = conn.Query<Int16>("SELECT StoreId FROM StoreConfig WHERE SoftwareVersion <> 'HQ'").ToList();

            }

            ImportFormat.PriceBatchOptions = new PriceBatchOptions()
            {
                Action = ActionCode.AddChange,
                DescriptionPrefix = "FPRICE",
                StoreId = Settings.Shared.StoreNumber,
                ProductBatchTypeId = productBatchTypeId,
                AssignedStores = string.Join(",", storeIdList)
            };

            // Column layout of an FCOST record, which is shorter than an ITEM record, so the same
            // index points at a different field here.
            ImportFormat.CostChangeMappings = new[]
            {
                  new CsvFieldMapping { FieldIndex = 6, FieldName = "Upc"  }, 
                  new CsvFieldMapping { FieldIndex = 7, FieldName = "CasePack" },
                  new CsvFieldMapping { FieldIndex = 8, FieldName = "SupplierId" },
                  new CsvFieldMapping { FieldIndex = 9, FieldName = "CaseCost" },
                  new CsvFieldMapping { FieldIndex = 10, FieldName = "EffDate" },
                  new CsvFieldMapping { FieldIndex = 11, FieldName = "OrderCode" }
            };
            ImportFormat.CostChangeOptions = new CostChangeOptions()
            {
                DescriptionPrefix = "FCOST:",
                Action = ActionCode.AddChange
            };

            // Column layout shared by ALLOW and CSTBRK records.
            ImportFormat.AllowanceMappings = new[]
            {
                  new CsvFieldMapping { FieldIndex = 6, FieldName = "Upc"  }, 
                  new CsvFieldMapping { FieldIndex = 7, FieldName = "Amount" },
                  new CsvFieldMapping { FieldIndex = 8, FieldName = "StartDate" },
                  new CsvFieldMapping { FieldIndex = 9, FieldName = "EndDate" },
                  new CsvFieldMapping { FieldIndex = 10, FieldName = "HostKey" },
                  new CsvFieldMapping { FieldIndex = 11, FieldName = "SupplierId" },
                  new CsvFieldMapping { FieldIndex = 12, FieldName = "AllowThreshold" },
                  new CsvFieldMapping { FieldIndex = 13, FieldName = "CommonDealType" }
            };
            ImportFormat.AllowanceOptions = new AllowanceOptions()
            {
                ProcessMode = 1,
                DescriptionPrefix = "",
                Action = ActionCode.AddChange
            };
        }

        /// <summary>
        /// Reads the file named by the argument, not InputFileName. Each record is classified by
        /// its header columns 1 to 5. The body columns are then read with the mapping set for that
        /// record type. Valid blocks are added to result and counted as valid. Invalid ones are
        /// counted as skipped and their errors are sent as warnings.
        /// </summary>
        public ParseInputResult ParseInput(string inputFile)
        {
            var result = new ParseInputResult();

            var ieInput = new FileInfo(inputFile);
            OnImportProgress(new ImportProgressEventArgs
            {
                Message = string.Format("Importing PrivaNoNonSil [{0}]", ieInput.Name),
                Task = ImportEventTask.Parse
            });

            var parseError = new StringBuilder();
            // Columns 1 to 5 are common to every record and decide how the rest of the line is
            // read.
            var recordHeaderMappings = new[]
                {
                    new CsvFieldMapping { FieldIndex = 1, FieldName = "CustNo" },
                    new CsvFieldMapping { FieldIndex = 2, FieldName = "RecordType" },
                    new CsvFieldMapping { FieldIndex = 3, FieldName = "ActionType" },
                    new CsvFieldMapping { FieldIndex = 4, FieldName = "CreateDate", Format = "CCYYDDD"},
                    new CsvFieldMapping { FieldIndex = 5, FieldName = "CreateTime", Format = "HHMMSSmm"},
                };
            // CATCLS layout. FillFromCurrentRecord in CATCLS lowercases these names, so
            // "CmdtClass" matches its "cmdtclass" case.
            var catclsCommonMappings = new[]
                {
                    new CsvFieldMapping { FieldIndex = 6, FieldName = "FamilyGroup" },
                    new CsvFieldMapping { FieldIndex = 7, FieldName = "CmdtClass"},
                    new CsvFieldMapping { FieldIndex = 8, FieldName = "CatgClassType"},
                    new CsvFieldMapping { FieldIndex = 9, FieldName = "EndingCatgCls"},
                    new CsvFieldMapping { FieldIndex = 10, FieldName = "Description"},
                };
            // Set per record type before the body is read. The value is the column count of that
            // record layout.
            var expectedFieldCount = -1;

            // Fields are split on '|', quoted with single quotes and escaped with a backslash.
            // Lines starting with '#' are treated as comments.
            const char delimiter = '|';
            const char quote = '\'';
            const char escape = '\\';
            const char comment = '#';

            // This connection is used only by the CATCLS branch, which runs its INSERT, UPDATE and
            // DELETE statements on it directly as records are read.
            using (var conn = Shared.Biz.Utils.NewConnection(ConnectionType.Server, "[NoTrack]"))
            using (StreamReader reader = new StreamReader(ieInput.FullName))
            using (CsvReader csv = new CsvReader(reader, false, delimiter, quote, escape, comment, ValueTrimmingOptions.All))
            {//reader, false (do not skip any headers, we'll define field mapping)
                // Blank lines are skipped by the reader and never reach the counters.
                csv.SkipEmptyLines = true;


                // Caches the template category class row from the first ADDRPL insert so later
                // inserts reuse it. This is separate from the per-record catcls, whose name
                // differs only in case.
                CATCLS catCls = null;
                while (csv.ReadNextRecord())
                {
                    // Counts every record the reader returns, whether it is valid, skipped or of a
                    // type the switch does not handle.
                    result.TotalLineCount++;

                    var record = new PrivaNoNonSilRecordHeader();
                    // FieldIndex is 1-based while the reader's indexer is 0-based, hence the -1.
                    for (int i = 0; i < recordHeaderMappings.ToArray().Length; i++)//number of column in header
                    {
                        record.FillFromCurrentRecord(recordHeaderMappings[i].FieldName, csv[recordHeaderMappings[i].FieldIndex - 1], recordHeaderMappings[i].Format);
                    }

                    // A header that fails validation is only counted as skipped, with no warning
                    // raised.
                    if (record.Validate())
                    {
                        // A record type with no case here is counted in TotalLineCount only,
                        // neither valid nor skipped.
                        switch (record.RecordType)
                        {
                            case RecordType.ITEM:
                                expectedFieldCount = 37;
                                // Called with this layout's column count before the body columns
                                // are read by index.
                                csv.InitNewFieldCount(expectedFieldCount);
                                var iop = new ItemOptions()
                                {
                                    TemplateUpc = Settings.Shared.DefaultItem
                                };

                                switch (Settings.Shared.Labels_TextCaseUsedWhenCopyingFromItem)
                                {
                                    case TextCaseEnum.TitleCase:
                                        iop.TextCase = TextCaseConversion.TitleCase;
                                        break;
                                    case TextCaseEnum.LowerCase:
                                        iop.TextCase = TextCaseConversion.LowerCase;
                                        break;
                                    case TextCaseEnum.UpperCase:
                                        iop.TextCase = TextCaseConversion.UpperCase;
                                        break;
                                    case TextCaseEnum.LeaveAsIs:
                                    default:
                                        iop.TextCase = TextCaseConversion.Leave;
                                        break;
                                }
                                // REMOVE deletes the item. Every other action type adds or changes
                                // it.
                                iop.Action = record.ActionType == ActionType.REMOVE ? ActionCode.Delete : ActionCode.AddChange;
                                var item = new ItemBlock(iop);
                                for (var i = 0; i < this.ImportFormat.ItemMappings.Length; i++) item.FillFromCurrentRecord(this.ImportFormat.ItemMappings[i].FieldName, csv[this.ImportFormat.ItemMappings[i].FieldIndex - 1], this.ImportFormat.ItemMappings[i].Format);
                                // Remaps the status code one step: 0 becomes 1, 1 becomes 3 and 3
                                // becomes 4. The else-if chain keeps a 0 from being remapped
                                // twice, and other codes pass through unchanged.
                                if (item.ProductStatusCd == "0") item.ProductStatusCd = "1";
                                else if (item.ProductStatusCd == "1") item.ProductStatusCd = "3";
                                else if (item.ProductStatusCd == "3") item.ProductStatusCd = "4";

                                var validItem = item.Validate();
                                foreach (string warning in item.ValidationWarnings)
                                    OnImportWarning(new ImportWarningEventArgs { Message = string.Format("{0} (Line={1})", warning, csv.CurrentRecordIndex + 1), Task = ImportEventTask.Parse, Type = ImportWarningEventType.ValidationWarning, SendToFileOnly = true });

                                if (validItem)
                                {
                                    result.Items.Add(item);
                                    result.ValidLineCount++;
                                }
                                else
                                {
                                    result.SkippedLineCount++;
                                    foreach (string error in item.ValidationErrors)
                                        OnImportWarning(new ImportWarningEventArgs { Message = string.Format("{0} (Line={1})", error, csv.CurrentRecordIndex + 1), Task = ImportEventTask.Parse, Type = ImportWarningEventType.ValidationWarning, SendToFileOnly = true });
                                }
                                break;
                            case RecordType.FCOST:
                                expectedFieldCount = 13;
                                csv.InitNewFieldCount(expectedFieldCount);
                                // Options are built per record so the action follows this record's
                                // header. The ImportFormat defaults are not used.
                                var costChange = new CostChangeBlock(new CostChangeOptions()
                                {
                                    DescriptionPrefix = "FCOST:",
                                    Action = record.ActionType == ActionType.REMOVE ? ActionCode.Delete : ActionCode.AddChange
                                });

                                for (var i = 0; i < this.ImportFormat.CostChangeMappings.Length; i++) costChange.FillFromCurrentRecord(this.ImportFormat.CostChangeMappings[i].FieldName, csv[this.ImportFormat.CostChangeMappings[i].FieldIndex - 1], this.ImportFormat.CostChangeMappings[i].Format);

                                var validChange = costChange.Validate();
                                foreach (string warning in costChange.ValidationWarnings)
                                    OnImportWarning(new ImportWarningEventArgs { Message = string.Format("{0} (Line={1})", warning, csv.CurrentRecordIndex + 1), Task = ImportEventTask.Parse, Type = ImportWarningEventType.ValidationWarning, SendToFileOnly = true });

                                if (validChange)
                                {
                                    result.CostChanges.Add(costChange);
                                    result.ValidLineCount++;
                                }
                                else
                                {
                                    result.SkippedLineCount++;
                                    foreach (string error in costChange.ValidationErrors)
                                        OnImportWarning(new ImportWarningEventArgs { Message = string.Format("{0} (Line={1})", error, csv.CurrentRecordIndex + 1), Task = ImportEventTask.Parse, Type = ImportWarningEventType.ValidationWarning, SendToFileOnly = true });
                                }
                                break;
                            case RecordType.CSTBRK:
                            case RecordType.ALLOW:
                                expectedFieldCount = 15;
                                csv.InitNewFieldCount(expectedFieldCount);
                                // ALLOW and CSTBRK share one layout and differ only in description
                                // prefix and Description.
                                var allowance = new AllowanceBlock(
                                    new AllowanceOptions()
                                    {
                                        DescriptionPrefix = record.RecordType == RecordType.CSTBRK ? "CSTBRK:" : "ALLOW:",
                                        ProcessMode = 1,
                                        Action = record.ActionType == ActionType.REMOVE ? ActionCode.Delete : ActionCode.AddChange
                                    });
                                for (var i = 0; i < this.ImportFormat.AllowanceMappings.ToArray().Length; i++) allowance.FillFromCurrentRecord(this.ImportFormat.AllowanceMappings[i].FieldName, csv[this.ImportFormat.AllowanceMappings[i].FieldIndex - 1], this.ImportFormat.AllowanceMappings[i].Format);

                                var validAllowance = allowance.Validate();
                                foreach (string warning in allowance.ValidationWarnings)
                                    OnImportWarning(new ImportWarningEventArgs { Message = string.Format("{0} (Line={1})", warning, csv.CurrentRecordIndex + 1), Task = ImportEventTask.Parse, Type = ImportWarningEventType.ValidationWarning, SendToFileOnly = true });

                                // Description is set after Validate, so validation sees the value
                                // left by FillFromCurrentRecord.
                                allowance.Description = record.RecordType == RecordType.CSTBRK ? "CSTBRK" : "ALLOW";
                                if (validAllowance)
                                {
                                    result.Allowances.Add(allowance);
                                    result.ValidLineCount++;
                                }
                                else
                                {
                                    result.SkippedLineCount++;
                                    foreach (string error in allowance.ValidationErrors)
                                        OnImportWarning(new ImportWarningEventArgs { Message = string.Format("{0} (Line={1})", error, csv.CurrentRecordIndex + 1), Task = ImportEventTask.Parse, Type = ImportWarningEventType.ValidationWarning, SendToFileOnly = true });
                                }
                                break;
                            case RecordType.FPRICE:
                                expectedFieldCount = 14;
                                csv.InitNewFieldCount(expectedFieldCount);
                                // These options carry no ProductBatchTypeId or AssignedStores,
                                // unlike the defaults built in InitDefaultFmtWithOptions.
                                var priceBatch = new PriceBatchBlock(
                                    new PriceBatchOptions()
                                    {
                                        DescriptionPrefix = "FPRICE",
                                        StoreId = Settings.Shared.StoreNumber,
                                        Action = record.ActionType == ActionType.REMOVE ? ActionCode.Delete : ActionCode.AddChange
                                    });
                                for (var i = 0; i < this.ImportFormat.PriceBatchMappings.ToArray().Length; i++) priceBatch.FillFromCurrentRecord(this.ImportFormat.PriceBatchMappings[i].FieldName, csv[this.ImportFormat.PriceBatchMappings[i].FieldIndex - 1], this.ImportFormat.PriceBatchMappings[i].Format);

                                // An end date of DateTime.MinValue or 1900-01-01 counts as no end
                                // date. Any other end date skips the whole record with a warning.
                                if (priceBatch.EndDate != DateTime.MinValue && priceBatch.EndDate != new DateTime(1900, 1, 1))
                                {
                                    OnImportWarning(new ImportWarningEventArgs
                                    {
                                        Message = $"Skipping TPR Upc:{priceBatch.Upc};StartDt:{priceBatch.StartDate:MM/dd/yyyy}; EndDt:{priceBatch.EndDate:MM/dd/yyyy} (Line={csv.CurrentRecordIndex + 1})",
                                        Task = ImportEventTask.Parse,
                                        Type = ImportWarningEventType.ValidationWarning,
                                        SendToFileOnly = true
                                    });
                                    result.SkippedLineCount++;
                                    break;
                                }

                                // When the header was created after the price's start date, the
                                // price is copied onto earlier ITEM blocks in this file with the
                                // same Upc, an AddChange action and a zero PriceAmt. Only items
                                // that appear before this record can match.
                                if (record.CreateDt > priceBatch.StartDate)
                                {
                                    var itemList = result.Items.Where(x => x.Upc == priceBatch.Upc).Where(y => y.Action == ActionCode.AddChange).Where(z => z.PriceAmt == 0).ToList();
                                    if (itemList.Count > 0)
                                    {
                                        foreach (var itemBlock in itemList)
                                        {
                                            itemBlock.PriceAmt = priceBatch.PriceAmt;
                                            itemBlock.PriceMult = priceBatch.PriceMult;
                                        }
                                        // A price absorbed into items is counted as skipped, since
                                        // no price batch is created for it.
                                        result.SkippedLineCount++;
                                        break;
                                    }
                                }

                                // With CreatePriceChanges false, every remaining FPRICE record is
                                // skipped with a warning, without being validated.
                                if (!CreatePriceChanges)
                                {
                                    OnImportWarning(new ImportWarningEventArgs
                                    {
                                        Message = string.Format("Configured to skip FPRICE changes Upc:{0};StartDt:{1:MM/dd/yyyy};Retail:{2:g}/{3:n2} (Line={4})", priceBatch.Upc, priceBatch.StartDate, priceBatch.PriceMult, priceBatch.PriceAmt, csv.CurrentRecordIndex + 1),
                                        Task = ImportEventTask.Parse,
                                        Type = ImportWarningEventType.ValidationWarning,
                                        SendToFileOnly = true
                                    });
                                    result.SkippedLineCount++;
                                }
                                else
                                {
                                    var validPriceBatch = priceBatch.Validate();
                                    foreach (string warning in priceBatch.ValidationWarnings)
                                        OnImportWarning(new ImportWarningEventArgs { Message = string.Format("{0} (Line={1})", warning, csv.CurrentRecordIndex + 1), Task = ImportEventTask.Parse, Type = ImportWarningEventType.ValidationWarning, SendToFileOnly = true });

                                    if (validPriceBatch)
                                    {
                                        result.PriceBatches.Add(priceBatch);
                                        result.ValidLineCount++;
                                    }
                                    else
                                    {
                                        result.SkippedLineCount++;
                                        foreach (string error in priceBatch.ValidationErrors)
                                            OnImportWarning(new ImportWarningEventArgs { Message = string.Format("{0} (Line={1})", error, csv.CurrentRecordIndex + 1), Task = ImportEventTask.Parse, Type = ImportWarningEventType.ValidationWarning, SendToFileOnly = true });
                                    }
                                    // Leaves the switch. The break after the else is reached only
                                    // from the skip path above.
                                    break;
                                }
                                break;
                            case RecordType.CATCLS:
                                expectedFieldCount = 10;
                                csv.InitNewFieldCount(expectedFieldCount);
                                // Parsed columns fill a fresh instance. Columns that fail to parse
                                // keep their defaults, so the id may be built from 0 values.
                                var catcls = new CATCLS();
                                foreach (var catclsField in catclsCommonMappings)
                                    catcls.FillFromCurrentRecord(catclsField.FieldName, csv[catclsField.FieldIndex - 1]);

                                // ADDRPL inserts when no row has this id and type, and updates
                                // otherwise. A header with an action other than ADDRPL or REMOVE
                                // changes no CategoryClass row.
                                if (record.ActionType == ActionType.ADDRPL)
                                {
                                    var existing = conn.Query<CATCLS>("SELECT * FROM CategoryClass WHERE CategoryClassId = @p1 AND CategoryClassType = @p2", new { p1 = catcls.CategoryClassId, p2 = catcls.CategoryClassType}).FirstOrDefault();
                                    if (existing == null)
                                    {
                                        if (catCls == null)
                                        {
                                            // Fetched once and kept in catCls for the rest of the
                                            // file. If it is not found it is looked up again on
                                            // the next insert.
                                            catCls = conn.Query<CATCLS>("SELECT * FROM CategoryClass WHERE CategoryClassId = 976101 AND CategoryClassType = 50").FirstOrDefault();
                                        }
                                        // Dept and label type fall back to 1 and "L", the same
                                        // values as the CATCLS constructor, when there is no
                                        // template row.
                                        short dept = catCls == null ? (short)1 : catCls.CategoryClassDept;
                                        string labelType = catCls == null ? "L" : catCls.LabelType;
                                        // Finds a type-10 row whose range CategoryClassId to
                                        // EndCategoryClass contains the new id. Its dept, when
                                        // found, overrides the template's.
                                        var catCls2 = conn.Query<CATCLS>("SELECT * FROM CategoryClass WHERE @p1>=CategoryClassId AND @p1<=EndCategoryClass AND CategoryClassType=10", new { p1 = catcls.CategoryClassId }).FirstOrDefault();
                                        if (catCls2 != null) dept = catCls2.CategoryClassDept;
                                        conn.Execute(
                                        @"
INSERT INTO CategoryClass
           (CategoryClassId
           ,CategoryClassType
           ,EndCategoryClass
           ,CategoryClassDesc
           ,CategoryClassDept
           ,LabelType)
     VALUES
           (@p1 --CategoryClassId
           ,@p2 --CategoryClassType
           ,@p3 --EndCategoryClass
           ,@p4 --CategoryClassDesc
           ,@p5 --CategoryClassDept
           ,@p6) --LabelType", new { p1 = catcls.CategoryClassId, p2 = catcls.CategoryClassType, p3 = catcls.EndCategoryClass, 
                                     p4 = catcls.CategoryClassDesc, p5 = dept, p6 = labelType});
                                    }
                                    else
                                    {
                                        // Dapper takes the parameters from catcls's public
                                        // properties, so only the end class and description
                                        // change. Dept and label type keep their stored values.
                                        conn.Execute(
                                        @"
UPDATE CategoryClass
   SET 
      EndCategoryClass = @EndCategoryClass
      ,CategoryClassDesc = @CategoryClassDesc
 WHERE
	CategoryClassId = @CategoryClassId
    AND CategoryClassType = @CategoryClassType", catcls);
                                    }

                                }
                                else if (record.ActionType == ActionType.REMOVE)
                                {
                                    // Deletes by id and type. Nothing happens when no such row
                                    // exists.
                                    conn.Execute("DELETE FROM CategoryClass WHERE CategoryClassId = @p1 AND CategoryClassType = @p2", new { p1 = catcls.CategoryClassId, p2 = catcls.CategoryClassType });
                                }

                                // For chain stores, any earlier change row for this class is
                                // deleted first, so at most one row per id and type remains from
                                // this import. "D" marks a removal and "C" marks any other action.
                                if (Settings.Licensing.StoreType == StoreType.ChainStore)
                                {
                                    conn.Execute("DELETE FROM changes_categoryclass WHERE categoryclassid = @p1 AND categoryclasstype = @p2", new { p1 = catcls.CategoryClassId,p2 = catcls.CategoryClassType});
                                    conn.Execute("INSERT INTO changes_categoryclass (categoryclassid, categoryclasstype, ChangeType, ChangeTime) VALUES (@p1, @p2, @p3, GETDATE())", new { p1 = catcls.CategoryClassId, p2 = catcls.CategoryClassType, p3=(record.ActionType == ActionType.REMOVE) ? "D" : "C"});
                                }

                                // CATCLS records add nothing to result and are counted in neither
                                // ValidLineCount nor SkippedLineCount.
                                break;
                        }
                    }
                    else result.SkippedLineCount++;

                    // Reports progress every 150 records, e.g. at 150, 300 and 450.
                    if (result.TotalLineCount % 150 == 0)
                        OnImportProgress(new ImportProgressEventArgs
                        {
                            Task = ImportEventTask.Parse,
                            Message = string.Format("{0} lines read...", result.TotalLineCount)
                        });
                }
            }
            // Final count, sent after the reader and connection are closed.
            OnImportProgress(new ImportProgressEventArgs
            {
                Task = ImportEventTask.Parse,
                Message = string.Format("{0} lines read", result.TotalLineCount)
            });

            return result;
        }

        /// <summary>
        /// Re-raises a warning from another source as this importer's own ImportWarning event.
        /// </summary>
        private void importer_ImportWarning(object sender, ImportWarningEventArgs e)
        {
            OnImportWarning(e);
        }

        /// <summary>
        /// Re-raises progress from another source as this importer's own ImportProgress event.
        /// </summary>
        private void importer_ImportProgress(object sender, ImportProgressEventArgs e)
        {
            OnImportProgress(e);
        }

        /// <summary>
        /// Always accepts the format, so nothing about the file is checked before parsing.
        /// </summary>
        public bool IsValidImportFormat()
        {
            return true;
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool IsEOF()
        {
            return false;
        }

        /// <summary>
        /// Returns 0 for a null or blank path. A path that cannot be opened makes the StreamReader
        /// throw, which LinesInFile passes on to its caller.
        /// </summary>
        private int CountLinesInFile(string f)
        {
            if (string.IsNullOrWhiteSpace(f)) return 0;

            int count = 0;
            using (StreamReader r = new StreamReader(f))
            {
                string line;
                while ((line = r.ReadLine()) != null) count++;
            }
            return count;
        }

    }
}
