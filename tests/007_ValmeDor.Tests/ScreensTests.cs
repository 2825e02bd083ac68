using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValmeDor.Calc;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;
using Xunit;

namespace ValmeDor.Tests
{
    /// <summary>
    /// The screens behind the main window, each reached as its ribbon or explorer reaches it.
    /// </summary>
    [Collection("ValmeDor program")]
    public class ScreensTests
    {
        /// <summary>
        /// A made-up shell-and-tube, added as the ribbon's New button adds it, opened in its form
        /// and run behind the licence check.
        /// </summary>
        private static (ShellTubeViewModel, View.ExchForm) RunSampleShellTube()
        {
            BehindLicenceStart.CreateMainWindow(null);
            var controller = IocContainer.ProjectController;
            var viewModel = new ShellTubeViewModel();
            controller.AddHeatExchanger(viewModel, "New Shell and Tube");
            viewModel.ItemNo = "E-101";
            viewModel.ShellDiam = 24;
            viewModel.TemaFront = "A";
            viewModel.TemaShell = "E";
            viewModel.TemaRear = "S";
            viewModel.ShellDesignPressure = viewModel.ChanDesignPressure = 150;
            viewModel.ShellDesignTemp = viewModel.ChanDesignTemp = 300;
            viewModel.Tubes.OutsideDiameter = 0.75;
            viewModel.Tubes.Thickness = 0.083;
            viewModel.Tubes.Length = 20;
            viewModel.Tubes.CountPerBundle = 300;
            foreach (var nozzle in viewModel.Nozzles)
                nozzle.NominalSize = 6;
            // The piping input's material, as the user picks it: 008 gives its own shell and
            // channel lines a default material, not the lines a new exchanger lists.
            foreach (var pipeline in viewModel.Pipelines)
                pipeline.MaterialInput = viewModel.MatShellBase;
            var form = controller.ShowExchForm(viewModel.Id);
            BehindLicenceCheck.Run(viewModel);
            return (viewModel, form);
        }

        [Fact]
        public void OutputFormShowsTheBillOfMaterialsAfterARun()
        {
            UiThread.Run(() =>
            {
                var (viewModel, form) = RunSampleShellTube();

                Assert.Equal("Calculations complete", viewModel.CalcStatus);
                Assert.True(viewModel.TotalPurchasePrice > 0, string.Join(" | ", viewModel.MessageList.Select(x => x.Message)));
                var grid = form.BillOfMaterialsOutputControl.billOfMaterialsGridControl;
                var rows = ((System.Collections.IEnumerable)grid.DataSource).Cast<PartViewModel>().ToList();
                Assert.NotEmpty(rows);
                Assert.Contains(rows, x => x.Name.IndexOf("Tubesheet", StringComparison.OrdinalIgnoreCase) >= 0);
            });
        }

        [Fact]
        public void SettingPlanIsWrittenAsDxfAndSvg()
        {
            UiThread.Run(() =>
            {
                var (viewModel, _) = RunSampleShellTube();
                var drawing = Assert.Single(viewModel.SettingPlanDrawingViewModels);
                drawing.CreateDrawing();

                var dxfFile = BehindLicenceStart.TempFile("setting-plan.dxf");
                using (var file = File.Create(dxfFile))
                    drawing.SaveAsDXF(file);
                var svgFile = BehindLicenceStart.TempFile("setting-plan.svg");
                using (var file = File.Create(svgFile))
                    drawing.SaveAsSVG(file);

                // Read back: the template's title block filled in, the shell drawn, the nozzles marked.
                var model = WW.Cad.IO.DxfReader.Read(dxfFile);
                var texts = model.Entities.OfType<WW.Cad.Model.Entities.DxfText>().Select(x => x.Text).ToList();
                Assert.Contains("ITEM E-101", texts.Single(x => x.StartsWith("ITEM ")));
                Assert.Contains("T1", texts);
                Assert.Contains("S1", texts);
                Assert.True(model.Entities.OfType<WW.Cad.Model.Entities.DxfLine>().Count() > 4);
                Assert.Contains(model.Entities, x => x is WW.Cad.Model.Entities.DxfArc);
                var svg = System.Xml.Linq.XDocument.Load(svgFile).Descendants().ToList();
                Assert.Equal(model.Entities.OfType<WW.Cad.Model.Entities.DxfLine>().Count(), svg.Count(x => x.Name.LocalName == "line"));
                Assert.Contains(svg, x => x.Name.LocalName == "text" && x.Value == "S1");
            });
        }

