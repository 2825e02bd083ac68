using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeRex.Data;
using CydeRex.UiCore;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using WELVANIX.Data;
using WELVANIX.Security;
using WELVANIX.UI;
using Xunit;

namespace CydeRex.UI.Tests
{
    /// <summary>
    /// The Home tab of a login, behind CS.exe's licence stop: the shell and its home hub made as
    /// ShellForm.ShowAtLogon makes them, after the login form has registered the screens of the
    /// instance type, for a user whose groups grant every registered screen.
    /// </summary>
    public class HomeHubTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CS.exe");

        static void ShowHome()
        {
            var instance = (InstanceType)Enum.Parse(typeof(InstanceType), ProgramRunner.Args()[0]);
            typeof(App).GetProperty(nameof(App.InstanceType)).SetValue(App.Instance, instance);
            new LoginForm(null).Dispose();
            const string server = "Data Source=localhost;Initial Catalog=CydeRex;User ID=sa;Password=none;Connect Timeout=2";
            App.Instance.Connection = new Connection { Name = "Local", AppConnectString = server, DwConnectString = server };
            var profile = new ConnectionProfile("Local") { DefaultConnectionName = instance == InstanceType.HQ ? "Hq" : "Store" };
            profile.Connections.Add(profile.DefaultConnectionName, new DataConnection(profile.DefaultConnectionName, server));
            DataController.ConnectionProfile = profile;
            Thread.CurrentPrincipal = new WelvanixCustomPrincipal(new WelvanixCustomIdentity("manager"),
                UIController.RegisteredPluginModules.Values.Select(m => m.ModuleType.FullName).ToList());

            bool finished = false;
            // The program's exception handler shows what the shell does not handle in a message box: it is answered and printed.
            new Thread(() =>
            {
                while (!finished)
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().ToList().Where(f => f.Modal && f.IsHandleCreated && f.Visible))
                    {
                        Console.WriteLine("message box: " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                        box.BeginInvoke(new Action(box.Close));
                    }
                    Thread.Sleep(200);
                }
            }) { IsBackground = true }.Start();
            using (var shell = new ShellForm(null, null))
            {
                Console.WriteLine("dialog owner is the shell: " + (UIController.MainForm == shell));
                var tabForm = (TabFormControl)typeof(ShellForm).GetField("tabForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shell);
                var hub = new HomeHubControl();
                hub.Dock = DockStyle.Fill;
                var page = new TabFormPage();
                page.Text = "Home";
                page.ContentContainer = hub;
                tabForm.Pages.Add(page);
                try
                {
                    // Selecting the page checks the fiscal calendar in the data warehouse, except at a store.
                    tabForm.SelectedPage = page;
                }
                catch (SqlException)
                {
                    Console.WriteLine("fiscal calendar check stopped at the database");
                }
                shell.Show();
                Application.DoEvents();
                foreach (var field in typeof(HomeHubControl).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(SimpleButton)))
                {
                    var button = (SimpleButton)field.GetValue(hub);
                    Console.WriteLine($"tile {field.Name}: {(button.Visible ? (button.Tag as Type)?.Name ?? "not wired" : "hidden")}");
                }

                // A tile opens its screen after the audit row of the opening, which needs SQL Server.
                var priceBatches = (SimpleButton)typeof(HomeHubControl).GetField("btnPriceBatches", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hub);
                try
                {
                    priceBatches.PerformClick();
                }
                catch (SqlException)
                {
                    Console.WriteLine("price batches: opening stopped at the database");
                }
            }
            finished = true;
        }

        [Theory]
        [InlineData("CS", "btnItemMaintenance:StoreItemMaintStartArgs btnOrders:OrdersPageStartArgs btnTodaysSales:TodaysSalesStartArgs btnPriceBatches:PriceBatchListStartArgs btnCostAdj:hidden btnDwSetup:hidden btnFileImport:hidden btnShelfAudit:hidden btnScanSheets:hidden")]
        [InlineData("HQ", "btnItemMaintenance:HqItemMaintStartArgs btnOrders:hidden btnTodaysSales:RealtimeSalesStartArgs btnPriceBatches:PriceBatchListStartArgs btnFiscalCalendar:FiscalCalendarStartArgs btnCostAdj:CostAdjustmentTypesStartArgs btnDwSetup:DwSetupStargArgs btnFileImport:FileImportListStartArgs btnShelfAudit:ShelfAuditStartArgs btnScanSheets:hidden")]
        public void TheHomeTabWiresTheTilesOfTheInstancesScreens(string instance, string tiles)
        {
            var output = ProgramRunner.RunBehindStart(Exe, ShowHome, out Exception startError, out _, instance);
            Console.WriteLine(output);
            Assert.Contains("'LicenseException' in Assembly 'ServiceStack.Text", startError.Message);
            Assert.Contains("dialog owner is the shell: True", output);
            Assert.DoesNotContain("message box:", output);
            foreach (var tile in tiles.Split(' '))
                Assert.Contains("tile " + tile.Replace(":", ": ") + "\n", output.Replace("\r", ""));
            // The screens that no file of the repository holds leave their tiles hidden.
            foreach (var absent in new[] { "btnDynamicItemReporting", "btnInventoryBatches", "btnCostAdjustments", "btnSalesAdjustment", "btnSettings" })
                Assert.Contains("tile " + absent + ": hidden\n", output.Replace("\r", ""));
            Assert.Contains("price batches: opening stopped at the database", output);
        }
    }
}
