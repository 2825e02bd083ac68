using System.Linq;
using ValmeDor.ViewModels;
using Xunit;

namespace ValmeDor.Tests
{
    [Collection("ValmeDor program")]
    public class CommandLineTests
    {
        /// <summary>
        /// `ValmeDor.exe project.eo`: behind the licence stop Main creates the main window and hands
        /// it the command line's file; Initialize loads it and opens the first exchanger's form.
        /// </summary>
        [Fact]
        public void FileNamedOnTheCommandLineOpensBehindTheLicenceStop()
        {
            var fileName = ProjectFileTests.SaveSampleProject("command-line.eo");

            UiThread.Run(() =>
            {
                var mainWindow = BehindLicenceStart.CreateMainWindow(fileName);

                Assert.Equal(fileName, IocContainer.Project.FileName);
                Assert.Equal(new[] { "E-101", "A-201" }, IocContainer.Project.ExchCollectionViewModel.Select(x => x.ItemNo));
                Assert.IsType<ShellTubeViewModel>(IocContainer.Project.ExchCollectionViewModel[0]);
                var form = Assert.Single(mainWindow.MdiChildren.OfType<View.ShellTubeForm>());
                Assert.Equal(IocContainer.Project.ExchCollectionViewModel[0].Id, form.ExchId);
                mainWindow.Dispose();
            });
        }
    }
}
