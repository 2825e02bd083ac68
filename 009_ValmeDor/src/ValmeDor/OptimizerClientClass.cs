using System;
using System.Linq;
using System.Runtime.InteropServices;
using HTRICalc;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;

namespace ValmeDor
{
    /// <summary>
    /// The class behind IOptimizerClient, for a program that embeds ValmeDor (the Xchanger Suite):
    /// Initialize starts the program headless (Program.RunOptimizerHeadlessMode: the main window is
    /// made but not shown, the licence is only evaluated); the caller hands its exchanger network
    /// or a file, runs the calculations, reads CostingCalculationResults (also written back into
    /// the network's unit cost data) and may show the program over its own window
    /// (ShowOptimizerDialog). Errors are logged and reported; they reach the caller only when
    /// ThrowExceptionOnError is set.
    /// </summary>
    [ComVisible(true)]
    [Guid("6B0E7C53-3D2A-4C8B-9E7F-2A51C0D4E9B1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ValmeDor.OptimizerClient")]
    public class OptimizerClient : IOptimizerClient
    {
        public object HeatExchangerNetwork { get; set; }

        public CostingCalculationResults CostingCalculationResults { get; private set; }

        public bool IsLicensed { get; private set; }

        public string LicenseMessage { get; private set; }

        public bool ThrowExceptionOnError { get; set; }

        public void CheckLicense()
        {
            TryCode(() =>
            {
                var result = IocContainer.ProjectController.EvaluateLicenseStartupAsync().GetAwaiter().GetResult();
                SetLicenseState(result);
            });
        }

        public void Initialize()
        {
            TryCode(() =>
            {
                if (IocContainer.MainWindow == null)
                {
                    Program.RunOptimizerHeadlessMode();
                }

                // The headless start only evaluates the licence; its result is read again here.
                SetLicenseState(IocContainer.ProjectController.LicenseStartupResult
                                ?? IocContainer.ProjectController.EvaluateLicenseStartupAsync().GetAwaiter().GetResult());
            });
        }

        /// <summary>Opens the file in the caller's network (or in a network of the suite's own when none was given) and reads it.</summary>
        public void LoadXchangerSuiteNetworkFromFile(string file)
        {
            TryCode(() =>
            {
                var network = HeatExchangerNetwork as HTRICalc.HeatExchangerNetwork
                              ?? (HTRICalc.HeatExchangerNetwork)(object)new HeatExchangerNetworkClass();
                HeatExchangerNetwork = network;
                network.OpenFile(file);
                ReadNetwork(network);
            });
        }

        /// <summary>Runs every exchanger of the project and gives the results of the first.</summary>
        public void RunCalculations()
        {
            TryCode(() =>
            {
                if (HeatExchangerNetwork is HTRICalc.HeatExchangerNetwork network && !IocContainer.Project.ExchCollectionViewModel.Any())
                {
                    ReadNetwork(network);
                }

                IocContainer.ProjectController.RunCalcsAllItems();
                CostingCalculationResults = new CostingCalculationResults(IocContainer.Project);
                WriteResultsToNetwork();
            });
        }

        public void ShowOptimizerDialog()
        {
            TryCode(() =>
            {
                IocContainer.ProjectController.ShowOptimizerDialog(IocContainer.Project.ExchCollectionViewModel.FirstOrDefault());
            });
        }

        public void Dispose()
        {
            TryCode(() =>
            {
                IocContainer.LicenseManager?.ReleaseLicenses();
                IocContainer.MainWindow?.Dispose();
                IocContainer.MainWindow = null;
            });
        }

        private void SetLicenseState(LicenseStartupResult result)
        {
            IsLicensed = result?.IsLicenseAvailable ?? false;
            LicenseMessage = IsLicensed ? "License for valmedor is available" : result?.LicenseErrorMessage;
        }

        /// <summary>
        /// The project embedded in the network's file replaces the open one; without one, each
        /// exchanger of the file is added as a new item filled from the file's data.
        /// </summary>
        private static void ReadNetwork(HTRICalc.HeatExchangerNetwork network)
        {
            using (var interop = new XchangerSuiteInterop(network))
            {
                if (!interop.XsDllValid)
                {
                    return;
                }

                interop.GetHeatTransferUnitsFromNetwork();
                interop.LoadExchTypeFromNetwork();
                var embedded = interop.GetEmbeddedProjectViewModelFromXsFile();
                if (embedded != null)
                {
                    IocContainer.Project.ExchCollectionViewModel.Clear();
                    foreach (var exch in embedded.ExchCollectionViewModel)
                    {
                        IocContainer.Project.ExchCollectionViewModel.Add(exch);
                    }

                    return;
                }

                if (interop.ExchType == null)
                {
                    return;
                }

                var exchViewModel = (ExchViewModel)Activator.CreateInstance(interop.ExchType);
                IocContainer.ProjectController.AddHeatExchanger(exchViewModel, "From Xchanger Suite");
                interop.ExchViewModel = exchViewModel;
                interop.UpdateExchViewModel();
            }
        }

        /// <summary>The first exchanger's totals and texts go into the network's unit cost data, where the suite shows them.</summary>
        private void WriteResultsToNetwork()
        {
            if (!(HeatExchangerNetwork is HTRICalc.HeatExchangerNetwork network) || CostingCalculationResults == null)
            {
                return;
            }

            var costData = network.GetHeatTransferUnit(0)?.GetUnitCostData();
            if (costData == null)
            {
                return;
            }

            var results = CostingCalculationResults;
            costData.SetDoubleNaN(UnitCostKey.UnitCost_TotalCost, results.TotalCost);
            costData.SetDoubleNaN(UnitCostKey.UnitCost_FabricationPriceTotal, results.FabricationPriceTotal);
            costData.SetDoubleNaN(UnitCostKey.UnitCost_FabricationPriceEach, results.FabricationPriceEach);
            costData.SetDoubleNaN(UnitCostKey.UnitCost_TotalInstallationCost, results.InstallationCostTotal);
            costData.SetDoubleNaN(UnitCostKey.UnitCost_TotalOperatingCost, results.OperatingCostTotal);
            costData.SetValue(UnitCostKey.UnitCost_EvaluationPeriod, results.EconomicEvaluationYears);
            costData.SetValue(UnitCostKey.UnitCost_ShopLocation, results.ShopLocation);
            costData.SetValue(UnitCostKey.UnitCost_PlantLocation, results.PlantLocation);
            costData.SetValue(UnitCostKey.UnitCost_FabricationScope, results.FabricationScope);
            costData.SetValue(UnitCostKey.UnitCost_Currency, results.CurrencyDesignation);
            costData.SetValue(UnitCostKey.UnitCost_EOVersion, Program.AssemblyVersion);
        }

        private void TryCode(Action code)
        {
            try
            {
                code();
            }
            catch (Exception ex)
            {
                LoggingController.Logger.Error(ex, "Optimizer client exception");
                ErrorReporter.LogExceptionAndPostToWeb(ex);
                if (ThrowExceptionOnError)
                {
                    throw;
                }
            }
        }
    }
}
