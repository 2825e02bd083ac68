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
            var shellTube = MapShellTube(viewModel);
            var calc = typeof(HeatExchanger).Assembly;
            const BindingFlags Inside = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            object Call(System.Type type, object target, string name, params object[] args) => type.GetMethod(name, Inside).Invoke(target, args);
            var validator = calc.GetType("ValmeDor.Calc.Validator");
            Call(validator, null, "ValidateInput", shellTube);
            Call(typeof(HeatExchanger), shellTube, "Initialize");
            if (!shellTube.Messages.IsCalcCancelled)
                Call(typeof(HeatExchanger), shellTube, "CalcPurchasePrice");
            if (!shellTube.Messages.IsCalcCancelled && shellTube.IncludeInstallationCost)
                Call(typeof(HeatExchanger), shellTube, "CalcInstallationCost");
            if (!shellTube.Messages.IsCalcCancelled && shellTube.IncludeOperatingCost)
                Call(typeof(HeatExchanger), shellTube, "CalcOperatingCost");
            Call(typeof(GHG_Emissions), shellTube.GHG_Emissions, "CalculateEmissions", shellTube);
            Call(validator, null, "ValidateOutput", shellTube);
            Call(typeof(HeatExchanger), shellTube, "SetupCalcOutput");
            Call(typeof(MiddleTier.ProjectController), IocContainer.ProjectController, "UpdateOutput", new List<HeatExchanger> { shellTube });
        }

        internal static ShellTube MapShellTube(ShellTubeViewModel viewModel)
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
            try
            {
                viewModel.SetUomSystem(calcArgs);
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
    }
}
