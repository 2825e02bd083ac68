using System.Linq;
using Newtonsoft.Json;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Repository;
using ValmeDor.Units;

namespace ValmeDor.ViewModels
{
    public partial class ShopConfigurationViewModel
    {
        [JsonIgnore]
        public override SpreadsheetCalcWorkbook MasterSpreadsheetWorkbook
        {
            get => MasterWorkbook;
            set => MasterWorkbook = value;
        }

        /// <summary>
        /// Gives the calculation this configuration's formula units and currency, operations,
        /// alloy factor groups and master workbook; a shell-and-tube configuration also gets the
        /// fabrication options, in the US units the calculation works in.
        /// </summary>
        protected override void FillConfiguration(ShopConfigurationBase configuration)
        {
            configuration.FormulaUnitSystem = FormulaUnitSystem;
            configuration.FormulaCurrencyName = FormulaCurrency.Name;
            configuration.FormulaCurrencyConvRateFromUSD = FormulaCurrency.ConvRateFromUSD;
            configuration.Operations = Operations.Cast<Operation>().ToList();
            configuration.PFactorGroups = PFactorGroups.Cast<PFactorGroup>().ToList();
            configuration.MasterSpreadsheetWorkbook = MasterWorkbook;

            if (configuration is ShellTubeShopConfiguration shellTube && ShellTubeFabricationOptionsViewModel != null)
            {
                var options = ShellTubeFabricationOptionsViewModel.Clone();
                options.SetUomSystem(new UnitConversionArgs(new UomSystem("US"), CurrencyRepository.UnitedStatesCurrency, true));
                shellTube.PipeLengthAdder = options.PipeLengthAdder;
                shellTube.PlateLengthAdder = options.PlateLengthAdder;
                shellTube.PlateWrapAdder = options.PlateWrapAdder;
                shellTube.PlateDiskDiameterAdder = options.PlateDiskDiameterAdder;
                shellTube.ForgedDiskDiameterAdder = options.ForgedDiskDiameterAdder;
                shellTube.PlateDiskThicknessRatio = options.PlateDiskThicknessRatio;
                shellTube.PlateRingThicknessRatio = options.PlateRingThicknessRatio;
                shellTube.ForgedRingOversizing = options.RingForgingOversizing;
                shellTube.BaffleStackMaximumThickness = options.BaffleStackMaximumThickness;
                shellTube.RepadMaximumThicknessRatio = options.RepadMaximumThicknessRatio;
                shellTube.RepadMinimumThicknessRatio = options.RepadMinimumThicknessRatio;
                shellTube.MillUtubeBendingCostPerUtube = options.MillUtubeBendingCostPerTube;
                shellTube.MillUtubeHeatTreatmentCostPerUtube = options.MillUtubeHeatTreatmentCostPerTube;
                shellTube.FillerMetalWeightFactor = options.FillerMetalWeightFactor;
                shellTube.NozzleMaximumThicknessRatio = options.MaximumNozzleThicknessRatio;
                shellTube.CylinderProcurementForm = options.CylinderProcurementForm;
                shellTube.TubesheetProcurementForms = options.TubesheetProcurementForm;
                shellTube.Appendix2FlangeProcurementForms = options.CustomFlangeProcurementForm;
                shellTube.BaffleProcurementForms = options.BaffleProcurementForm;
            }
        }
    }
}
