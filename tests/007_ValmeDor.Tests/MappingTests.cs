using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;
using Xunit;

namespace ValmeDor.Tests
{
    [Collection("ValmeDor program")]
    public class MappingTests
    {
        [Fact]
        public void ShellTubeViewModelMapsOntoTheCalculationsShellTube()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                IocContainer.Project.UomSystem = Units.UomRepository.US;
                var viewModel = new ShellTubeViewModel();
                IocContainer.ProjectController.AddHeatExchanger(viewModel, "New Shell and Tube");
                viewModel.ItemNo = "E-101";
                viewModel.ShellDiam = 25;
                viewModel.InSeriesCount = 2;
                viewModel.InParallelCount = 3;
                viewModel.BaffleType = BaffleType.DoubleSegmental.Description();

                var shellTube = BehindLicenceCheck.MapShellTube(viewModel);

                Assert.Equal(viewModel.Id, shellTube.Id);
                Assert.Equal("E-101", shellTube.ItemNo);
                Assert.Equal(25, shellTube.ShellAssembly.ShellInsideDiameter);
                Assert.Equal(2, shellTube.ExchInSeries);
                Assert.Equal(3, shellTube.ExchInParallel);
                Assert.Equal(BaffleType.DoubleSegmental, shellTube.Bundle.TransverseBaffles.BaffleType);
            });
        }

        [Theory]
        [InlineData("S", true)]
        [InlineData("T", true)]
        [InlineData("M", false)]
        public void FloatingHeadCoverMaterialIsMappedForFloatingHeadsOnly(string temaRear, bool floating)
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                var viewModel = new ShellTubeViewModel();
                IocContainer.ProjectController.AddHeatExchanger(viewModel, "New Shell and Tube");
                viewModel.TemaRear = temaRear;

                var shellTube = BehindLicenceCheck.MapShellTube(viewModel);

                Assert.Equal(floating, shellTube.Bundle.FloatingHeadCoverMaterial != null);
                // A new item's defaults (the API 660 requirement among them) are all known values.
                Assert.DoesNotContain(shellTube.Messages.Design, x => x.Contains("is unknown"));
            });
        }

        /// <summary>
        /// A high-fin air cooler's fin material has no row of its own in the fabrication costs,
        /// so it stays in the bundle row and the Total holds it.
        /// </summary>
        [Fact]
        public void HighFinAirCoolerKeepsItsFinCostInTheFabricationTotal()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                var viewModel = ScreensTests.RunSampleAirCooler();
                viewModel.Tubes.Type = TubeType.HighFin.Description();
                BehindLicenceCheck.Run(viewModel);

                var bundle = viewModel.FabricationCostItemViewModels.Single(x => x.Name == "Bundle (except tubes)");
                Assert.True(viewModel.PriceAluminum > 0, string.Join(" | ", viewModel.MessageList.Select(x => x.Message)));
                Assert.Equal((double)(viewModel.PriceBundleLessTubes + viewModel.PriceAluminum), (double)bundle.MaterialCost, 6);
            });
        }

        /// <summary>
        /// A bundle replacement that falls after the evaluation period has no events and no
        /// weight; its emissions row is still mapped with a factor of 0.
        /// </summary>
        [Fact]
        public void PartReplacementWithoutEventsHasAFiniteEmissionsFactor()
        {
            UiThread.Run(() =>
            {
                var (viewModel, _) = ScreensTests.RunSampleShellTube();
                IocContainer.Project.IncludeOperatingCost = true;
                viewModel.AddNewReplaceShellTubePartEvent();
                var replacement = viewModel.OperatingEventsInput.OfType<ReplaceShellTubePartEventViewModel>().Single();
                replacement.PartName = "Bundle";
                replacement.StartDelay = 1000;

                BehindLicenceCheck.Run(viewModel);

                var row = Assert.Single(viewModel.EmissionsItemViewModels, x => x.UsDescription.StartsWith("BUNDLE REPLACEMENT"));
                Assert.Equal(0, row.EmissionsFactor);
            });
        }

        /// <summary>
        /// A utility event's costs typed in SI units reach the calculation in US units, each
        /// converted once by its own unit: 1000 currency/MW is 292.9 currency/(MM Btu/hr), 10
        /// currency/GJ is 10.55 currency/MM Btu.
        /// </summary>
        [Fact]
        public void UtilityEventCostsReachTheCalculationInUsUnits()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                IocContainer.Project.UomSystem = Units.UomRepository.SI;
                var viewModel = new ShellTubeViewModel();
                IocContainer.ProjectController.AddHeatExchanger(viewModel, "New Shell and Tube");
                viewModel.AddNewUtilityStreamEvent();
                var utilityEvent = viewModel.OperatingEventsInput.OfType<UtilityStreamEventViewModel>().Single();
                utilityEvent.InitialCostPerDutyInput = 1000;
                utilityEvent.RecurringCostPerEnergyInput = 10;

                var shellTube = BehindLicenceCheck.MapShellTube(viewModel);

                var mapped = shellTube.OperatingEvents.OfType<Calc.UtilityStreamEvent>().Single();
                Assert.Equal(292.9, mapped.InitialCostPerMMBtuPerHour.Value, 1);
                Assert.Equal(10.55, mapped.RecurringCostPerMMBtu.Value, 2);
            });
        }

        /// <summary>
        /// An activity with both an operation result whose formula errors and a spreadsheet
        /// activity: the spreadsheet's category, description and code still reach its row.
        /// </summary>
        [Fact]
        public void SpreadsheetActivityIsMappedAfterAFormulaError()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                var viewModel = new ShellTubeViewModel();
                IocContainer.ProjectController.AddHeatExchanger(viewModel, "New Shell and Tube");
                var activity = new Calc.Fabrication.Activity
                {
                    OperationResult = new Calc.Fabrication.OperationResult
                    {
                        Operation = new Calc.Fabrication.Operation { Category = "Welding", Description = "Seam", Code = "W1", LaborFormula = "LEN/0" },
                        FormulaResult = new Calc.Fabrication.FormulaResult { IsError = true, ErrorDescription = "#DIV/0!" },
                        Entity = new Calc.Entities.TrayedSectionEntity()
                    },
                    SpreadsheetActivity = new Calc.Entities.SpreadsheetActivity { Category = "Machining", Description = "Drill tubesheet", Code = "M7" }
                };
                var row = new ActivityViewModel();

                typeof(DataMapping.DataMapper).GetMethod("MapActivityToActivityViewModel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(IocContainer.ProjectController.DataMapper, new object[] { row, activity, new Calc.Fabrication.ShellTubeShopConfiguration(), viewModel });

                Assert.StartsWith("LEN/0", row.OperationResultViewModel.Summary);
                Assert.Contains("ERROR! #DIV/0!", row.OperationResultViewModel.Summary);
                Assert.Equal(("Machining", "Drill tubesheet", "M7"), (row.Category, row.Description, row.Code));
            });
        }

        /// <summary>
        /// The tube layout perimeter Cp is a length and the area Ap it encloses an area: 10 in
        /// and 10 in² read 254 mm and 6451.6 mm² in SI units.
        /// </summary>
        [Fact]
        public void TubeLayoutPerimeterAndAreaConvertByTheirOwnUnits()
        {
            var calc = new TubesheetCodeCalcViewModel();
            calc.SetUomSystem(new Units.UnitConversionArgs(Units.UomRepository.US, Repository.CurrencyRepository.UnitedStatesCurrency, false));
            calc.CP_Input = 10;
            calc.AP_Input = 10;

            calc.SetUomSystem(new Units.UnitConversionArgs(Units.UomRepository.SI, Repository.CurrencyRepository.UnitedStatesCurrency));

            Assert.Equal(254, calc.CP_Input.Value, 6);
            Assert.Equal(6451.6, calc.AP_Input.Value, 6);
        }
    }
}
