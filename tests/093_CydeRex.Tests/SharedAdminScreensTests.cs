using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Shared.FileImportUtility;
using WELVANIX.Framework;
using WELVANIX.UI;
using Xunit;

namespace CydeRex.UI.Tests
{
    /// <summary>
    /// Shared/ reports, imports, setup and administration, and the bars and popups of screens beside them, behind
    /// CS.exe's licence stop, made as UIController.CreatePlugin makes them once its audit row is written. SQL Server is absent:
    /// the connections ShellForm.ShowAtLogon sets up point at this machine, where none answers.
    /// </summary>
    public class SharedAdminScreensTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CS.exe");

        static readonly string[] Screens =
        {
            "AuditTrail", "Brands", "Buckets", "Departments", "DwSetup", "FileImport", "FiscalCalendar", "HourlySales",
            "IbmSaTlogBrowser", "InventoryBatchDescriptions", "KnownLossReport", "ProductAuditReport",
            "ReceivingProfitabilityReport", "ReceivingReconciliation", "SalesByGroup", "SalesPercentChangeScorecard",
            "SalesWithNoLocation", "SgCrondEntries", "SplitCharge", "UnitOfMeasures", "WeeklyQuarterlyYearlySalesSummary",
            "ItemImportModule", "FileImportList",
        };

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        static object Prop(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

        static void Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        static void Pump(Func<bool> until, int seconds)
        {
            var deadline = DateTime.Now.AddSeconds(seconds);
            while (!until() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Closes the message boxes of the code's own error handling, printing their text; answer may act on a dialog first.</summary>
        static Thread AnswerDialogs(Func<Form, bool> isOwn, Func<bool> done, Func<Form, bool> answer = null)
        {
            var thread = new Thread(() =>
            {
                while (!done())
                {
                    try
                    {
                        foreach (var box in Application.OpenForms.Cast<Form>().ToList().Where(f => !isOwn(f) && f.IsHandleCreated && f.Visible))
                        {
                            if (answer != null && answer(box))
                                continue;
                            Console.WriteLine("  message box: " + box.Text + " | " + string.Join(" | ", box.Controls.Cast<Control>().Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t) && t != "OK")));
                            box.BeginInvoke(new Action(box.Close));
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // The UI thread opened, filled or closed a form while this one looked: it looks again at the next round.
                    }
                    Thread.Sleep(200);
                }
            }) { IsBackground = true };
            thread.Start();
            return thread;
        }

        /// <summary>Every settings group with its defaults, as Settings.LoadAll leaves them on a new database.</summary>
        static void DefaultSettings()
        {
            var dict = (Dictionary<string, ApplicationOptions>)typeof(Settings).GetField("_dict", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            foreach (var map in Settings.TypeMaps)
            {
                var type = typeof(Settings).Assembly.GetType(map.ModernTypeName);
                if (type != null && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
                    dict[map.LegacyTypeName] = (ApplicationOptions)Activator.CreateInstance(type);
            }
        }

        /// <summary>The login's settings and the connections ShellForm.ShowAtLogon sets up, to a SQL Server on this machine (absent).</summary>
        static void LogOn(string name, StoreType storeType)
        {
            DefaultSettings();
            Settings.Licensing.StoreType = storeType;
            const string absent = "Data Source=localhost;Initial Catalog=CydeRex;User Id=sa;Password=absent;Connect Timeout=2";
            var profile = new WELVANIX.Data.ConnectionProfile("local") { DefaultConnectionName = name };
            profile.Connections.Add(name, new WELVANIX.Data.DataConnection(name, absent));
            profile.Connections.Add("Dw", new WELVANIX.Data.DataConnection("Dw", absent));
            WELVANIX.Data.DataController.ConnectionProfile = profile;
            new LoginForm(null).Dispose();
        }

        /// <summary>The module the registry holds for the start arguments, made as CreatePlugin makes it, on a form as ShellForm puts it in a tab.</summary>
        static Form Open(StartArgs args, out PluginModule module)
        {
            var registered = UIController.RegisteredPluginModules[args.GetType()];
            module = (PluginModule)Activator.CreateInstance(registered.ModuleType, args);
            // A user who never saved the module's settings gets a new UserConfig.
            var configType = registered.ModuleType.GetNestedType(registered.ModuleType.Name + "UserConfig", BindingFlags.NonPublic);
            if (configType != null)
                registered.ModuleType.GetField("UserConfig", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(module, Activator.CreateInstance(configType));
            var form = new Form { Width = 1000, Height = 700 };
            module.Dock = DockStyle.Fill;
            form.Controls.Add(module);
            return form;
        }

        static StartArgs ArgsFor(Type type) =>
            type == typeof(AuditTrailArgs) ? new AuditTrailArgs(AuditType.PriceBatch, "7")
            : type == typeof(ItemImportStartArgs) ? new ItemImportStartArgs(3)
            : (StartArgs)Activator.CreateInstance(type);

        static void LoadStops(Exception ex) =>
            Console.WriteLine("  load stops: " + ex.GetType().Name + ": " + ex.Message.Split('\n')[0]
                + " at " + new System.Diagnostics.StackTrace(ex).GetFrames().Select(f => f.GetMethod()).Where(m => m != null && m.DeclaringType?.Namespace?.StartsWith("CydeRex") == true).Select(m => m.DeclaringType.Name + "." + m.Name).FirstOrDefault());

        static void OpenEach()
        {
            Application.ThreadException += (s, e) => LoadStops(e.Exception);
            foreach (var name in Screens)
            {
                var registered = UIController.RegisteredPluginModules.Values.FirstOrDefault(m => m.ModuleType.Name == name);
                if (registered == null)
                    continue;
                Console.WriteLine("open " + name);
                Form host = null;
                bool finished = false;
                AnswerDialogs(f => f == host, () => finished);
                try
                {
                    host = Open(ArgsFor(registered.StartArgsType), out var module);
                    host.Show();
                    // ShellForm, once it has put an opened module in its tab, has it restore its settings.
                    try { module.OnRestoreUISettings(EventArgs.Empty); } catch (Exception ex) { LoadStops(ex); }
                    Pump(() => false, 1);
                    Console.WriteLine("shown " + name);
                    host.Close();
                    host.Dispose();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("  failed: " + ex);
                }
                finally { finished = true; }
            }
        }

        static void OpenEachAtStore()
        {
            LogOn("Store", StoreType.ChainStore);
            OpenEach();
        }

        static void OpenEachAtHq()
        {
            // An HQ install's App.config names InstanceType HQ; its start stops at the same licence.
            try { App.Init(InstanceType.HQ, Assembly.GetEntryAssembly()); } catch (Exception) { }
            LogOn("Hq", StoreType.ChainHq);
            OpenEach();
        }

        [Fact]
        public void EachScreenOpensFromTheRegistryAndItsLoadEndsInTheCodesErrorHandling()
        {
            var store = ProgramRunner.RunBehindStart(Exe, OpenEachAtStore, out Exception startError, out _);
            Assert.Contains("'LicenseException' in Assembly 'ServiceStack.Text", startError.Message);
            var hq = ProgramRunner.RunBehindStart(Exe, OpenEachAtHq, out _, out _);
            File.WriteAllText(Path.Combine(Path.GetTempPath(), "093-shared-screens.txt"), store + hq);
            Assert.DoesNotContain("failed:", store + hq);
            // A store registers all but DW setup and receiving reconciliation, which HQ has.
            foreach (var name in Screens.Except(new[] { "DwSetup", "ReceivingReconciliation" }))
                Assert.Contains("shown " + name + "\n", store);
            foreach (var name in Screens)
                Assert.Contains("shown " + name + "\n", hq);
        }

        /// <summary>092's made-up tlog (see tests/092_CydeRexPos.Tests/IbmTlogTests): transactions 0101 and 0102 of terminal 1, three items.</summary>
        const string TlogHex =
            "22003a00013a01013a24030514373a003a053a00073a003a0005493a003a00303a00103a003a003a002c013a00012345" +
            "67893a02493a00103a0000003a00003a00003a003a002c013a0009876543213a03003a00203a0000003a00003a00003a" +
            "003a002c023a003a003a003a013a003a033a00002c053a013a0549220d0a22003a00013a01023a24030515023a003a02" +
            "3a00073a003a003a02493a00053a00053a003a003a002c013a0001234567893a02493a00103a0000003a00003a00643a" +
            "003a00220d0a22003a00013a01033a24030515";

        static void BrowseTlog()
        {
            LogOn("Store", StoreType.ChainStore);
            var hex = TlogHex;
            var path = Path.Combine(Path.GetTempPath(), "EAMTLOG0305.TLD");
            File.WriteAllBytes(path, Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray());
            using (var form = Open(new IbmSaTlogBrowserStartArgs(), out var browser))
            {
                bool finished = false;
                // The open dialog: the made-up tlog's path typed in and accepted.
                AnswerDialogs(f => f == form, () => finished, dialog =>
                {
                    var name = dialog.Controls.Find("fileNameComboBox", true).FirstOrDefault()
                               ?? AllControls(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name == null || !(dialog.AcceptButton is Button accept))
                        return false;
                    dialog.BeginInvoke(new Action(() => { name.Text = path; accept.PerformClick(); }));
                    return true;
                });
                try
                {
                    form.Show();
                    Pump(() => false, 1);
                    Field<DevExpress.XtraBars.BarButtonItem>(browser, "openTlogButton").PerformClick();
                    var headers = Field<DevExpress.XtraGrid.GridControl>(browser, "transHeaderGrid").DataSource as DataTable;
                    var items = Field<DevExpress.XtraGrid.GridControl>(browser, "transDetailGrid").DataSource as DataTable;
                    Console.WriteLine("caption: " + browser.Caption);
                    foreach (DataRow r in headers.Rows)
                        Console.WriteLine($"transaction {r["Terminal"]}/{r["TransNum"]} {r["TransDateTime"]:yyyy-MM-dd HH:mm} {r["GrossPositive"]}");
                    foreach (DataRow r in items.Rows.Cast<DataRow>().OrderBy(r => (string)r["ItemCode"]).ThenBy(r => r["RefundKeyPressed"]))
                        Console.WriteLine($"item {r["ItemCode"]} {r["Quantity"]} {r["ExtendedPrice"]} refund={r["RefundKeyPressed"]}");
                }
                finally { finished = true; }
            }
        }

        static IEnumerable<Control> AllControls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));

        [Fact]
        public void TheTlogBrowserListsTheTransactionsOfAnOpenedTlog()
        {
            var output = ProgramRunner.RunBehindStart(Exe, BrowseTlog, out _, out _);
            Assert.Contains("caption: SA Tlog EAMTLOG0305.TLD", output);
            Assert.Contains("transaction 1/101 2024-03-05 14:37 5.49", output);
            Assert.Contains("transaction 1/102 2024-03-05 15:02 0", output);
            Assert.Contains("item 000123456789 1.0 2.49 refund=False", output);
            Assert.Contains("item 000123456789 1.0 2.49 refund=True", output);
            Assert.Contains("item 000987654321 3 3 refund=False", output);
        }
        static void CloseBrandsFromItsToolbar()
        {
            LogOn("Store", StoreType.ChainStore);
            Form host = null;
            bool finished = false;
            AnswerDialogs(f => f == host, () => finished);
            try
            {
                host = Open(new BrandsStartArgs(), out var brands);
                host.Show();
                try { brands.OnRestoreUISettings(EventArgs.Empty); } catch (Exception ex) { LoadStops(ex); }
                Pump(() => false, 1);
                var toolbar = AllControls(brands).OfType<ToolStrip>().Single();
                Console.WriteLine("toolbar: " + string.Join(", ", toolbar.Items.Cast<ToolStripItem>().Select(i => i.Text)));
                toolbar.Items.Cast<ToolStripItem>().Single(i => i.Text == "Close").PerformClick();
                Console.WriteLine("closed " + brands.IsClosed);
                host.Dispose();
            }
            finally { finished = true; }
        }

        /// <summary>Brands' toolbar shows its bar's buttons in the bar's order; a click on Close reaches the screen's handler, which closes it.</summary>
        [Fact]
        public void AClickOnAToolbarButtonReachesTheScreensHandler()
        {
            var output = ProgramRunner.RunBehindStart(Exe, CloseBrandsFromItsToolbar, out _, out _);
            Assert.Contains("toolbar: Close, New, Merge, Refresh, Only Show Unused, Load Items, Edit Items, Delete\n", output);
            Assert.Contains("closed True", output);
        }

        /// <summary>A click on the centre of an area of a control.</summary>
        static void Click(Control owner, System.Drawing.Rectangle area, string then = "")
        {
            var point = owner.PointToScreen(new System.Drawing.Point(area.X + area.Width / 2, area.Y + area.Height / 2));
            HqScreensTests.User($"mousemove {point.X} {point.Y} click 1 {then}", 2);
        }

        static void RefreshFromTheTopBar()
        {
            Application.ThreadException += (s, e) => LoadStops(e.Exception);
            LogOn("Store", StoreType.ChainStore);
            foreach (var name in new[] { "BackroomInquiry", "SgCrondEntries", "UnitOfMeasures" })
            {
                Form host = null;
                bool finished = false;
                AnswerDialogs(f => f == host, () => finished);
                try
                {
                    host = Open(ArgsFor(UIController.RegisteredPluginModules.Values.Single(m => m.ModuleType.Name == name).StartArgsType), out var module);
                    host.Show();
                    try { module.OnRestoreUISettings(EventArgs.Empty); } catch (Exception ex) { LoadStops(ex); }
                    Pump(() => false, 1);
                    var entries = AllControls(Field<DevExpress.XtraBars.BarDockControl>(module, "barDockControlTop")).OfType<ToolStrip>()
                        .SelectMany(s => s.Items.Cast<ToolStripItem>()).Where(i => i.Available && i.Text != "").ToList();
                    Console.WriteLine(name + " bar: " + string.Join(", ", entries.Select(i => i.Text)));
                    Console.WriteLine(name + " clicks Refresh");
                    var refresh = entries.Single(i => i.Text == "Refresh");
                    Click(refresh.Owner, refresh.Bounds);
                    host.Dispose();
                }
                finally { finished = true; }
            }
        }

        /// <summary>
        /// Screens whose designers leave their bar dock controls' Dock to the manager show their bars at its four sides; a
        /// user's click on Refresh reaches the screen's handler, whose load ends at the absent database.
        /// </summary>
        [Fact]
        public void TheBarsOfScreensWithUndockedDockControlsShowAndTakeClicks()
        {
            var output = ProgramRunner.RunBehindStart(Exe, RefreshFromTheTopBar, out _, out _);
            Console.WriteLine(output);
            Assert.Contains("BackroomInquiry bar: Department, Reset, Supplier, Reset, Close, Refresh, Print, Zero Qty's\n", output);
            Assert.Contains("SgCrondEntries bar: Close, New, Refresh, Delete\n", output);
            Assert.Contains("UnitOfMeasures bar: Close, New, Refresh, Delete\n", output);
            Assert.Matches(@"BackroomInquiry clicks Refresh\n(  .*\n)*  load stops: SqlException: .* at BackroomInquiry\.RefreshData\n", output);
            // Scheduled Tasks reads its tasks from the application server's cron service, which is not started here.
            Assert.Matches(@"SgCrondEntries clicks Refresh\n(  .*\n)*  load stops: WebException: .* at SgCronDSvc\.GetCronEntries\n", output);
            Assert.Matches(@"UnitOfMeasures clicks Refresh\n(  .*\n)*  load stops: SqlException: .* at UnitOfMeasures\.RefreshData\n", output);
        }

        static void OpenThePopups()
        {
            Application.ThreadException += (s, e) => LoadStops(e.Exception);
            LogOn("Store", StoreType.ChainStore);
            Form host = null;
            bool finished = false;
            AnswerDialogs(f => f == host, () => finished);
            try
            {
                host = Open(new CydeRex.Store.Args.StoreItemMaintStartArgs(), out var items);
                host.Show();
                try { items.OnRestoreUISettings(EventArgs.Empty); } catch (Exception ex) { LoadStops(ex); }
                Pump(() => false, 1);
                // Open Special drops down its menu; the user clicks its first lookup, just under the button.
                var openSpecial = Field<Control>(items, "openSpecialButton");
                Console.WriteLine("clicks Open Special");
                Click(openSpecial, openSpecial.ClientRectangle, $"sleep 1 mousemove_relative -- {20 - openSpecial.Width / 2} {openSpecial.Height / 2 + 12} click 1");
                host.Dispose();

                // The head office's price batches assign stores.
                typeof(App).GetProperty(nameof(App.InstanceType)).SetValue(App.Instance, InstanceType.HQ);
                LogOn("Hq", StoreType.ChainHq);
                host = Open(new PriceBatchStartArgs(1), out var batch);
                host.Show();
                try { batch.OnRestoreUISettings(EventArgs.Empty); } catch (Exception ex) { LoadStops(ex); }
                Pump(() => false, 1);
                Console.WriteLine("cost adjustment panel shown: " + Field<Control>(batch, "costAdjustmentContainer").Visible);
                // Two stores, as the batch's load lists them (it ended at SQL Server).
                var stores = (System.ComponentModel.BindingList<DisplayStore>)batch.GetType().GetProperty("_displayStores", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(batch);
                stores.Add(new DisplayStore { StoreId = 1, City = "Springfield" });
                stores.Add(new DisplayStore { StoreId = 2, City = "Shelbyville" });
                var storesGrid = Field<DevExpress.XtraGrid.GridControl>(batch, "grdStores");
                storesGrid.DataSource = stores;
                var item = Field<DevExpress.XtraBars.BarItem>(batch, "storesBarButtonItem");
                var button = AllControls(batch).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Tag == item);
                var popup = Field<Control>(batch, "storesPopupControlContainer");
                Click(button.Owner, button.Bounds);
                var under = button.Owner.PointToScreen(new System.Drawing.Point(button.Bounds.Left, button.Bounds.Bottom));
                Console.WriteLine($"stores popup shown: {popup.Visible} under its button: {popup.PointToScreen(System.Drawing.Point.Empty).Y == under.Y}");
                // The user checks the first store's Assigned box, then clicks Stores again, which closes the popup.
                var assigned = storesGrid.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == Field<object>(batch, "gcIsChecked")).Index;
                Click(storesGrid, storesGrid.GetCellDisplayRectangle(assigned, 0, false));
                Click(button.Owner, button.Bounds);
                Console.WriteLine($"assigned {string.Join(",", stores.Select(x => x.IsAssigned))}; popup shown: {popup.Visible}; button: {button.Text}");
                host.Dispose();
            }
            finally { finished = true; }
        }

        /// <summary>
        /// HQ Price Batch's Stores button drops down its stores panel, whose closing runs the screen's CloseUp handler (the
        /// button then counts the assigned stores), and the cost adjustment panel stays hidden until the code shows it; Store
        /// Item Maintenance's Open Special drops down its menu of lookups, whose first one asks for the new items' dates.
        /// </summary>
        [Fact]
        public void PopupPanelsAndMenusDropDownUnderTheirButtons()
        {
            var output = ProgramRunner.RunBehindStart(Exe, OpenThePopups, out _, out _);
            Console.WriteLine(output);
            Assert.Contains("cost adjustment panel shown: False", output);
            Assert.Contains("stores popup shown: True under its button: True", output);
            Assert.Contains("assigned True,False; popup shown: False; button: 1/2 stores", output);
            Assert.Matches(@"clicks Open Special\n(  .*\n)*  message box: Open New Items", output);
        }

        static void AddFiscalYear()
        {
            LogOn("Store", StoreType.ChainStore);
            // A made-up year 2025 of 4-4-5 quarters, Sunday 2025-02-02 to Saturday 2026-01-31.
            var weeks = new[] { 4, 4, 5, 4, 4, 5, 4, 4, 5, 4, 4, 5 };
            var prior = new FiscalCalendar.YearGridRow
            {
                Year = 2025, StartDate = new DateTime(2025, 2, 2), EndDate = new DateTime(2026, 1, 31), PeriodCount = 12, WeekCount = 52,
                P1Weeks = 4, P2Weeks = 4, P3Weeks = 5, P4Weeks = 4, P5Weeks = 4, P6Weeks = 5,
                P7Weeks = 4, P8Weeks = 4, P9Weeks = 5, P10Weeks = 4, P11Weeks = 4, P12Weeks = 5,
            };
            using (var form = new NewFiscalYearForm(prior))
            {
                form.Show();
                Pump(() => false, 1);
                string Text(string name) => Field<Control>(form, name).Text;
                var ok = Field<Control>(form, "btnOK");
                Console.WriteLine($"year {Text("txtYear")} ends {Text("txtEndDate")}: {Text("lblCorrectWeeks")} ok={ok.Enabled}");
                Console.WriteLine("weeks " + string.Join(",", new[] { "Q1P1", "Q1P2", "Q1P3", "Q2P1", "Q2P2", "Q2P3", "Q3P1", "Q3P2", "Q3P3", "Q4P1", "Q4P2", "Q4P3" }.Select(p => Text("txt" + p))));
                // A 53-week year: the end date moves a week on, and the periods no longer add up.
                Field<DevExpress.XtraEditors.RadioGroup>(form, "rgWeeks").EditValue = 53;
                Console.WriteLine($"53 weeks: ends {Text("txtEndDate")}: {Text("lblCorrectWeeks")} ok={ok.Enabled}");
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtQ4P3").EditValue = 6;
                Console.WriteLine($"Q4P3 6: {Text("lblCorrectWeeks")} ok={ok.Enabled}");
                form.Close();
            }
        }

        [Fact]
        public void ANewFiscalYearFollowsThePriorYearsWeeks()
        {
            var output = ProgramRunner.RunBehindStart(Exe, AddFiscalYear, out _, out _);
            Assert.Contains("year 2026 ends Sat 1/30/2027: Total # of weeks is correct ok=True", output);
            Assert.Contains("weeks 4,4,5,4,4,5,4,4,5,4,4,5", output);
            Assert.Contains("53 weeks: ends Sat 2/6/2027: Total # of week is 52 but should be 53 ok=False", output);
            Assert.Contains("Q4P3 6: Total # of weeks is correct ok=True", output);
        }

        const string TasksKey = @"Software\CydeRex\sgcrond";

        static void EditScheduledTask()
        {
            LogOn("Store", StoreType.ChainStore);
            // A task as SgCli's "tasks add" writes it under sgcrond's key.
            using (var tasks = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(TasksKey))
            using (var added = tasks.CreateSubKey("Tlog import"))
            {
                added.SetValue("command_line", "");
                added.SetValue("enabled", "1");
                added.SetValue("interval", "0 2");
                added.SetValue("program", "/opt/sg/TlogImport.exe");
                added.SetValue("working_dir", "/opt/sg");
            }
            try
            {
                using (var service = new StoreServiceStandIn())
                {
                    Settings.Shared.AppServerEndpoint = string.Format("http://localhost:{0}", service.Port);
                    using (var form = Open(new SgCrondEntriesStartArgs(), out var entries))
                    {
                        form.Show();
                        Pump(() => false, 1);
                        var grid = Field<DevExpress.XtraGrid.GridControl>(entries, "entryGrid");
                        foreach (DataRow r in ((DataTable)grid.DataSource).Rows)
                            Console.WriteLine($"task {r["Name"]} '{r["Interval"]}' enabled={r["Enabled"]}");
                    }
                    // A new task that runs all the time.
                    using (var task = new CronEntryForm(new CydeRex.UI.SgCronDService.CronEntry()))
                    {
                        task.Show();
                        Pump(() => false, 1);
                        Field<Control>(task, "nameTextEdit").Text = "Price export";
                        Field<Control>(task, "programTextEdit").Text = "/opt/sg/PriceExport.exe";
                        Field<Control>(task, "maxRunTimeTextEdit").Text = "30";
                        Field<Control>(task, "enabledCheckEdit").GetType().GetProperty("Checked").SetValue(Field<Control>(task, "enabledCheckEdit"), true);
                        Field<Button>(task, "allTheTimeButton").PerformClick();
                        Field<Button>(task, "okButton").PerformClick();
                        Console.WriteLine($"saved {task.DialogResult} '{task.Entry.Interval}'");
                    }
                    Console.WriteLine("calls " + string.Join(",", service.Calls));
                }
                // What SgCli's "tasks list" reads.
                using (var saved = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(TasksKey + @"\Price export"))
                    Console.WriteLine($"registry '{saved.GetValue("interval")}' enabled={saved.GetValue("enabled")} program={saved.GetValue("program")} max={saved.GetValue("max_run_time")}");
            }
            finally
            {
                using (var tasks = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(TasksKey))
                    foreach (string name in new[] { "Tlog import", "Price export" })
                        tasks.DeleteSubKeyTree(name, false);
            }
        }

        [Fact]
        public void AScheduledTaskSavesItsScheduleThroughTheCronService()
        {
            var output = ProgramRunner.RunBehindStart(Exe, EditScheduledTask, out _, out _);
            // Mono's registry keeps key names in lower case.
            Assert.Contains("task tlog import '0 2' enabled=True", output);
            Assert.Contains("saved OK '* *'", output);
            Assert.Contains("calls GetCronEntries,SaveCronEntry", output);
            Assert.Contains("registry '* *' enabled=1 program=/opt/sg/PriceExport.exe max=30", output);
        }

        static void CorrectANewTaskAfterARefusal()
        {
            LogOn("Store", StoreType.ChainStore);
            try
            {
                using (var service = new StoreServiceStandIn())
                {
                    Settings.Shared.AppServerEndpoint = string.Format("http://localhost:{0}", service.Port);
                    using (var task = new CronEntryForm(new CydeRex.UI.SgCronDService.CronEntry()))
                    {
                        bool done = false;
                        AnswerDialogs(f => f == task, () => done);
                        task.Show();
                        Pump(() => false, 1);
                        // A cleared max run time is asked for again, then the task is sent without a program, which the
                        // service refuses; then the name is corrected and the program given.
                        Field<Control>(task, "maxRunTimeTextEdit").Text = "";
                        Field<Button>(task, "okButton").PerformClick();
                        Field<Control>(task, "nameTextEdit").Text = "Price exprot";
                        Field<Control>(task, "maxRunTimeTextEdit").Text = "30";
                        Field<Button>(task, "okButton").PerformClick();
                        Field<Control>(task, "nameTextEdit").Text = "Price export";
                        Field<Control>(task, "programTextEdit").Text = "/opt/sg/PriceExport.exe";
                        Field<Button>(task, "okButton").PerformClick();
                        done = true;
                        Console.WriteLine($"saved {task.DialogResult} as '{task.Entry.Name}'");
                    }
                }
            }
            finally
            {
                using (var tasks = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(TasksKey))
                    foreach (string name in new[] { "Price exprot", "Price export" })
                        tasks.DeleteSubKeyTree(name, false);
            }
        }

        [Fact]
        public void ANewTaskRefusedOnceIsSavedUnderItsCorrectedName()
        {
            var output = ProgramRunner.RunBehindStart(Exe, CorrectANewTaskAfterARefusal, out _, out _);
            Assert.Contains("message box:", output);
            Assert.Contains("saved OK as 'Price export'", output);
        }

        static object Parse(string parser, params object[] args) =>
            Activator.CreateInstance(typeof(ItemImportModule).Assembly.GetType("CydeRex.Shared.FileImportUtility." + parser), args);

        static void ReadItemSheet()
        {
            LogOn("Store", StoreType.ChainStore);
            // A made-up sheet: a header row, two items, and a price cell that holds no price.
            var path = Path.Combine(Path.GetTempPath(), "093-items.xlsx");
            var book = new DevExpress.Spreadsheet.Workbook();
            var sheet = book.Worksheets[0];
            string[][] cells =
            {
                new[] { "Upc", "Description", "Price" },
                new[] { "012345678905", "  organic whole milk ", "2 for $5" },
                new[] { "000987654321", "rye bread", "$2.49" },
                new[] { "000111222333", "honey", "free" },
            };
            for (int r = 0; r < cells.Length; r++)
                for (int c = 0; c < 3; c++)
                    sheet.Cells[r, c].Value = cells[r][c];
            book.SaveDocument(path, DevExpress.Spreadsheet.DocumentFormat.Xlsx);

            using (var form = Open(new ItemImportStartArgs(3), out var module))
            {
                form.Show();
                Pump(() => false, 1);
                ((ItemImportModule)module).LoadDocument(path);
                var loaded = ((ItemImportModule)module).spreadsheet.ActiveWorksheet;
                for (int row = 1; row <= loaded.Rows.LastUsedIndex; row++)
                {
                    var description = Parse("StringCellValue", loaded, row, "B", 1, 255, "TitleCase", true);
                    var price = Parse("MultPriceCellValue", loaded, row, "C");
                    var amount = Prop(price, "PriceAmtValue");
                    Console.WriteLine($"row {row}: {Prop(description, "Result")} {Prop(Prop(price, "PriceMultValue"), "Result")} for {Prop(amount, "Result")} valid={Prop(amount, "IsValid")}");
                }
            }
        }

        [Fact]
        public void TheItemImportReadsASheetsItemsThroughItsCellParsers()
        {
            var output = ProgramRunner.RunBehindStart(Exe, ReadItemSheet, out _, out _);
            Assert.Contains("row 1: Organic Whole Milk 2 for 5 valid=True", output);
            Assert.Contains("row 2: Rye Bread 1 for 2.49 valid=True", output);
            Assert.Contains("row 3: Honey 1 for 0 valid=False", output);
        }
        static void BalanceDocumentsWithoutDealOrCharge()
        {
            LogOn("Hq", StoreType.ChainHq);
            using (var recon = new ReceivingReconciliation(new ReceivingReconciliationStartArgs()))
            {
                // Two documents as the reconciliation query lists them, neither with a deal or a charge yet.
                var docs = new DataTable("Table");
                foreach (var column in new[] { "SupplierCost", "TotalCost", "DealAmount", "ChargeAmount", "ExtendedCost", "variance" })
                    docs.Columns.Add(column, typeof(decimal));
                docs.Columns.Add("is_in_balance", typeof(bool));
                docs.Columns.Add("is_within_tolerance", typeof(bool));
                docs.Rows.Add(98.00m, 100.00m, DBNull.Value, DBNull.Value, 100.00m, 2.00m);
                docs.Rows.Add(103.00m, 100.00m, DBNull.Value, DBNull.Value, 100.00m, -3.00m);
                // The grid's DataMember names the data set's "Table".
                var set = new DataSet();
                set.Tables.Add(docs);
                Field<DevExpress.XtraGrid.GridControl>(recon, "recvGrid").DataSource = set;
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(recon, "recvGridView");
                view.FocusedColumn = Field<DevExpress.XtraGrid.Columns.GridColumn>(recon, "colSupplierCost");
                // A double click on Supp Total books the variance as a deal (store above supplier) or a charge (below).
                for (int row = 0; row < 2; row++)
                {
                    view.FocusedRowHandle = row;
                    Call(recon, "recvGridView_DoubleClick", view, EventArgs.Empty);
                    var r = docs.Rows[row];
                    Console.WriteLine($"document {row}: deal {r["DealAmount"]} charge {r["ChargeAmount"]} store total {r["ExtendedCost"]} balanced={r["is_in_balance"]}");
                }
            }
        }

        [Fact]
        public void ADoubleClickOnSuppTotalBalancesADocumentWithNoDealOrChargeYet()
        {
            var output = ProgramRunner.RunBehindStart(Exe, BalanceDocumentsWithoutDealOrCharge, out _, out _);
            Assert.Contains("document 0: deal 2.00 charge  store total 98.00 balanced=True", output);
            Assert.Contains("document 1: deal  charge 3.00 store total 103.00 balanced=True", output);
        }

        static void EnterASubdepartmentNumberAboveTheLargest()
        {
            LogOn("Store", StoreType.ChainStore);
            using (var form = new SubdepartmentForm(new CydeRex.Shared.Dal.EntityClasses.DepartmentEntity()))
            {
                bool finished = false;
                AnswerDialogs(f => f == form, () => finished);
                try
                {
                    // The number's mask takes five digits; the subdepartment number is a short.
                    Field<Control>(form, "subdeptIdTextEdit").Text = "40000";
                    Field<Control>(form, "subdeptNameTextEdit").Text = "Produce";
                    Call(form, "okButton_Click", form, EventArgs.Empty);
                    Console.WriteLine($"result {form.DialogResult} id {form.SubdepartmentEntity.DepartmentId}");
                }
                finally { finished = true; }
            }
        }

        [Fact]
        public void ASubdepartmentNumberAboveTheLargestIsRefusedAndTheFormStaysOpen()
        {
            var output = ProgramRunner.RunBehindStart(Exe, EnterASubdepartmentNumberAboveTheLargest, out _, out _);
            Assert.Contains("result None id 0", output);
        }

        static void ImportCsv() => ImportCsv("");

        /// <summary>The csv import of a made-up item, under a specification whose options are followed by the blocks given.</summary>
        static void ImportCsv(string blocks)
        {
            LogOn("Store", StoreType.ChainStore);
            Application.ThreadException += (s, e) => LoadStops(e.Exception);
            // A made-up csv specification (024's CsvImportFormat, options only) and a file of one item, in the import folders.
            var dir = Path.Combine(Path.GetTempPath(), "093-import");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "costs.json"), "{ \"CsvOptions\": { \"HasHeaders\": true, \"FieldCount\": 3, \"DelimiterChar\": \",\" }" + blocks + " }");
            File.WriteAllText(Path.Combine(dir, "costs.csv"), "UPC,COST,PACK\n012345678905,12.00,12\n");
            Settings.Shared.ImportFileLocation = Settings.Shared.ImportSpecificationFileLocation = dir;
            using (var form = Open(new FileImportStartArgs(), out var module))
            {
                bool finished = false;
                AnswerDialogs(f => f == form, () => finished);
                try
                {
                    form.Show();
                    try { module.OnRestoreUISettings(EventArgs.Empty); } catch (Exception ex) { LoadStops(ex); }
                    // The csv tab lists the folders' files when it is chosen; the specification and the file are picked, then imported.
                    Field<DevExpress.XtraTab.XtraTabControl>(module, "fmtTabPages").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(module, "tpCsv");
                    Pump(() => false, 1);
                    foreach (var list in new[] { "csvFmtFileTreeList", "csvImportFileTreeList" })
                    {
                        var tree = Field<DevExpress.XtraTreeList.TreeList>(module, list);
                        tree.FocusedNode = tree.Nodes[0].Nodes[0];
                    }
                    // What the click throws goes to the shell's thread exception handler.
                    try { Field<Button>(module, "importCsvBtn").PerformClick(); }
                    catch (Exception ex)
                    {
                        Console.WriteLine("import stops: " + ex.GetType().Name + " in " + string.Join(" < ", new System.Diagnostics.StackTrace(ex).GetFrames()
                            .Select(f => f.GetMethod()).Where(m => m?.DeclaringType?.Namespace?.StartsWith("CydeRex") == true).Select(m => m.DeclaringType.Name + "." + m.Name)));
                    }
                    Pump(() => false, 1);
                }
                finally { finished = true; }
            }
        }

