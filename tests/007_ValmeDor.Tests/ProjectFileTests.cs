using System.IO;
using System.Linq;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;
using Xunit;

namespace ValmeDor.Tests
{
    [Collection("ValmeDor program")]
    public class ProjectFileTests
    {
        /// <summary>
        /// A project with a shell-and-tube exchanger and an air cooler, made in the main window's
        /// new project as the ribbon's New buttons make them, saved to an .eo file.
        /// </summary>
        internal static string SaveSampleProject(string name)
        {
            var fileName = BehindLicenceStart.TempFile(name);
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                var controller = IocContainer.ProjectController;
                var shellTube = new ShellTubeViewModel();
                controller.AddHeatExchanger(shellTube, "New Shell and Tube");
                shellTube.ItemNo = "E-101";
                shellTube.Service = "Crude preheat";
                shellTube.ShellDiam = 25;
                var airCooler = new AirCoolerViewModel();
                controller.AddHeatExchanger(airCooler, "New Air Cooler");
                airCooler.ItemNo = "A-201";
                Assert.True(controller.SaveProjectToFile(fileName));
            });
            return fileName;
        }

        [Fact]
        public void ProjectSavedAndOpenedAgainKeepsItsExchangers()
        {
            var fileName = SaveSampleProject("two-exchangers.eo");
            Assert.True(new FileInfo(fileName).Length > 0);

            var project = UiThread.Run(() => ProjectController.GetProjectViewModelFromFile(fileName));

            Assert.Equal(2, project.ExchCollectionViewModel.Count);
            var shellTube = Assert.IsType<ShellTubeViewModel>(project.ExchCollectionViewModel[0]);
            Assert.Equal("E-101", shellTube.ItemNo);
            Assert.Equal("Crude preheat", shellTube.Service);
            Assert.Equal(25, shellTube.ShellDiam);
            var airCooler = Assert.IsType<AirCoolerViewModel>(project.ExchCollectionViewModel[1]);
            Assert.Equal("A-201", airCooler.ItemNo);
            Assert.Equal(project.ExchCollectionViewModel.Select(x => x.Id), project.ExchCollectionViewModel.Select(x => x.Id).Distinct());
        }
    }
}
