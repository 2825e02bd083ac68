/*
 * Holds one named shop configuration: operations, P-factor groups, shell-and-tube options, a
 * master spreadsheet workbook and several fabrication process lists, plus the unit system and
 * currency used by formulas. DefaultConfigurations builds the starting set, GetNewClone copies a
 * configuration under a new identity, and the reset methods restore program defaults group by
 * group. After JSON loading, the workbook's templates are brought in line with the defaults for
 * the configuration's Type, and its worksheets are initialized with the formula unit system and
 * currency. ConvertOperationFormulas rewrites every operation's formulas between unit systems.
 */
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Repository;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace ValmeDor.ViewModels
{
    public partial class ShopConfigurationViewModel : ShopConfigurationViewModelBase
    {
        /// <summary>
        /// Each new instance gets a fresh short GUID; GetNewClone replaces the copied one so the
        /// copy does not keep its source's ID.
        /// </summary>
        public string ID { get; set; } = ShortGuid.NewGuid();
        public string Name { get; set; }
        public Currency FormulaCurrency { get; set; } = CurrencyRepository.UnitedStatesCurrency;
        public SpreadsheetCalcWorkbook MasterWorkbook { get; set; } = new SpreadsheetCalcWorkbook() { IsMasterWorkbook = true };
        public BindingList<OperationViewModel> Operations { get; } = new BindingList<OperationViewModel>();
        public BindingList<PFactorGroupViewModel> PFactorGroups { get; } = new BindingList<PFactorGroupViewModel>();
        /// <summary>
        /// Stored under the key FabricationOptionsViewModel, so saved files use that name rather
        /// than the property name.
        /// </summary>
        [JsonProperty("FabricationOptionsViewModel")]
        public ShellTubeFabricationOptionsViewModel ShellTubeFabricationOptionsViewModel { get; set; } = new ShellTubeFabricationOptionsViewModel();

        /// <summary>
        /// Declared as the base list type but created as specific subclasses; ResetAllToDefault
        /// resets each one through ResetToDefault.
        /// </summary>
        public FabricationProcessBindingList SeamWeldingProcesses { get; set; } = new WeldingProcessBindingList();
        public FabricationProcessBindingList TubeWeldingProcesses { get; set; } = new TubeWeldingProcessBindingList();
        public FabricationProcessBindingList PaintingProcesses { get; set; } = new PaintingProcessBindingList();
        public FabricationProcessBindingList HeaderBoxPaintingProcesses { get; set; } = new HeaderBoxPaintingProcessBindingList();
        public FabricationProcessBindingList HeaderWeldingProcesses { get; set; } = new HeaderWeldingProcessBindingList();
        public FabricationProcessBindingList MotorEnclosures { get; set; } = new MotorEnclosuresBindingList();

        public string GetDescription()
        {
            return $"Name: {Name}, Date: {DateModified}";
        }
        public FormulaUnitSystem FormulaUnitSystem { get; set; }
        public DateTime? DateModified { get; set; }
        public string Remarks { get; set; }
        public HeatExchangerType Type { get; set; } = HeatExchangerType.ShellTube;

        public ShopConfigurationViewModel GetNewClone(string name)
        {
            // Only ID, Name and DateModified are replaced, so everything else matches the source
            // as of this call.
            var clone = this.Clone();
            clone.ID = ShortGuid.NewGuid();
            clone.Name = name;
            clone.DateModified = DateTime.Now;
            return clone;
        }

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            // Templates are chosen by the saved Type, which has already been read because this
            // callback runs after deserialization.
            var defaultSpreadsheetTemplates = Entities.GetDefaultMasterSpreadsheets(Type);

            void AddMissingTemplates()
            {
                foreach (var template in defaultSpreadsheetTemplates)
                {
                    // A template counts as present when a workbook entry has an entity with the
                    // same TypeID; ToList makes List.Exists available.
                    if (!MasterWorkbook.SpreadsheetCalcList.ToList()
                        .Exists(x => x.Entity?.TypeID == template.Entity.TypeID))
                    {
                        MasterWorkbook.SpreadsheetCalcList.Add(template);
                    }
                }
            }

            void RemoveDepricatedTemplates()
            {
                // Materialized before removal so the collection is not changed while being
                // enumerated. For example, saved entries for types A and B with defaults B and C
                // end as B plus an added C.
                var templatesToRemove = MasterWorkbook.SpreadsheetCalcList.Where(template =>
                        !defaultSpreadsheetTemplates.Exists(x => x.Entity.TypeID == template.Entity?.TypeID))
                    .ToList();
                foreach (var template in templatesToRemove)
                {
                    MasterWorkbook.SpreadsheetCalcList.Remove(template);
                }
            }

            // Adding runs first; the added entries come from the defaults, so the removal step
            // keeps them.
            AddMissingTemplates();
            RemoveDepricatedTemplates();


            // Initialization follows the sync, so newly added templates are initialized too.
            MasterWorkbook.InitializeWorksheets(FormulaUnitSystem, FormulaCurrency.Name, FormulaCurrency.ConvRateFromUSD);
        }

        public void DeletePFactorGroup(PFactorGroupViewModel pFactor)
        {
            // The catch-all group cannot be deleted; the call simply returns.
            if (pFactor.IsDefaultGroup) return;
            PFactorGroups.Remove(pFactor);
        }

        public void ResetSpreadsheetWorkbook()
        {
            MasterWorkbook.ResetToProgramDefault(Type);
            MasterWorkbook.InitializeWorksheets(FormulaUnitSystem, FormulaCurrency.Name, FormulaCurrency.ConvRateFromUSD);
        }
        public void ValidatePFactorGroups(PFactorGroupViewModel pFactorGroup, out string validationMessage)
        {
            // Other groups are chosen by reference, so only this exact instance is excluded.
            // Intersect reports each shared P-number once: this group holding 1 and 3 while
            // another holds 3 and 4 gives "The P-Number(s) 3 ...". A null message means no
            // overlap.
            var otherPFactorGroups = PFactorGroups.Where(x => x != pFactorGroup).ToList();
            var matchingItems = otherPFactorGroups.SelectMany(x => x.PNumberList).Intersect(pFactorGroup.PNumberList).ToList();
            if (matchingItems.Count > 0)
            {
                var list = string.Join(", ", matchingItems.ToArray());
                validationMessage = $"The P-Number(s) {list} is already specified in another group.  The value will be ignored.";
            }
            else
            {
                validationMessage = null;
            }
        }

        public void ResetAllToDefault()
        {
            ResetPFactorsToDefault();
            ResetOperationsToDefault();
            ResetSpreadsheetWorkbook();
            SeamWeldingProcesses.ResetToDefault();
            TubeWeldingProcesses.ResetToDefault();
            PaintingProcesses.ResetToDefault();
            HeaderBoxPaintingProcesses.ResetToDefault();
            MotorEnclosures.ResetToDefault();
            HeaderWeldingProcesses.ResetToDefault();
        }

        public FabricationProcessBindingList GetMatchingFabricationProcessBindingList(Entity entity, string fieldName)
        {
            // Conditions are tested top to bottom and the first match wins.
            // header_welding_process_number matches any entity, and an unmatched pair returns
            // null.
            return
                entity is IWeldingProcessEntity && fieldName == "process_number"
                ? SeamWeldingProcesses
                : entity is BundleEntity && fieldName == "tube_weld_process_number"
                ? TubeWeldingProcesses
                : entity is ShellTubeEntity && fieldName == "channel_painting_process_number"
                ? PaintingProcesses
                : entity is AirCoolerBundleEntity && fieldName == "surface_treatment_process_number"
                ? HeaderBoxPaintingProcesses
                : fieldName == "header_welding_process_number"
                ? HeaderWeldingProcesses
                : entity is MotorEntity && fieldName == "enclosure_type_number"
                ? MotorEnclosures
                : null;
        }

        public static BindingList<ShopConfigurationViewModel> DefaultConfigurations()
        {
            // Three entries result: a reset shell-and-tube configuration, an empty one that never
            // gets ResetAllToDefault, and an air cooler configuration whose Type is set before its
            // reset so it receives air cooler defaults.
            var defaultConfig = new ShopConfigurationViewModel { Name = "Default Shell and Tube Configuration" };
            defaultConfig.ResetAllToDefault();
            var airCoolerConfig = new ShopConfigurationViewModel()
            {
                Type = HeatExchangerType.AirCooler,
                Name = "Default Air Cooler Configuration"
            };
            airCoolerConfig.ResetAllToDefault();
            return new BindingList<ShopConfigurationViewModel>
            {
                defaultConfig,
                new ShopConfigurationViewModel { Name = "Empty Shell and Tube Configuration" },
                airCoolerConfig
            };
        }

        public void ConvertOperationFormulas(bool convertToSI, Currency currency)
        {
            var engine = new FormulaEngine();
            foreach(var operation in Operations)
            {
                // Only cost results are scaled by the currency's rate from USD; other result types
                // and every condition formula use a rate of 1.
                if (operation.ResultType == LaborResultType.Cost)
                {
                    operation.LaborFormula = engine.ConvertFormula(convertToSI, operation.Entity,
                        operation.LaborFormula, currency.ConvRateFromUSD);
                }
                else
                {
                    operation.LaborFormula = engine.ConvertFormula(convertToSI, operation.Entity, operation.LaborFormula,
                        1);
                }
                operation.ConditionFormula = engine.ConvertFormula(convertToSI, operation.Entity, operation.ConditionFormula,
                    1);
            }
        }
    }
}