        [Fact]
        public void ProjectComparisonPairsTheExchangersOfTwoFiles()
        {
            var first = ProjectFileTests.SaveSampleProject("compare-first.eo");
            var second = BehindLicenceStart.TempFile("compare-second.eo");
            UiThread.Run(() =>
            {
                var shellTube = IocContainer.Project.ExchCollectionViewModel.OfType<ShellTubeViewModel>().Single();
                shellTube.ShellDiam = 30;
                IocContainer.Project.ExchCollectionViewModel.Remove(IocContainer.Project.ExchCollectionViewModel.OfType<AirCoolerViewModel>().Single());
                Assert.True(IocContainer.ProjectController.SaveProjectToFile(second));

                var comparison = new ProjectComparisonViewModel();
                comparison.CompareProjects(first, second);

                // Each item's row is followed by its counterpart's; an item missing from the second file is marked.
                Assert.Equal(2, comparison.ShellTubeOutputViewModels.Count);
                Assert.StartsWith("25", comparison.ShellTubeOutputViewModels[0].ShellAndKettleDiam);
                Assert.StartsWith("30", comparison.ShellTubeOutputViewModels[1].ShellAndKettleDiam);
                Assert.EndsWith("compare-second.eo", comparison.ShellTubeOutputViewModels[1].Item);
                Assert.Equal(2, comparison.AirCoolerOutputViewModels.Count);
                Assert.Contains("*ITEM NOT FOUND*", comparison.AirCoolerOutputViewModels[1].Item);

                IocContainer.MainWindow.ShowComparisonReport(comparison);
                Assert.Contains(IocContainer.MainWindow.MdiChildren, x => x is View.ShellTubeOutputForm);
                Assert.Contains(IocContainer.MainWindow.MdiChildren, x => x is View.AirCoolerOutputForm);
            });
        }

        /// <summary>
        /// Runs the action with every modal box that it opens answered (closed) as it appears;
        /// returns their texts.
        /// </summary>
        private static List<string> AnswerDialogs(Action action)
        {
            var texts = new List<string>();
            var message = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")?.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                    {
                        texts.Add(message != null && message.DeclaringType.IsInstanceOfType(form) ? (string)message.GetValue(form) : form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        [Fact]
        public void ShopRatesAreTunedToTheActualPrices()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                var controller = IocContainer.ProjectController;
                // Made-up prices: each actual (bid) price is the material plus 1.25 times the
                // labour, so the fitted labour-rate factor is 1.25.
                foreach (var (item, labor, material) in new[] { ("E-101", 40000.0, 60000.0), ("E-102", 25000.0, 15000.0) })
                {
                    var viewModel = new ShellTubeViewModel();
                    controller.AddHeatExchanger(viewModel, "New Shell and Tube");
                    viewModel.ItemNo = item;
                    viewModel.LaborPricePerExch = labor;
                    viewModel.MaterialPricePerExch = material;
                    viewModel.TotalPurchasePrice = (labor + material) * viewModel.Quantity;
                    viewModel.PurchasePriceTotalBid = (material + 1.25 * labor) * viewModel.Quantity;
                }
                var shop = IocContainer.Project.ShopViewModelInput;
                var setup = new View.TuneShopRatesSetupForm(shop);
                Assert.Equal(1, setup.EquipmentTypeCount);
                Assert.Same(shop.ShellTubeRates, setup.EquipmentRatesViewModel);
                shop.ShellTubeRates.LaborRate = 80;
                var form = new View.TuneShopRatesForm(shop, setup.EquipmentRatesViewModel);
                var tune = (Button)typeof(View.TuneShopRatesForm).GetField("autoTuneLaborRatesBtn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

                var answered = AnswerDialogs(tune.PerformClick);

                // The runs stop at RunCalcs' licence message; the fit uses the prices in the project.
                Assert.Contains(answered, x => x.StartsWith("License for ValmeDor is missing"));
                Assert.Contains(answered, x => x.Contains("80 USD/hr increased to 100 USD/hr"));
                Assert.Equal(100, shop.ShellTubeRates.LaborRate);
            });
        }
    }
}
