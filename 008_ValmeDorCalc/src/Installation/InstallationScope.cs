/*
 * Holds the pricing fractions, hour allowances and labor rates for one heat exchanger's
 * installation, plus the summary items that turn them into costs. The constructor picks
 * exchanger-specific items by runtime type and lists all items in pricing order. It also adds ten
 * disabled user-defined slots, splits items into direct and indirect groups and links each item to
 * the exchanger. CalculatePrices merges user edits from an earlier round, then prices items in
 * list order, so later items can read totals built by earlier ones. The total properties sum item
 * TotalCost each time they are read.
 */
using ValmeDor.Calc.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.Installation
{
    /// <summary>
    /// Lists the assumptions and price input values for an installation from which a plant site pricing is built.
    /// </summary>
    public class InstallationScope
    {
        #region Defaults

        /// <summary>
        /// 10% fee
        /// </summary>
        public const double DefaultContractorFeeFraction = 0.10;

        /// <summary>
        /// 20% cost of direct installation labor and material
        /// </summary>
        public const double DefaultConstructionOverheadFraction = 0.20;

        /// <summary>
        /// 260 hours per service
        /// </summary>
        public const double DefaultEngineeringProcurementHoursPerService = 260;

        /// <summary>
        /// 80 hours per shell or bay
        /// </summary>
        public const double DefaultEngineeringProcurementHoursPerShellOrBay = 80;

        /// <summary>
        /// 20 hours per service
        /// </summary>
        public const double DefaultShopInspectionHoursPerService = 20;

        /// <summary>
        /// 60 hours per shell or bay
        /// </summary>
        public const double DefaultShopInspectionHoursPerShellOrBay = 60;

        /// <summary>
        /// 15% cost of installation
        /// </summary>
        public const double DefaultConstructionContingencyFraction = 0.15;

        /// <summary>
        /// 1% cost of built heat exchanger
        /// </summary>
        public const double DefaultHeatExchangerContingencyFraction = 0.01;

        /// <summary>
        /// 5% direct cost of heat exchanger
        /// </summary>
        public const double DefaultConstructionInsuranceAndTaxesFraction = 0.05;

        /// <summary>
        /// 1% direct cost of heat exchanger
        /// </summary>
        public const double DefaultHeatExchangerInsuranceAndTaxesFraction = 0.01;

        #endregion

        /// <summary>
        /// Fraction of total installation cost
        /// </summary>
        public double ConstructionContingencyFraction { get; set; } = DefaultConstructionContingencyFraction;

        /// <summary>
        /// Fraction of heat exchanger built cost
        /// </summary>
        public double HeatExchangerContingencyFraction { get; set; } = DefaultHeatExchangerContingencyFraction;

        /// <summary>
        /// Fraction of installation cost
        /// </summary>
        public double ContractorFeeFraction { get; set; } = DefaultContractorFeeFraction;

        /// <summary>
        /// Fraction of the total installation direct costs
        /// </summary>
        public double ConstructionOverheadFraction { get; set; } = DefaultConstructionOverheadFraction;

        /// <summary>
        /// Fraction of total installation direct cost
        /// </summary>
        public double ConstructionInsuranceTaxesFraction { get; set; } = DefaultConstructionInsuranceAndTaxesFraction;

        /// <summary>
        /// Fraction of heat exchanger built cost
        /// </summary>
        public double HeatExchangerInsuranceAndTaxesFraction { get; set; } = DefaultHeatExchangerInsuranceAndTaxesFraction;

        /// <summary>
        /// Hours
        /// </summary>
        public double EngineeringProcurementHoursPerUnit { get; set; } = DefaultEngineeringProcurementHoursPerService;

        /// <summary>
        /// Labor rate
        /// </summary>
        public double? EngineeringProcurementLaborRate { get; set; }

        /// <summary>
        /// Hours
        /// </summary>
        public double EngineeringProcurementHoursPerShellOrBay { get; set; } = DefaultEngineeringProcurementHoursPerShellOrBay;

        /// <summary>
        /// Hours
        /// </summary>
        public double ShopInspectionHoursPerUnit { get; set; } = DefaultShopInspectionHoursPerService;

        /// <summary>
        /// Hours
        /// </summary>
        public double ShopInspectionHoursPerShellOrBay { get; set; } = DefaultShopInspectionHoursPerShellOrBay;

        /// <summary>
        /// The labor rate
        /// </summary>
        public double? ShopInspectionLaborRate { get; set; }

        #region Installation Items

        /// <summary>
        /// Items with initializers are the same for every exchanger type.
        /// </summary>
        public HeatExchangerInsuranceAndTaxes HeatExchangerInsuranceAndTaxes { get; } = new HeatExchangerInsuranceAndTaxes();

        public HeatExchangerContingency HeatExchangerContingency { get; } = new HeatExchangerContingency();

        public HeatExchangerShopInspection HeatExchangerShopInspection { get; } = new HeatExchangerShopInspection();

        /// <summary>
        /// Set in the constructor to the subclass matching the exchanger type, as are the other
        /// getter-only items without an initializer.
        /// </summary>
        public EquipmentFreight Freight { get; }

        public EquipmentSetting EquipmentSetting { get; }

        public PipingInstallation Piping { get; }

        public EngineeringAndProcurement EngineeringAndProcurement { get; } = new EngineeringAndProcurement();

        public FoundationAndStructureInstallation FoundationAndStructure { get; }

        public ConstructionOverhead ConstructionOverhead { get; } = new ConstructionOverhead();

        public ConstructionInsuranceAndTaxes ConstructionInsuranceAndTaxes { get; } = new ConstructionInsuranceAndTaxes();

        public ConstructionContingency ConstructionContingency { get; } = new ConstructionContingency();

        public ElectricalInstallation Electrical { get; }

        public InstrumentationInstallation Instrumentation { get; }

        public InsulationAndPaintInstallation InsulationAndPaint { get; }

        public ContractorFee ConctractorFee { get; } = new ContractorFee();

        #endregion

        /// <summary>
        /// Sums TotalCost over the direct group. Sum skips nulls, so disabled items add nothing,
        /// and an empty or all-null group gives 0.
        /// </summary>
        public double? PriceTotalInstallationDirectCost
        {
            get
            {
                return DirectInstallationSummaryItems.Sum(x => x.TotalCost);
            }
        }

        /// <summary>
        /// Same rule over the indirect group, which holds the construction and exchanger fraction
        /// items and shop inspection.
        /// </summary>
        public double? PriceTotalIndirectCost
        {
            get
            {
                return IndirectInstallationSummaryItems.Sum(x => x.TotalCost);
            }
        }

        /// <summary>
        /// Covers every summary item. Freight, the contractor fee and the user-defined slots sit in
        /// neither group, so they count only here.
        /// </summary>
        public double? TotalInstallationCost
        {
            get
            {
                return InstallationSummaryItems.Sum(x => x.TotalCost);
            }
        }

        /// <summary>
        /// The list order is the pricing order. Custom items that match no Id are appended to the
        /// end.
        /// </summary>
        public List<InstallationSummaryItem> InstallationSummaryItems { get; }

        /// <summary>
        /// Used only by the totals and by CalculatePrices, which appends new direct items to it.
        /// </summary>
        private List<InstallationSummaryItem> DirectInstallationSummaryItems { get; }

        private List<InstallationSummaryItem> IndirectInstallationSummaryItems { get; }

        /// <summary>
        /// Items modified by the user taken from an earlier round of calculation.
        /// </summary>
        public List<InstallationSummaryItem> CustomInstallationSummaryItems { get; } = new List<InstallationSummaryItem>();

        /// <summary>
        /// heatExch is expected to be a ShellTube, AirCooler or Vessel, because the type-specific
        /// items are set only in these branches.
        /// </summary>
        public InstallationScope(HeatExchanger heatExch)
        {
            if (heatExch is ShellTube)
            {
                Piping = new ShellTubeInstallation.ShellTubePiping();
                EquipmentSetting = new ShellTubeInstallation.ShellTubeSetting();
                FoundationAndStructure = new ShellTubeFoundationAndStructure();
                Freight = new ShellTubeInstallation.ShellTubeFreight();
                Electrical = new ShellTubeInstallation.ShellTubeElectrical();
                Instrumentation = new ShellTubeInstallation.ShellTubeInstrumentation();
                InsulationAndPaint = new ShellTubeInstallation.ShellTubeInsulationAndPaint();
            }
            if (heatExch is AirCooler)
            {
                Piping = new AirCoolerInstallation.AirCoolerPiping();
                EquipmentSetting = new AirCoolerInstallation.AirCoolerSetting();
                FoundationAndStructure = new AirCoolerInstallation.AirCoolerFoundationAndStructure();
                Freight = new AirCoolerInstallation.AirCoolerFreight();
                Electrical = new AirCoolerInstallation.AirCoolerElectrical();
                Instrumentation = new AirCoolerInstallation.AirCoolerInstrumentation();
                InsulationAndPaint = new AirCoolerInstallation.AirCoolerInsulationAndPaint();
            }
            if (heatExch is Vessel)
            {
                Piping = new VesselPiping();
                EquipmentSetting = new ShellTubeInstallation.VesselSetting();
                FoundationAndStructure = new VesselFoundationAndStructure();
                Freight = new ShellTubeInstallation.VesselFreight();
                Electrical = new ShellTubeInstallation.VesselElectrical();
                Instrumentation = new ShellTubeInstallation.VesselInstrumentation();
                InsulationAndPaint = new ShellTubeInstallation.VesselInsulationAndPaint();
            }

            // Every built-in direct item comes before ConstructionOverhead, insurance and
            // contingency, which read the totals while pricing. ConstructionContingency also
            // follows the other indirect items it sums.
            InstallationSummaryItems = new List<InstallationSummaryItem>
            {
                EngineeringAndProcurement,
                HeatExchangerShopInspection,
                HeatExchangerInsuranceAndTaxes,
                HeatExchangerContingency,
                Freight,
                EquipmentSetting,
                FoundationAndStructure,
                Piping,
                Electrical,
                Instrumentation,
                InsulationAndPaint,
                ConstructionOverhead,
                ConstructionInsuranceAndTaxes,
                ConstructionContingency,
                ConctractorFee,
            };

            // Ten placeholders, with Ids user_defined_1 to user_defined_10. They are disabled, so
            // they add no cost until a custom item with a matching Id enables them.
            for (int iter = 1; iter <= 10; iter++)
            {
                InstallationSummaryItems.Add(new InstallationSummaryItem()
                {
                    Name = $"User Defined {iter}",
                    Id = $"user_defined_{iter}",
                    IsEnabled = false,
                    IsUserDefined = true
                });
            }

            // This group is the base for overhead, insurance and contingency.
            // EngineeringAndProcurement counts here as a direct cost.
            DirectInstallationSummaryItems = new List<InstallationSummaryItem>
            {
                Piping,
                InsulationAndPaint,
                FoundationAndStructure,
                Instrumentation,
                Electrical,
                EquipmentSetting,
                EngineeringAndProcurement
            };

            // HeatExchangerShopInspection counts as indirect here, though it is priced near the
            // start of the summary order.
            IndirectInstallationSummaryItems = new List<InstallationSummaryItem>
            {
                ConstructionOverhead,
                HeatExchangerInsuranceAndTaxes,
                ConstructionInsuranceAndTaxes,
                HeatExchangerContingency,
                ConstructionContingency,
                HeatExchangerShopInspection
            };

            // Each item, the user-defined slots included, needs this link before pricing, because
            // the base class reaches the scope and the site through it.
            foreach (var item in InstallationSummaryItems)
                item.HeatExchanger = heatExch;
        }

        /// <summary>
        /// Applies user edits from CustomInstallationSummaryItems, then recalculates every item.
        /// Totals read afterwards reflect the new assemblies.
        /// </summary>
        public void CalculatePrices()
        {
            List<InstallationSummaryItem> newItemCollectionsToAdd = new List<InstallationSummaryItem>();

            // Custom items are matched by Id. SingleOrDefault throws if two existing items share
            // that Id.
            foreach (var customInstallationItem in CustomInstallationSummaryItems)
            {
                var itemInList = InstallationSummaryItems.SingleOrDefault(x => x.Id == customInstallationItem.Id);
                // Unknown Ids become new user-defined items. They are collected and added after
                // the loop, so lookups here see only items that existed before this call.
                if (itemInList is null)
                {
                    customInstallationItem.IsUserDefined = true;
                    newItemCollectionsToAdd.Add(customInstallationItem);
                    continue;
                }

                // Only the inputs and the enabled flag are copied, so the existing item keeps its
                // own calculation and HeatExchanger link.
                itemInList.LaborHoursInput = customInstallationItem.LaborHoursInput;
                itemInList.IndirectCostInput = customInstallationItem.IndirectCostInput;
                itemInList.LaborRateInput = customInstallationItem.LaborRateInput;
                itemInList.MaterialCostInput = customInstallationItem.MaterialCostInput;
                itemInList.IsEnabled = customInstallationItem.IsEnabled;
            }

            foreach (var newItem in newItemCollectionsToAdd)
            {
                // New items take the exchanger from Piping, since the constructor never linked
                // them.
                newItem.HeatExchanger = Piping.HeatExchanger;
                InstallationSummaryItems.Add(newItem);
                // An item with no indirect cost at this point, whether input or calculated, counts
                // as direct; otherwise it counts as indirect.
                if (newItem.IndirectCost is null)
                    DirectInstallationSummaryItems.Add(newItem);
                else
                    IndirectInstallationSummaryItems.Add(newItem);
            }

            // Disabled items are priced too, but their TotalCost stays null, so they drop out of
            // the sums.
            foreach (var item in InstallationSummaryItems)
            {
                item.CalculatePrices();
                // Naming the assembly after pricing makes it carry the item's current Name.
                item.InstallationAssembly.Name = item.Name;
            }
        }
    }
}
