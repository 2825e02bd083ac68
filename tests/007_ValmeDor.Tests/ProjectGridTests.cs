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

        internal static T Field<T>(MainWindow mainWindow, string name) =>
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

        /// <summary>The user's mouse and keyboard (xdotool), while the windows take their events.</summary>
        internal static void User(string xdotool)
        {
            using (var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", xdotool) { UseShellExecute = false }))
                Pump(() => process.HasExited);
        }

        /// <summary>Takes the windows' events for a second, and then until the condition holds.</summary>
        internal static void Pump(System.Func<bool> until = null)
        {
            var deadline = System.DateTime.Now.AddSeconds(1);
            while (System.DateTime.Now < deadline || until != null && !until())
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Shows the main window and makes E-700 and A-800 with the ribbon's New, their numbers typed into the grid;
        /// returns where the grid shows a row's number on the screen.
        /// </summary>
        private static System.Func<int, System.Drawing.Point> NewShellTubeAndAirCooler(MainWindow mainWindow)
        {
            mainWindow.Show();
            var grid = Field<DevExpress.XtraGrid.GridControl>(mainWindow, "exchExpGridControl");
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(mainWindow, "exchExpGridView");
            var itemNo = view.VisibleColumns.ToList().IndexOf(Field<DevExpress.XtraGrid.Columns.GridColumn>(mainWindow, "colItemNo"));
            System.Drawing.Point Cell(int row)
            {
                var cell = grid.GetCellDisplayRectangle(itemNo, row, false);
                return grid.PointToScreen(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            }
            // The keyboard goes to the window under the mouse (there is no window manager).
            User($"mousemove {Cell(0).X} {Cell(0).Y + 60}");
            Field<BarItem>(mainWindow, "newShellAndTubeBtn").PerformClick();
            User("type E-700");
            User("key Return");
            Field<BarItem>(mainWindow, "newAirCoolerBtn").PerformClick();
            User("type A-800");
            User("key Return");
            return Cell;
        }

        /// <summary>
        /// The ribbon's New opens the new item's number in the grid, where the user types it, and a double click on
        /// a number opens it too; the forms' titles follow the numbers. A click on a row focuses that item for
        /// Duplicate, Copy and Paste.
        /// </summary>
        [Fact]
        public void ItemsAreNumberedInTheGridAndRowCommandsActOnTheClickedRow()
        {
            UiThread.Run(() =>
            {
                var mainWindow = BehindLicenceStart.CreateMainWindow(null);
                try
                {
                    var Cell = NewShellTubeAndAirCooler(mainWindow);
                    var exchangers = IocContainer.Project.ExchCollectionViewModel;
                    var forms = mainWindow.MdiChildren.OfType<ExchForm>().ToList();
                    forms[0].Activate();
                    Pump();
                    forms[1].Activate();
                    Pump();
                    Assert.Equal(new[] { "E-700", "A-800" }, exchangers.Select(x => x.ItemNo));
                    Assert.Equal(new[] { "E-700", "A-800" }, forms.Select(x => x.Text));

                    User($"mousemove {Cell(1).X} {Cell(1).Y} click 1");
                    Field<BarItem>(mainWindow, "duplicateExchBtn").PerformClick();
                    Assert.Equal(new[] { "E-700", "A-800", "A-800 - Copy" }, exchangers.Select(x => x.ItemNo));

                    User($"mousemove {Cell(1).X} {Cell(1).Y} click 1");
                    Field<BarItem>(mainWindow, "copyItemBtn").PerformClick();
                    User($"mousemove {Cell(0).X} {Cell(0).Y} click 1");
                    Field<BarItem>(mainWindow, "pasteItemBtn").PerformClick();
                    Assert.Equal(new[] { "E-700", "A-800 - Copy", "A-800", "A-800 - Copy" }, exchangers.Select(x => x.ItemNo));
                }
                finally
                {
                    mainWindow.Dispose();
                }
            });
        }

        /// <summary>
        /// After Delete closes the active item's form, a click on a row still brings that item's one form forward
        /// (the view's active document is the form activated after the closed one).
        /// </summary>
        [Fact]
        public void AfterDeleteAClickOnEachRowBringsItsOneFormForward()
        {
            UiThread.Run(() =>
            {
                var mainWindow = BehindLicenceStart.CreateMainWindow(null);
                try
                {
                    var Cell = NewShellTubeAndAirCooler(mainWindow);
                    var exchangers = IocContainer.Project.ExchCollectionViewModel;
                    void Click(int row) => User($"mousemove {Cell(row).X} {Cell(row).Y} click 1");
                    Click(1);
                    Field<BarItem>(mainWindow, "duplicateExchBtn").PerformClick();
                    Click(0);
                    Field<BarItem>(mainWindow, "copyItemBtn").PerformClick();
                    Click(2);
                    Field<BarItem>(mainWindow, "pasteItemBtn").PerformClick();
                    Assert.Equal(new[] { "E-700", "A-800", "A-800 - Copy", "E-700 - Copy" }, exchangers.Select(x => x.ItemNo));

                    Click(3);
                    Field<BarItem>(mainWindow, "deleteItemBtn").PerformClick();
                    Pump();
                    Assert.Equal(new[] { "E-700", "A-800", "A-800 - Copy" }, exchangers.Select(x => x.ItemNo));
                    for (int row = 2; row >= 0; row--)
                    {
                        Click(row);
                        Assert.Equal(3, mainWindow.MdiChildren.OfType<ExchForm>().Count());
                        Assert.Equal(exchangers[row].Id, ((ExchForm)mainWindow.ActiveMdiChild).ExchId);
                    }
                }
                finally
                {
                    mainWindow.Dispose();
                }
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