        [Fact]
        public void ACsvImportRunsFromTheFileImportScreenUpToTheImportersDatabaseCheck()
        {
            var output = ProgramRunner.RunBehindStart(Exe, ImportCsv, out _, out _);
            // The progress form, once shown, has 024's CsvImporter check its options on the database before it parses.
            Assert.Contains("import stops: SqlException in Utils.NewAdapter < CsvImporter.IsValidImportFormat < FileImportProgressForm.DoImport < FileImportProgressForm.FileImportProgressForm_Shown", output);
        }

        static void CancelTheCsvImportsFirstQuestion()
        {
            // The date questions are answered with Cancel, as the shell's dialog does when the user cancels.
            UIController.ShowModalDialogEvent += (s, e) => Console.WriteLine("asks " + (e.Form as DateChooser)?.PromptMessage);
            // A price batch that gives its start date but no end date, and a cost change with its date.
            ImportCsv(", \"HasPriceBatchBlock\": true, \"PriceBatchOptions\": { \"StartDate\": \"2030-03-01\" }, \"HasCostChangeBlock\": true, \"CostChangeOptions\": { \"StartDate\": \"2030-03-01\" }");
        }

        [Fact]
        public void ACsvImportAsksForTheMissingEndDateAndACancelImportsNothing()
        {
            var output = ProgramRunner.RunBehindStart(Exe, CancelTheCsvImportsFirstQuestion, out _, out _);
            Assert.Contains("asks Price Change End Date:", output);
            Assert.DoesNotContain("Start Date", output);
            Assert.DoesNotContain("import stops", output);
        }
    }
}
