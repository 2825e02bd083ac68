/*
 * Keeps a list of spreadsheet calculation records together with one private workbook that holds a
 * worksheet for each record, and links each record to its sheet through sheet-scoped defined
 * names. A master workbook finds sheets by the "TypeID" name and any other workbook by the "ID"
 * name with '-' replaced by '_', so IsMasterWorkbook must be set before lookups, upserts or setup.
 * SetupDefaultSpreadsheetCalcAndWorksheet builds a sheet by writing labels and formulas, and it
 * stores each formula cell's address on the record's first item. SpreadsheetItem.UpdateValues
 * later reads the computed numbers back from those addresses through GetCellValue. The workbook
 * travels as Xlsx bytes in WorkbookData, which is filled just before serialization and loaded back
 * right after deserialization.
 */
using DevExpress.Spreadsheet;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System;
using System.Collections.Generic;
using System.Linq;


namespace ValmeDor.Calc.Entities
    {
    public class SpreadsheetCalcWorkbook
        {
        #region Properties

        //this is used to initalize newly imported spreadsheets
        public bool IsMasterWorkbook { get; set; } = false;

        /// <summary>
        /// Records held by this workbook. Each record's sheet is found through
        /// GetCalculatonWorksheet, and the remove, reset and clear methods change the list and the
        /// sheets together so the two stay in step.
        /// </summary>
        public List<SpreadsheetCalc> SpreadsheetCalcList { get; set; } = new List<SpreadsheetCalc>();

        #endregion

        #region Workbook Methods

        /// <summary>
        /// Returns the records whose MasterSpreadsheetDateModified differs from that of the first
        /// master record with the same Entity TypeID. When the master is null, the returned list is
        /// empty.
        /// </summary>
        public List<SpreadsheetCalc> GetLegacySpreadsheetCalcs(SpreadsheetCalcWorkbook MasterWorkbook)
            {
            List<SpreadsheetCalc> ret = new List<SpreadsheetCalc>();
            if (MasterWorkbook == null)
                return ret;

            foreach (var spreadsheetCalc in SpreadsheetCalcList)
                {
                // TypeIDs are compared through null-conditional access, so a record with no Entity
                // matches the first master record that also has no Entity or has a null TypeID.
                var masterSpreadsheetCalc = MasterWorkbook.SpreadsheetCalcList.FirstOrDefault(x => x.Entity?.TypeID == spreadsheetCalc.Entity?.TypeID);
                if (masterSpreadsheetCalc.MasterSpreadsheetDateModified != spreadsheetCalc.MasterSpreadsheetDateModified)
                    ret.Add(spreadsheetCalc);
                }
            return ret;
            }

        /// <summary>
        /// Removes each given record together with its sheet. The argument must be a separate list,
        /// such as the one GetLegacySpreadsheetCalcs returns, because passing SpreadsheetCalcList
        /// itself would modify it while it is being enumerated.
        /// </summary>
        public void RemoveSpreadsheetCalcsAndWorksheets(List<SpreadsheetCalc> spreadsheetCalcs)
            {
            foreach (var spreadsheetCalc in spreadsheetCalcs)
                RemoveSpreadsheetCalcAndWorksheet(spreadsheetCalc);
            }

        /// <summary>
        /// Builds a default sheet for each record that has none yet, and leaves records that
        /// already have a sheet as they are. The setup call refills the record's items but never
        /// adds to SpreadsheetCalcList, so this loop is not disturbed.
        /// </summary>
        public void InitializeWorksheets(FormulaUnitSystem formulaUnitSystem, string currencyName, double convRateFromUSD)
            {
            foreach (var spreadsheetCalc in SpreadsheetCalcList)
                {
                if (GetCalculatonWorksheet(spreadsheetCalc) == null)
                    SetupDefaultSpreadsheetCalcAndWorksheet(spreadsheetCalc, formulaUnitSystem, currencyName, convRateFromUSD);
                }
            }

        /// <summary>
        /// The sheet is removed only if it is found, but the record is always taken out of the
        /// list; List.Remove drops the first entry that is equal to it.
        /// </summary>
        internal void RemoveSpreadsheetCalcAndWorksheet(SpreadsheetCalc spreadsheetCalc)
            {
            var worksheet = GetCalculatonWorksheet(spreadsheetCalc);
            if (worksheet != null)
                Workbook.Worksheets.Remove(worksheet);
            SpreadsheetCalcList.Remove(spreadsheetCalc);
            }

        public void ResetToProgramDefault(HeatExchangerType type)
            {
            // Replaces the records with the program defaults for the given type and starts an
            // empty workbook, so every record has no sheet until InitializeWorksheets runs.
            SpreadsheetCalcList.Clear();
            SpreadsheetCalcList.AddRange(Entities.GetDefaultMasterSpreadsheets(type));
            // Invariant culture is set on each new workbook here, in ClearSpreadsheets and in the
            // property initializer, so all three paths start the same way.
            Workbook = new Workbook { Options = {
                Culture = System.Globalization.CultureInfo.InvariantCulture
            } };
            }

        public void Export()
            {

            }

        public void OrderByName()
            {
            // When either record's Entity is null the comparison yields 0, so such a record has no
            // fixed place relative to the others.
            SpreadsheetCalcList.Sort((x, y) => x.Entity?.Name.CompareTo(y.Entity?.Name) ?? 0);
            }

        public void ClearSpreadsheets()
            {
            SpreadsheetCalcList.Clear();
            Workbook = new Workbook { Options = {
                Culture = System.Globalization.CultureInfo.InvariantCulture
            } };
            }

        #endregion

        #region SpreadsheetUpdate

        /// <summary>
        /// Pairs each record with its sheet, using null where no sheet is found. Dictionary.Add
        /// throws if the same record instance appears twice in the list.
        /// </summary>
        public Dictionary<SpreadsheetCalc, Worksheet> GetSpreadsheetCalcWorksheetPairs()
            {
            Dictionary<SpreadsheetCalc, Worksheet> ret = new Dictionary<SpreadsheetCalc, Worksheet>();
            foreach (var spreadsheetCalc in SpreadsheetCalcList)
                ret.Add(spreadsheetCalc, GetCalculatonWorksheet(spreadsheetCalc));
            return ret;
            }

        /// <summary>
        /// Scans the sheets in order and returns the first one whose defined name holds the
        /// record's key as a quoted string formula. For example, a non-master lookup for ID "ab-1"
        /// matches a RefersTo of ="ab_1". Master workbooks compare the TypeID unchanged, which
        /// mirrors how the setup method writes both names.
        /// </summary>
        public Worksheet GetCalculatonWorksheet(SpreadsheetCalc spreadsheetCalc)
            {
            if (IsMasterWorkbook)
                {
                foreach (var worksheet in Workbook.Worksheets)
                    {
                    var definedTypeID = worksheet.DefinedNames.FirstOrDefault(x => x.Name == "TypeID");
                    // The leading '=' is compared because RefersTo reads back as a formula, while
                    // the setup method adds the names without it; the check there enforces this
                    // same form.
                    if (definedTypeID?.RefersTo == "=\"" + spreadsheetCalc.Entity.TypeID + "\"")
                        return worksheet;
                    }
                }
            else
                {
                foreach (var worksheet in Workbook.Worksheets)
                    {
                    var definedID = worksheet.DefinedNames.FirstOrDefault(x => x.Name == "ID");
                    // Entity is accessed null-conditionally only in this branch, so the master
                    // branch needs a non-null Entity.
                    if (definedID?.RefersTo == "=\"" + RemoveInvalidCharsForNamedRange(spreadsheetCalc.Entity?.ID) + "\"")
                        return worksheet;
                    }
                }
            return null;
            }

        /// <summary>
        /// replaces the matching spreadsheetCalc and copies the worksheet over the existing one, adding a worksheet if none exists
        /// </summary>
        /// <param name="updatedSpreadsheetCalc"></param>
        /// <param name="updatedWorksheet"></param>
        public void UpsertWorksheet(SpreadsheetCalc updatedSpreadsheetCalc, Worksheet updatedWorksheet)
            {
            // master workbooks are matched by TypeID, all others by ID
            int spreadsheetCalcIndex = 0;
            if (IsMasterWorkbook)
                {
                spreadsheetCalcIndex = SpreadsheetCalcList.IndexOf(SpreadsheetCalcList.FirstOrDefault(x => x.Entity.TypeID == updatedSpreadsheetCalc.Entity.TypeID));
                }
            else
                {
                spreadsheetCalcIndex = SpreadsheetCalcList.IndexOf(SpreadsheetCalcList.FirstOrDefault(x => x.Entity.ID == updatedSpreadsheetCalc.Entity.ID));
                }
            // The updated instance replaces the old one at the same position, and the sheet is
            // then looked up by the updated record's key.
            SpreadsheetCalcList[spreadsheetCalcIndex] = updatedSpreadsheetCalc;
            var worksheet = GetCalculatonWorksheet(updatedSpreadsheetCalc);
            // When no sheet matches, a new one is added; either way the sheet then receives the
            // content of updatedWorksheet.
            if (worksheet == null)
                worksheet = Workbook.Worksheets.Add();

            worksheet.CopyFrom(updatedWorksheet);
            }

        #endregion

        #region Serialization Logic

        /// <summary>
        /// Xlsx snapshot of the workbook, current only as of the last SaveWorkbook call; the
        /// serializer triggers that call through OnSerializing.
        /// </summary>
        public byte[] WorkbookData { get; set; }

        public void SaveWorkbook()
            {
            WorkbookData = Workbook.SaveDocument(DocumentFormat.Xlsx);
            }

        public void LoadWorkbook()
            {
            // Null or empty data leaves the current workbook unchanged.
            if (WorkbookData == null || WorkbookData.Length == 0)
                return;

            Workbook.LoadDocument(WorkbookData, DocumentFormat.Xlsx);
            }

        /// <summary>
        /// Restores the sheets from WorkbookData once the serializer has set it.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        internal void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
            {
            LoadWorkbook();
            }

        /// <summary>
        /// Captures the live workbook into WorkbookData just before the object is written, so edits
        /// made since the last explicit save are included.
        /// </summary>
        [System.Runtime.Serialization.OnSerializing]
        internal void OnSerializing(System.Runtime.Serialization.StreamingContext context)
            {
            SaveWorkbook();
            }

        #endregion

        /// <summary>
        /// The spreadsheet itself. It is reached only through this class, and ResetToProgramDefault
        /// and ClearSpreadsheets replace it with a new instance rather than clearing it.
        /// </summary>
        private Workbook Workbook { get; set; } = new Workbook { Options = {
                    Culture = System.Globalization.CultureInfo.InvariantCulture
                } };

        // any name that's used in other spreadsheets needs '-' replaced with '_'
        public static string RemoveInvalidCharsForNamedRange(string s)
            {
            // A null input returns null; for example, "a-b-c" becomes "a_b_c".
            return s?.Replace('-', '_');
            }

        #region Workbook Setup

        /// <summary>
        /// A part record with no items counts as broken. Such a record is removed with its sheet,
        /// added back at the end of the list and given a rebuilt default sheet and items. All other
        /// records are left untouched.
        /// </summary>
        public void ResetCalcIfBroken(SpreadsheetCalc spreadsheetCalc, FormulaUnitSystem formulaUnitSystem, string currencyName, double convRateFromUSD)
            {
            if (spreadsheetCalc.Entity is IPartEntity && spreadsheetCalc.SpreadsheetItems.Count == 0)
                {
                RemoveSpreadsheetCalcAndWorksheet(spreadsheetCalc);
                // Re-adding the record moves it to the end of the list, so the list order changes
                // after a reset.
                SpreadsheetCalcList.Add(spreadsheetCalc);
                SetupDefaultSpreadsheetCalcAndWorksheet(spreadsheetCalc, formulaUnitSystem, currencyName, convRateFromUSD);
                }
            }

        /// <summary>
        /// Refills the record's items from the entity defaults and adds a new sheet tagged with the
        /// ID and TypeID names. It then lays out either a header table for user-defined items or a
        /// part block followed by an activity table, and stores each formula cell's address on the
        /// first item. Returns the new sheet; it never adds the record to SpreadsheetCalcList.
        /// </summary>
        public Worksheet SetupDefaultSpreadsheetCalcAndWorksheet(SpreadsheetCalc spreadsheetCalc, FormulaUnitSystem formulaUnitSystem, string currencyName, double convRateFromUSD)
            {
            //clears the default initializtion from the ctor
            spreadsheetCalc.SpreadsheetItems.Clear();
            // The first item in this list receives every cell address and activity below, so
            // entities without user-defined items need at least one default item.
            spreadsheetCalc.SpreadsheetItems.AddRange(spreadsheetCalc.Entity.DefaultSpreadsheetItems);

            // Current row. It stays 0 when no part block is written, so the activity header then
            // lands on the first row.
            int rowIterator = 0;

            //create the default worksheet
            var defaultWorksheet = Workbook.Worksheets.Add();

            // Both names are written regardless of IsMasterWorkbook, so the sheet can be found in
            // either lookup mode.
            defaultWorksheet.DefinedNames.Add("ID", "\"" + RemoveInvalidCharsForNamedRange(spreadsheetCalc.Entity.ID) + "\"");
            defaultWorksheet.DefinedNames.Add("TypeID", "\"" + spreadsheetCalc.Entity.TypeID + "\"");
            if (!IsMasterWorkbook) // check seems redundant but for clarity should stay
                {
                var definedID = defaultWorksheet.DefinedNames.FirstOrDefault(x => x.Name == "ID");
                // Throws when the ID name does not read back in the exact form
                // GetCalculatonWorksheet compares against. This exposes the mismatch at once
                // instead of leaving a sheet that lookups can never find.
                if (definedID?.RefersTo != "=\"" + RemoveInvalidCharsForNamedRange(spreadsheetCalc.Entity?.ID) + "\"")
                    throw new InvalidOperationException();
                }


            defaultWorksheet.Columns[0].WidthInCharacters = 24;

            //create and join the formual engine for converting entity defined costs and weights
            FormulaEngine formulaEngine = new FormulaEngine(Workbook);

            //creatmean the formulas for costs and weights
            bool si = formulaUnitSystem == FormulaUnitSystem.SI;
            // Every address and activity written below is attached to this single item.
            var item = spreadsheetCalc.SpreadsheetItems.FirstOrDefault();
            // Entities that allow user-defined items get a six-column header and one item name per
            // row, and nothing else: no formulas, no activities and no stored addresses.
            if (spreadsheetCalc.Entity.AllowUserDefinedSpreadsheetItems())
                {
                defaultWorksheet.Columns[0].WidthInCharacters = 24;
                defaultWorksheet.Columns[1].WidthInCharacters = 24;
                defaultWorksheet.Columns[2].WidthInCharacters = 24;
                defaultWorksheet.Columns[3].WidthInCharacters = 24;
                defaultWorksheet.Columns[4].WidthInCharacters = 24;
                defaultWorksheet.Columns[5].WidthInCharacters = 24;

                defaultWorksheet.Cells[0, 0].Font.Bold = true;
                defaultWorksheet.Cells[0, 0].Value = "Item Name";
                defaultWorksheet.Cells[0, 1].Font.Bold = true;
                defaultWorksheet.Cells[0, 1].Value = "Item Finished Weight";
                defaultWorksheet.Cells[0, 2].Font.Bold = true;
                defaultWorksheet.Cells[0, 2].Value = "Item Rough Weight";
                defaultWorksheet.Cells[0, 3].Font.Bold = true;
                defaultWorksheet.Cells[0, 3].Value = "Item Cost";
                defaultWorksheet.Cells[0, 4].Font.Bold = true;
                defaultWorksheet.Cells[0, 4].Value = "Total Item Count";
                defaultWorksheet.Cells[0, 5].Font.Bold = true;
                defaultWorksheet.Cells[0, 5].Value = "Total Labor Hours";

                foreach (var spreadsheetItem in spreadsheetCalc.SpreadsheetItems)
                    {
                    // The row is incremented before writing, so names start under the header; for
                    // example, three items fill rows 1 to 3.
                    rowIterator++;
                    defaultWorksheet.Cells[rowIterator, 0].Value = spreadsheetItem.Name;
                    }
                return defaultWorksheet;
                }

            // Part entities get a title in row 0, then finished weight, rough weight and cost in
            // rows 1 to 3, with each formula in column B.
            if (spreadsheetCalc.Entity is IPartEntity partEntity)
                {
                string unitName = (formulaUnitSystem == FormulaUnitSystem.SI) ? "kg" : "lb";

                defaultWorksheet.Cells[0, 0].Font.Bold = true;
                defaultWorksheet.Cells[0, 0].Value = "Calculation results for " + spreadsheetCalc.Entity.GetSingleEntityDescription().ToLower();

                // In SI mode the weight formulas get the factor 0.45359237 and in
                // imperial mode 1.0. Cost always uses convRateFromUSD.
                string weightSingleCostConversion = formulaEngine.ConvertFormula(si, spreadsheetCalc.Entity, partEntity.FinishedWeightSingleFormula(), si ? 0.45359237 : 1.0);
                string roughWeightSingleCostConversion = formulaEngine.ConvertFormula(si, spreadsheetCalc.Entity, partEntity.RoughWeightSingleFormula(), si ? 0.45359237 : 1.0);
                string costSingleConversion = formulaEngine.ConvertFormula(si, spreadsheetCalc.Entity, partEntity.CostSingleFormula(), convRateFromUSD);

                defaultWorksheet.Cells[1, 0].Value = "Finished weight [" + unitName + "]";
                // A null conversion means the entity gave no formula, so the cell falls back to
                // the bare name bom_item_finished_weight.
                defaultWorksheet.Cells[1, 1].FormulaInvariant = weightSingleCostConversion ?? "bom_item_finished_weight";
                defaultWorksheet.Cells[1, 1].NumberFormat = "0.0";
                // Addresses are stored as A1 text and later resolved by GetCellValue against the
                // same sheet.
                item.FinishedWeightSingleCell = defaultWorksheet.Cells[1, 1].GetReferenceA1();

                defaultWorksheet.Cells[2, 0].Value = "Rough weight [" + unitName + "]";
                // Without its own formula, rough weight refers to the finished weight cell B2 when
                // the entity has a finished weight formula, and to bom_item_rough_weight
                // otherwise.
                defaultWorksheet.Cells[2, 1].FormulaInvariant = roughWeightSingleCostConversion ?? ((partEntity.FinishedWeightSingleFormula() == null) ? "bom_item_rough_weight" : defaultWorksheet.Cells[1, 1].GetReferenceA1());
                defaultWorksheet.Cells[2, 1].NumberFormat = "0.0";
                item.RoughWeightSingleCell = defaultWorksheet.Cells[2, 1].GetReferenceA1();

                defaultWorksheet.Cells[3, 0].Value = "Cost [" + currencyName + "]";
                defaultWorksheet.Cells[3, 1].FormulaInvariant = costSingleConversion ?? "bom_item_cost";
                defaultWorksheet.Cells[3, 1].NumberFormat = "0.0";
                item.CostSingleCell = defaultWorksheet.Cells[3, 1].GetReferenceA1();

                // Row 4 stays blank, separating the part block from the activity header in row 5.
                rowIterator = 5;
                }

            defaultWorksheet.Cells[rowIterator, 0].Font.Bold = true;
            defaultWorksheet.Cells[rowIterator, 0].Value = "Activity";
            defaultWorksheet.Cells[rowIterator, 1].Font.Bold = true;
            defaultWorksheet.Cells[rowIterator, 1].Value = "Total Labor";

            //add and cycle through all the possible operations creating the formulas
            //id:range mapping for each operation
            foreach (var operation in spreadsheetCalc.Entity.DefaultOperations)
                {
                // Each operation takes the next row and adds one activity to the first item,
                // recording that row's column B address.
                rowIterator++;
                var spreadsheetActivity = new SpreadsheetActivity();
                item.SpreadsheetActivities.Add(spreadsheetActivity);
                spreadsheetActivity.Id = operation.Id;
                // Category is used as the label when an operation has no Description.
                spreadsheetActivity.Description = operation.Description ?? operation.Category;
                spreadsheetActivity.Category = operation.Category;
                spreadsheetActivity.LaborType = operation.ResultType;
                spreadsheetActivity.TotalLaborCell = defaultWorksheet.Cells[rowIterator, 1].GetReferenceA1();

                defaultWorksheet.Cells[rowIterator, 0].Value = spreadsheetActivity.Description;
                defaultWorksheet.Cells[rowIterator, 1].NumberFormat = "0.0";
                if (string.IsNullOrEmpty(operation.ConditionFormula))
                    {
                    defaultWorksheet.Cells[rowIterator, 1].FormulaInvariant = operation.LaborFormula;
                    }
                else
                    {
                    // The condition wraps the labor formula so the row yields 0 when the condition
                    // is false; for example, condition A and formula B become IF(A,B,0).
                    defaultWorksheet.Cells[rowIterator, 1].FormulaInvariant = "IF(" + operation.ConditionFormula + "," + operation.LaborFormula + ",0)";
                    }
                // The possibly wrapped formula is converted again, using convRateFromUSD as the
                // factor for cost results and 1.0 for every other result type.
                if (operation.ResultType == LaborResultType.Cost)
                    defaultWorksheet.Cells[rowIterator, 1].FormulaInvariant = formulaEngine.ConvertFormula(si, spreadsheetCalc.Entity, defaultWorksheet.Cells[rowIterator, 1].FormulaInvariant, convRateFromUSD);
                else
                    defaultWorksheet.Cells[rowIterator, 1].FormulaInvariant = formulaEngine.ConvertFormula(si, spreadsheetCalc.Entity, defaultWorksheet.Cells[rowIterator, 1].FormulaInvariant, 1.0);
                }

            return defaultWorksheet;
            }

        #endregion
        }

    /// <summary>
    /// One row of results. Each *Cell property holds an A1 address on the record's sheet, and the
    /// matching *Value property holds the number UpdateValues read from it.
    /// </summary>
    public class SpreadsheetItem
        {
        public string Name { get; set; }

        public string UserDefinedPartID { get; set; }

        public string CostSingleCell { get; set; }
        public double? CostSingleValue { get; set; }
        public string RoughWeightSingleCell { get; set; }
        public double? RoughWeightSingleValue { get; set; }
        public string FinishedWeightSingleCell { get; set; }
        public double? FinishedWeightSingleValue { get; set; }

        public string TotalCountCell { get; set; }
        public int? TotalCountValue { get; set; }

        /// <summary>
        /// Sums TotalLaborValue over Hours activities only. Nullable Sum skips null values and
        /// yields 0 when no activity matches.
        /// </summary>
        public double? TotalLaborHours => SpreadsheetActivities.Where(x => x.LaborType == LaborResultType.Hours).Sum(x => x.TotalLaborValue);

        public List<SpreadsheetActivity> SpreadsheetActivities { get; set; } = new List<SpreadsheetActivity>();

        /// <summary>
        /// MemberwiseClone copies the scalar fields, while the activity list is rebuilt from cloned
        /// activities so the copy can be updated without touching the original.
        /// </summary>
        public SpreadsheetItem Clone()
            {
            var ret = (SpreadsheetItem)MemberwiseClone();
            ret.SpreadsheetActivities = new List<SpreadsheetActivity>();
            foreach (var spreadsheetActivity in SpreadsheetActivities)
                ret.SpreadsheetActivities.Add(spreadsheetActivity.Clone());
            return ret;
            }

        /// <summary>
        /// Reads every value from the given sheet, which must be this item's record sheet; an empty
        /// address yields null.
        /// </summary>
        public void UpdateValues(Worksheet worksheet)
            {
            CostSingleValue = worksheet.GetCellValue(CostSingleCell);
            RoughWeightSingleValue = worksheet.GetCellValue(RoughWeightSingleCell);
            FinishedWeightSingleValue = worksheet.GetCellValue(FinishedWeightSingleCell);
            // The count is read only when an address is set, otherwise the previous value stays;
            // it is rounded to 0 decimals before the cast.
            if (!string.IsNullOrEmpty(TotalCountCell))
                TotalCountValue = (int?)OptimizerMath.Round(worksheet.GetCellValue(TotalCountCell), 0);

            foreach (var spreadsheetActivity in SpreadsheetActivities)
                spreadsheetActivity.UpdateValues(worksheet);
            }
        }

    public static class SpreadsheetHelpers
        {
        /// <summary>
        /// Returns the number at an A1 address. It returns null for an empty address, a non-numeric
        /// cell such as text or an error value, or any exception raised while resolving the
        /// address.
        /// </summary>
        public static double? GetCellValue(this Worksheet worksheet, string cell)
            {
            if (string.IsNullOrEmpty(cell))
                return null;
            try
                {
                var cellValue = worksheet.Cells[cell].Value;
                return cellValue.IsNumeric ? cellValue.NumericValue : (double?)null;
                }
            catch
                {

                }
            return null;
            }
        }

    /// <summary>
    /// Entity that carries a value of the enum type T in Types.
    /// </summary>
    public class SubTypeEntity<T> : Entity, ISubTypeEntity<T> where T : Enum
        {
        public T Types { get; set; }
        }
    }
