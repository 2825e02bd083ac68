using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ValmeDor.Calc;
using ValmeDor.Repository;
using ValmeDor.Units;
using ValmeDor.ViewModels;

namespace ValmeDor.Tests
{
    /// <summary>
    /// The steps ProjectController.RunCalcs and RunCalcForExch take once RunCalcs' licence check
    /// has passed (with no licence here RunCalcs stops at "License for ValmeDor is missing", and
    /// 008's RunCalculations withholds the estimate behind its own HASP check): the shared inputs
    /// cloned into US units, then the view model mapped onto 008's ShellTube. Run on the UI thread.
    /// </summary>
    internal static class BehindLicenceCheck
    {
        /// <summary>
        /// RunCalcs for one shell-and-tube from its licence check on: the view model mapped in US
        /// units, the estimate stages that 008's RunCalculations runs once its own licence check
        /// has added its warning (as 008's tests run them), then RunCalcs' own UpdateOutput, which
        /// maps the output, the setting-plan drawing and the messages back.
        /// </summary>
        internal static void Run(ShellTubeViewModel viewModel)
        {
            viewModel.DeleteCalcMessages();
            RunMapped(MapShellTube(viewModel));
        }

        /// <summary>The same for an air cooler, mapped as RunCalcForExch maps one.</summary>
        internal static void Run(AirCoolerViewModel viewModel)
        {
            viewModel.DeleteCalcMessages();
            var airCooler = new AirCooler();
            var mapper = Map(viewModel);
            try
            {
                mapper.SetExchInput(airCooler, viewModel);
                mapper.MapAirCoolerInput(airCooler, viewModel);
                mapper.SetNozzleInput(airCooler, viewModel);
                mapper.MapPipelineInput(airCooler, viewModel);
            }
            finally
            {
                PropertyChangedSettings.AllowEvents = true;
            }
            RunMapped(airCooler);
        }

        /// <summary>The same for a vessel (drum or column), mapped as RunCalcs maps one.</summary>
        internal static void Run(VesselViewModel viewModel)
        {
            viewModel.DeleteCalcMessages();
            var vessel = new Vessel();
            var mapper = Map(viewModel);
            try
            {
                mapper.SetExchInput(vessel, viewModel);
                mapper.SetVesselInput(vessel, viewModel);
                mapper.SetNozzleInput(vessel, viewModel);
                mapper.MapPipelineInput(vessel, viewModel);
            }
            finally
            {
                PropertyChangedSettings.AllowEvents = true;
            }
            RunMapped(vessel);
        }

        private static void RunMapped(HeatExchanger exchanger)
        {
            var calc = typeof(HeatExchanger).Assembly;
            const BindingFlags Inside = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            object Call(System.Type type, object target, string name, params object[] args) => type.GetMethod(name, Inside).Invoke(target, args);
            var validator = calc.GetType("ValmeDor.Calc.Validator");
            Call(validator, null, "ValidateInput", exchanger);
            Call(typeof(HeatExchanger), exchanger, "Initialize");
            if (!exchanger.Messages.IsCalcCancelled)
                Call(typeof(HeatExchanger), exchanger, "CalcPurchasePrice");
            if (!exchanger.Messages.IsCalcCancelled && exchanger.IncludeInstallationCost)
                Call(typeof(HeatExchanger), exchanger, "CalcInstallationCost");
            if (!exchanger.Messages.IsCalcCancelled && exchanger.IncludeOperatingCost)
                Call(typeof(HeatExchanger), exchanger, "CalcOperatingCost");
            Call(typeof(GHG_Emissions), exchanger.GHG_Emissions, "CalculateEmissions", exchanger);
            Call(validator, null, "ValidateOutput", exchanger);
            Call(typeof(HeatExchanger), exchanger, "SetupCalcOutput");
            Call(typeof(MiddleTier.ProjectController), IocContainer.ProjectController, "UpdateOutput", new List<HeatExchanger> { exchanger });
        }

        internal static ShellTube MapShellTube(ShellTubeViewModel viewModel)
        {
            var mapper = Map(viewModel);
            try
            {
                var shellTube = new ShellTube();
                mapper.SetShellTubeInputParts(shellTube, viewModel);
                mapper.SetExchInput(shellTube, viewModel);
                mapper.SetShellTubeInput(shellTube, viewModel);
                mapper.SetNozzleInput(shellTube, viewModel);
                mapper.MapPipelineInput(shellTube, viewModel);
                mapper.ProjectToCalcDistributors(shellTube, viewModel);
                return shellTube;
            }
            finally
            {
                PropertyChangedSettings.AllowEvents = true;
            }
        }

        /// <summary>
        /// The shared inputs cloned into US units for the mapper and the view model switched to
        /// them, with property events off until the caller has mapped it.
        /// </summary>
        private static DataMapping.DataMapper Map(ExchViewModel viewModel)
        {
            var controller = IocContainer.ProjectController;
            var mapper = controller.DataMapper;
            var project = IocContainer.Project;
            var calcArgs = new UnitConversionArgs(UomRepository.US, CurrencyRepository.UnitedStatesCurrency);

            mapper.MatSet = IocContainer.MaterialSetRepository.ActiveMaterialSet.Clone();
            mapper.MatSet.Currency.ConvRateFromUSD = project.Currencies.First(x => x.ShortName == mapper.MatSet.Currency.ShortName).ConvRateFromUSD;
            mapper.MatSet.SetUomSystem(calcArgs);
            mapper.PlantSiteViewModel = project.PlantSiteViewModelInput.Clone();
            mapper.PlantSiteViewModel.Currency.ConvRateFromUSD = project.Currencies.First(x => x.ShortName == mapper.PlantSiteViewModel.Currency.ShortName).ConvRateFromUSD;
            mapper.PlantSiteViewModel.SetUomSystem(calcArgs);
            mapper.UpdateShopConfigID(project.ShopViewModelInput);
            mapper.ShopViewModel = project.ShopViewModelInput.Clone() ?? IocContainer.ShopRepository.GetDefaultShopViewModelClone();
            mapper.ShopViewModel.Currency.ConvRateFromUSD = project.Currencies.First(x => x.ShortName == mapper.ShopViewModel.Currency.ShortName).ConvRateFromUSD;
            mapper.ShopViewModel.SetUomSystem(calcArgs);

            PropertyChangedSettings.AllowEvents = false;
            viewModel.SetUomSystem(calcArgs);
            return mapper;
        }
    }
}
