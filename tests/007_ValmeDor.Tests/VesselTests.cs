using System.Linq;
using System.Windows.Forms;
using ValmeDor.Calc.Enums;
using ValmeDor.View;
using ValmeDor.ViewModels;
using Xunit;

namespace ValmeDor.Tests
{
    [Collection("ValmeDor program")]
    public class VesselTests
    {
        /// <summary>
        /// The ribbon's New Drum, given its size and design conditions, is priced with its shell
        /// and both heads.
        /// </summary>
        [Fact]
        public void NewDrumIsPricedWithItsShellAndHeads()
        {
            UiThread.Run(() =>
            {
                var mainWindow = BehindLicenceStart.CreateMainWindow(null);
                var newDrum = (DevExpress.XtraBars.BarItem)typeof(MainWindow).GetField("newDrumBtn", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(mainWindow);
                newDrum.PerformClick();
                var viewModel = Assert.IsType<VesselViewModel>(IocContainer.Project.ExchCollectionViewModel.Last());
                viewModel.ItemNo = "D-401";
                viewModel.VesselDiameterInput = 48;
                viewModel.VesselLengthInput = 16;
                viewModel.DesignPressureInput = 150;
                viewModel.DesignTempInput = 300;
                foreach (var nozzle in viewModel.Nozzles.Where(x => x.NominalSize == null))
                    nozzle.NominalSize = 6;

                BehindLicenceCheck.Run(viewModel);
                Assert.True(viewModel.TotalPurchasePrice > 0, string.Join(" | ", viewModel.MessageList.Select(x => x.Message)));
                var parts = viewModel.PartsInput.Select(x => x.Name).ToList();
                Assert.Contains(parts, x => x.StartsWith("Shell"));
                Assert.Contains("Front head", parts);
                Assert.Contains("Rear head", parts);
            });
        }

        /// <summary>
        /// A made-up column with a trayed and a packed section and a boot, opened in its form
        /// as the ribbon opens it, each of its editors shown on its part, then run behind the
        /// licence check.
        /// </summary>
        [Fact]
        public void ColumnWithTrayedAndPackedSectionsAndABootOpensAndIsPriced()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                var controller = IocContainer.ProjectController;
                var viewModel = new VesselViewModel { VesselTypeInput = VesselType.Column };
                controller.AddHeatExchanger(viewModel, "New Column");
                viewModel.ItemNo = "C-301";
                viewModel.ColumnDiameterCountInput = 1;
                viewModel.UpdateColumnSectionViewModels();
                var shell = viewModel.VesselSectionViewModels.Single();
                shell.DiameterInput = 48;
                shell.LengthInput = 40;
                viewModel.DesignPressureInput = 150;
                viewModel.DesignTempInput = 300;
                viewModel.AddTraySection().TrayCountInput = 20;
                viewModel.AddBackedBed().BedHeightInput = 10;
                viewModel.AddBootOrDome(true);
                foreach (var nozzle in viewModel.Nozzles.Where(x => x.NominalSize == null))
                    nozzle.NominalSize = 6;

                Assert.IsType<VesselForm>(controller.ShowExchForm(viewModel.Id));
                foreach (var section in viewModel.ColumnInternalViewModels)
                    using (var form = ColumnInternalInputControl.OpenSectionForm(section, viewModel))
                        form.Show();
                using (var form = new VesselLiningForm(viewModel))
                    form.Show();
                using (var host = new Form())
                {
                    var bootDome = new BootDomeInputControl();
                    bootDome.BindControl(viewModel);
                    host.Controls.Add(bootDome);
                    host.Show();
                }

                BehindLicenceCheck.Run(viewModel);
                Assert.Equal("Calculations complete", viewModel.CalcStatus);
                Assert.True(viewModel.TotalPurchasePrice > 0, string.Join(" | ", viewModel.MessageList.Select(x => x.Message)));
                foreach (var part in viewModel.PartsInput.GroupBy(x => x.GetType()).Select(x => x.First()))
                    using (var host = new Form())
                    {
                        var editor = PartUserControl.GetNewPartUserControl(part, viewModel);
                        editor.BindData(part, viewModel);
                        host.Controls.Add(editor);
                        host.Show();
                    }
            });
        }
    }
}
