using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ValmeDor.View;
using ValmeDor.ViewModels;
using Xunit;

namespace ValmeDor.Tests
{
    /// <summary>
    /// The ribbon's row commands on the main window's exchanger grid, which focuses its first row
    /// once the project's exchangers are its rows.
    /// </summary>
    [Collection("ValmeDor program")]
    public class ProjectGridTests
    {
        private static MainWindow CreateProject(out ShellTubeViewModel shellTube, out AirCoolerViewModel airCooler)
        {
            var mainWindow = BehindLicenceStart.CreateMainWindow(null);
            var controller = IocContainer.ProjectController;
            shellTube = new ShellTubeViewModel();
            controller.AddHeatExchanger(shellTube, "New Shell and Tube");
            shellTube.ItemNo = "E-101";
            airCooler = new AirCoolerViewModel();
            controller.AddHeatExchanger(airCooler, "New Air Cooler");
            airCooler.ItemNo = "A-201";
            return mainWindow;
        }

        private static T Field<T>(MainWindow mainWindow, string name) =>
            (T)typeof(MainWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mainWindow);

        [Fact]
        public void DuplicateInsertsACopyOfTheSameTypeBelowTheFocusedRowAndOpensIt()
        {
            UiThread.Run(() =>
            {
                var mainWindow = CreateProject(out var shellTube, out var airCooler);

                Field<BarItem>(mainWindow, "duplicateExchBtn").PerformClick();

                var exchangers = IocContainer.Project.ExchCollectionViewModel;
                Assert.Equal(3, exchangers.Count);
                var copy = Assert.IsType<ShellTubeViewModel>(exchangers[1]);
                Assert.Equal("E-101 - Copy", copy.ItemNo);
                Assert.NotEqual(shellTube.Id, copy.Id);
                Assert.Same(airCooler, exchangers[2]);
                Assert.Contains(mainWindow.MdiChildren, x => x is ShellTubeForm form && form.ExchId == copy.Id);
            });
        }

        [Fact]
        public void DeleteRemovesTheFocusedRowsExchanger()
        {
            UiThread.Run(() =>
            {
                var mainWindow = CreateProject(out _, out var airCooler);

                // The grid's own menu (the ribbon's Delete is enabled only while an exchanger's form is open).
                Field<ToolStripMenuItem>(mainWindow, "deleteMenuItem").PerformClick();

                Assert.Equal(new ExchViewModel[] { airCooler }, IocContainer.Project.ExchCollectionViewModel.ToArray());
            });
        }
    }
}
