using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeRex.Core.Settings;
using CydeRex.Custom.TellaNex.Args;
using CydeRex.Hq.Args;
using CydeRex.Shared;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using Xunit;

namespace CydeRex.UI.Tests
{
    /// <summary>
    /// The head office's screens and the TellaNex screens and label export, behind CS.exe's licence
    /// stop, created from the shell's registry as the head office registers them (SQL Server is
    /// absent, so each load ends in the code's own error handling).
    /// </summary>
    public class HqScreensTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CS.exe");

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// The head office runs CS.exe with InstanceType HQ in its config, a store with CS; App.Init
        /// has read this build's config (CS), so the instance is put in its place before the login
        /// form registers the plug-ins of the instance, with the settings and connections the login
        /// loads (settings at their defaults, the databases on this machine).
        /// </summary>
        static void Register(InstanceType instance)
        {
            typeof(App).GetProperty(nameof(App.InstanceType)).SetValue(App.Instance, instance);
            foreach (var map in Settings.TypeMaps)
                UseSettings((ApplicationOptions)Activator.CreateInstance(Type.GetType(map.ModernTypeName + ", " + map.Assembly)));
            UseSettings(new LicensingSettings { StoreType = instance == InstanceType.HQ ? StoreType.ChainHq : StoreType.ChainStore });
            DataController.ConnectionProfile = new ConnectionProfile("Local") { DefaultConnectionName = instance == InstanceType.HQ ? "Hq" : "Store" };
            foreach (var name in new[] { "Hq", "Store", "Dw", "Custom" })
                DataController.ConnectionProfile.Connections[name] = new DataConnection(name, "Data Source=localhost;Initial Catalog=CydeRex;User ID=sa;Password=none;Connect Timeout=2");
            new LoginForm(null).Dispose();
        }

        static void RegisterAsHeadOffice() => Register(InstanceType.HQ);

        /// <summary>Puts settings groups in place, as Settings.LoadAll does from the database (here with their defaults).</summary>
        static void UseSettings(params ApplicationOptions[] groups)
        {
            var dict = (Dictionary<string, ApplicationOptions>)typeof(Settings).GetField("_dict", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            foreach (var g in groups)
                dict[Settings.TypeMaps.Single(x => x.ModernTypeName == g.GetType().FullName).LegacyTypeName] = g;
        }

        /// <summary>
        /// The registered module for the start arguments, made as the registry makes it (with a new
        /// UserConfig, as for a user with no saved options), on a shown form, restored as the shell
        /// restores it. Without the database the load ends at the connection, as the shell would show it.
        /// </summary>
        static Form Open(StartArgs args, out PluginModule module)
        {
            var registered = UIController.RegisteredPluginModules[args.GetType()];
            module = (PluginModule)Activator.CreateInstance(registered.ModuleType, args);
            var configType = registered.ModuleType.GetNestedType(registered.ModuleType.Name + "UserConfig", BindingFlags.NonPublic);
            if (configType != null)
                registered.ModuleType.GetField("UserConfig", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(module, Activator.CreateInstance(configType));
            var form = new Form { Width = 1000, Height = 700 };
            module.Dock = DockStyle.Fill;
            form.Controls.Add(module);
            try
            {
                form.Show();
                module.OnRestoreUISettings(EventArgs.Empty);
            }
            catch (Exception e)
            {
                var inner = e;
                while (inner.InnerException != null && !(inner is System.Data.SqlClient.SqlException)) inner = inner.InnerException;
                if (!(inner is System.Data.SqlClient.SqlException)) throw;
                Console.WriteLine($"{registered.ModuleType.Name}: load stopped at the database: {inner.Message.Split('\n')[0]}");
            }
            Pump(() => false, 2);
            return form;
        }

        /// <summary>Answers the message boxes of the code's own error handling, printing their text.</summary>
        static void CloseMessageBoxes(Func<bool> done, params Form[] keep)
        {
            new Thread(() =>
            {
                while (!done())
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().ToList().Where(f => !keep.Contains(f) && !(f is LoginForm) && f.IsHandleCreated && f.Visible && f.Modal))
                    {
                        // Mono's message box paints its text from a field rather than a label.
                        var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string
                            ?? string.Join(" | ", box.Controls.Cast<Control>().Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t) && t != "OK"));
                        Console.WriteLine("message box: " + text);
                        box.BeginInvoke(new Action(box.Close));
                    }
                    Thread.Sleep(200);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>The user's mouse and keyboard (xdotool), while the screen takes their events, and for some seconds after.</summary>
        internal static void User(string xdotool, int pauseSeconds = 1)
        {
            using (var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", xdotool) { UseShellExecute = false }))
                Pump(() => process.HasExited, 10);
            Pump(() => false, pauseSeconds);
        }

        static void Pump(Func<bool> until, int seconds)
        {
            var deadline = DateTime.Now.AddSeconds(seconds);
            while (!until() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        static void OpenEveryScreen()
        {
            Register((InstanceType)Enum.Parse(typeof(InstanceType), ProgramRunner.Args()[0]));
            bool finished = false;
            CloseMessageBoxes(() => finished);
            try
            {
                foreach (var registered in UIController.RegisteredPluginModules.Values
                    .Where(m => m.ModuleType.Namespace == "CydeRex.Hq" || m.ModuleType.Namespace == "CydeRex.Custom.TellaNex")
                    .OrderBy(m => m.ModuleType.Name))
                {
                    Console.WriteLine("opening " + registered.ModuleType.Name);
                    try
                    {
                        // Screens opened from another screen's row get that row's arguments.
                        var args = registered.StartArgsType == typeof(C3AdStartArgs) ? new C3AdStartArgs(1)
                            : registered.StartArgsType == typeof(AdLossSummaryStartArgs) ? new AdLossSummaryStartArgs(1, "Weekly Ad", DateTime.Today, DateTime.Today.AddDays(6), "")
                            : (StartArgs)Activator.CreateInstance(registered.StartArgsType);
                        using (var form = Open(args, out var module))
                            Console.WriteLine($"opened {registered.ModuleType.Name} '{module.Caption}' controls={module.Controls.Count}");
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine($"failed {registered.ModuleType.Name}: {e}");
                    }
                }
            }
            finally
            {
                finished = true;
            }
        }

        /// <summary>The head office has the Hq screens, a store the ABS ordering; both have the TellaNex screens.</summary>
        [Theory]
        [InlineData("HQ", "HqItemMaint HqCouponMaintenance HqItemLists HqUnappliedBatches ItemSetRecapReport RealtimeSales ShelfAudit C3Ad ScanbackAdList AdLossPlanning AdLossSummary ItemsInMultipleBatchesReport LaborBudgetEntry LaborAnalysisReport")]
        [InlineData("CS", "AbsOrdering AbsOrderEditor C3Ad ScanbackAdList AdLossPlanning AdLossSummary ItemsInMultipleBatchesReport LaborBudgetEntry LaborAnalysisReport")]
        public void EveryScreenOfTheInstanceOpensFromTheRegistry(string instance, string screens)
        {
            var output = ProgramRunner.RunBehindStart(Exe, OpenEveryScreen, out Exception startError, out _, instance);
            Console.WriteLine(output);
            Assert.Contains("'LicenseException' in Assembly 'ServiceStack.Text", startError.Message);
            foreach (var screen in screens.Split(' '))
                Assert.Contains("opened " + screen + " ", output);
            Assert.DoesNotContain("failed ", output);
        }

        /// <summary>
        /// The ABS order editor as AbsOrdering's two links start it, for an ad and for a price batch,
        /// on a store (the head office does not register it); then the quantity rule of its item grid.
        /// </summary>
        static void AbsOrderEditorForAnAdAndABatch()
        {
            Register(InstanceType.CS);
            bool finished = false;
            CloseMessageBoxes(() => finished);
            try
            {
                // An ad from Friday 11 December to Thursday 17 December 2026.
                var start = new DateTime(2026, 12, 11);
                var forBatch = new AbsOrderEditorStartArgs(12) { StartDate = start, EndDate = start.AddDays(6), AdName = "Holiday batch" };
                foreach (var args in new[] { new AbsOrderEditorStartArgs(7, "Weekly Ad", start, start.AddDays(6)), forBatch })
                {
                    using (Open(args, out var editor))
                    {
                        var days = Enumerable.Range(1, 9).Select(i => Field<BandedGridColumn>(editor, "colQty" + i).Caption);
                        Console.WriteLine($"opened {editor.GetType().Name} '{editor.Caption}' {Field<LabelControl>(editor, "adIdLabel").Text} {Field<TextEdit>(editor, "adIdTextEdit").Text} '{Field<TextEdit>(editor, "adNameTextEdit").Text}' days {string.Join(",", days)}");
                        if (args != forBatch)
                            continue;

                        // Two items, as RefreshData gives them (the load ended at SQL Server); the user clicks the
                        // second item's third day and types quantities, each followed by Enter; Tot is the cell the grid shows.
                        var items = new DataTable();
                        items.Columns.Add("UPC");
                        items.Columns.Add("BrandName");
                        items.Columns.Add("ProductStatus");
                        for (int day = 1; day <= 9; day++)
                        {
                            items.Columns.Add("qty" + day, typeof(int));
                            items.Columns.Add("qty" + day + "orderid", typeof(int));
                        }
                        items.Rows.Add("0001234500001", "Acme", "1");
                        items.Rows.Add("0001234500002", "Zenith", "1");
                        items.Rows[1]["qty1"] = 5;
                        var grid = Field<GridControl>(editor, "itemGrid");
                        Console.WriteLine("two items");
                        grid.DataSource = items;
                        var view = Field<BandedGridView>(editor, "itemGridView");
                        var colQty3 = Field<BandedGridColumn>(editor, "colQty3");
                        var cell = grid.GetCellDisplayRectangle(view.VisibleColumns.ToList().IndexOf(colQty3), 1, false);
                        var point = grid.PointToScreen(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                        // The focused item's sales queries end at SQL Server too, in the shell's message boxes, which
                        // take the focus; once they are closed, the user clicks the cell again.
                        User($"mousemove {point.X} {point.Y} click 1");
                        Pump(() => false, 4);
                        User("click 1");
                        foreach (var typed in new[] { "12", "x", "0" })
                        {
                            User($"type {typed}");
                            User("key Return");
                            Console.WriteLine($"typed '{typed}': row {view.FocusedRowHandle} qty3 {items.Rows[1]["qty3"]} total {grid.Rows[1].Cells[view.VisibleColumns.ToList().IndexOf(Field<BandedGridColumn>(editor, "colQtyTotal"))].FormattedValue} error '{grid.Rows[1].Cells[grid.CurrentCell.ColumnIndex].ErrorText}' dirty {editor.IsDirty}");
                        }
                    }
                }
            }
            finally
            {
                finished = true;
            }
        }

        [Fact]
        public void TheAbsOrderEditorOpensForAnAdAndABatchWithItsDeliveryDaysAndTakesWholeQuantities()
        {
            var output = ProgramRunner.RunBehindStart(Exe, AbsOrderEditorForAnAdAndABatch, out Exception startError, out _);
            Console.WriteLine(output);
            Assert.Contains("'LicenseException' in Assembly 'ServiceStack.Text", startError.Message);
            Assert.Contains("opened AbsOrderEditor 'ABS Ad: 7' Ad Id 7 'Weekly Ad' days Fri 12/11,Sat 12/12,Sun 12/13,Mon 12/14,Tue 12/15,Wed 12/16,Thu 12/17,Fri 12/18,Sat 12/19", output);
            Assert.Contains("opened AbsOrderEditor 'ABS Batch: 12' Batch Id 12 'Holiday batch' days Fri 12/11,", output);
            // Without SQL Server each load stops at the connection of its item query, which the shell's
            // exception handler reports.
            Assert.Equal(2, output.Substring(0, output.IndexOf("two items")).Split('\n').Count(l => l.StartsWith("message box: Snix_Connect")));
            Assert.Contains("typed '12': row 1 qty3 12 total 17 error '' dirty True", output);
            Assert.Contains("typed 'x': row 1 qty3 12 total 17 error 'Order qty must be a whole number of zero or more.'", output);
            Assert.Contains("typed '0': row 1 qty3  total 5 error ''", output);
        }

        /// <summary>
        /// The scanback report's end date, picked in its dialog by a user whose dates are day first;
        /// then the multiple-batches report printed before a store is chosen.
        /// </summary>
        static void EndDateAndPrintWithoutStore()
        {
            RegisterAsHeadOffice();
            bool finished = false;
            CloseMessageBoxes(() => finished);
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
                var ended = new DateTime(2026, 3, 5);
                using (var dialog = new CydeRex.Custom.TellaNex.C3AdSelectEndDatesForm(new List<CydeRex.Custom.TellaNex.C3AdDate> { new CydeRex.Custom.TellaNex.C3AdDate { OfferNumber = 1, EndDate = ended } }))
                {
                    dialog.Show();
                    Field<DateEdit>(dialog, "specificEndDateEdit").DateTime = ended;
                    var choice = Field<RadioGroup>(dialog, "dateRadioGroup");
                    choice.SelectedIndex = 0;
                    var specified = dialog.Date;
                    choice.SelectedIndex = 1;
                    Console.WriteLine($"end dates {specified:yyyy-MM-dd} {dialog.Date:yyyy-MM-dd}");
                }
                Thread.CurrentThread.CurrentCulture = culture;

                using (Open(new ItemsInMultipleBatchesReportStartArgs(), out var report))
                {
                    Field<DevExpress.XtraBars.BarButtonItem>(report, "printButton").PerformClick();
                    Console.WriteLine("printed");
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                finished = true;
            }
        }

        [Fact]
        public void TheEndDateKeepsDayAndMonthAndTheReportPrintsBeforeAStoreIsChosen()
        {
            var output = ProgramRunner.RunBehindStart(Exe, EndDateAndPrintWithoutStore, out Exception startError, out _);
            Console.WriteLine(output);
            Assert.Contains("end dates 2026-03-05 2026-03-05", output);
            Assert.Contains("printed", output);
        }

        static void BudgetFromProjection()
        {
            RegisterAsHeadOffice();
            bool finished = false;
            CloseMessageBoxes(() => finished);
            try
            {
                using (Open(new LaborBudgetEntryStartArgs(), out var budget))
                {
                    TextEdit Edit(string name) => Field<TextEdit>(budget, name);
                    // 40,000 of sales at a 9% labour goal allow 3,600 dollars: 240 hours at 15 an hour.
                    Edit("salesProjectionTextEdit").EditValue = 40000m;
                    Edit("laborGoalTextEdit").EditValue = 9m;
                    Edit("avgHourlyRateTextEdit").EditValue = 15m;
                    Console.WriteLine($"allowed {Edit("laborAmtAllowedTextEdit").EditValue:0.00} hours {Edit("plannedHoursTextEdit").EditValue:0.0000}");
                    // Monday's 15% of the week's projection.
                    Edit("mondayDistTextEdit").EditValue = 15m;
                    Console.WriteLine($"monday {Edit("monDistDollarsTextEdit").EditValue:0.00}");
                    // No hourly rate gives no planned hours rather than a division error.
                    Edit("avgHourlyRateTextEdit").EditValue = 0m;
                    Console.WriteLine($"hours at no rate {Edit("plannedHoursTextEdit").EditValue:0.0000}");
                    Console.WriteLine("dirty " + budget.IsDirty);
                }
            }
            finally
            {
                finished = true;
            }
        }

        [Fact]
        public void TheLabourBudgetPlansHoursFromTheSalesProjection()
        {
            var output = ProgramRunner.RunBehindStart(Exe, BudgetFromProjection, out Exception startError, out _);
            Console.WriteLine(output);
            Assert.Contains("allowed 3600.00 hours 240.0000", output);
            Assert.Contains("monday 6000.00", output);
            Assert.Contains("hours at no rate 0.0000", output);
            Assert.Contains("dirty True", output);
        }

        static void SmartSearchChoosesFields()
        {
            RegisterAsHeadOffice();
            bool finished = false;
            CloseMessageBoxes(() => finished);
            try
            {
                using (Open(new HqItemMaintStartArgs(), out var item))
                {
                    Field<CheckEdit>(item, "smartSearchCheckEdit").Checked = true;
                    foreach (var text in new[] { "COLA", "4011", "123456", "0001234567890" })
                    {
                        Field<TextEdit>(item, "searchTextEdit").Text = text;
                        var chosen = new[] { "searchBrandCheckEdit", "searchDescriptionCheckEdit", "searchUpcCheckEdit", "searchSkuCheckEdit", "pluCheckEdit" }
                            .Where(n => Field<CheckEdit>(item, n).Checked);
                        Console.WriteLine($"search {text}: {string.Join(",", chosen)} wildcard {Field<ComboBoxEdit>(item, "wildcardModeCombo").SelectedIndex}");
                    }
                }
            }
            finally
            {
                finished = true;
            }
        }

        [Fact]
        public void ItemSmartSearchPicksTheFieldsFromWhatIsTyped()
        {
            var output = ProgramRunner.RunBehindStart(Exe, SmartSearchChoosesFields, out Exception startError, out _);
            Console.WriteLine(output);
            Assert.Contains("search COLA: searchBrandCheckEdit,searchDescriptionCheckEdit wildcard 0", output);
            // Up to five digits is a PLU; the SKU lengths (6 by default) search SKUs with wildcard mode 2; longer numbers are UPCs.
            Assert.Contains("search 4011: pluCheckEdit wildcard 0", output);
            Assert.Contains("search 123456: searchSkuCheckEdit wildcard 2", output);
            Assert.Contains("search 0001234567890: searchUpcCheckEdit wildcard 0", output);
        }

        static void ExportLabelBatch()
        {
            RegisterAsHeadOffice();
            var folder = Path.Combine(Path.GetTempPath(), "stylus-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The label program: the shell running a script that records its arguments.
            var script = Path.Combine(folder, "labelprogram.sh");
            File.WriteAllText(script, "echo \"$@\" > \"$(dirname \"$0\")/started.txt\"\n");
            const string program = "/bin/sh";
            UseSettings(new SharedSettings { ShelfLabels_UseAlternatePrintingEngine = true },
                new TellaNexSettings { StylusExportFolder = folder, StylusExportFilename = "labels.txt", StylusExportProgram = program, StylusExportProgramArguments = script + " labels.txt" });
            bool finished = false;
            CloseMessageBoxes(() => finished);
            try
            {
                // The export file still held by the label program: the export stops before reading the batch.
                using (File.Open(Path.Combine(folder, "labels.txt"), FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    SharedUtils.HandleOpenLabelBatch(41);
                    Pump(() => false, 1);
                }
                Console.WriteLine("in use: label program started " + File.Exists(Path.Combine(folder, "started.txt")));

                // A label program that isn't there.
                Settings.TellaNex.StylusExportProgram = Path.Combine(folder, "missing.sh");
                SharedUtils.HandleOpenLabelBatch(41);
                Pump(() => false, 1);
                Settings.TellaNex.StylusExportProgram = program;

                // Settings in order: the export reads the label batch from the database.
                try
                {
                    SharedUtils.HandleOpenLabelBatch(41);
                }
                catch (Exception e)
                {
                    Console.WriteLine("batch read: " + e.GetType().Name + ": " + e.Message.Split('\n')[0]);
                }
                Console.WriteLine("label program started " + File.Exists(Path.Combine(folder, "started.txt")));
            }
            finally
            {
                finished = true;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheStylusExportChecksItsSettingsAndFileBeforeReadingTheBatch()
        {
            var output = ProgramRunner.RunBehindStart(Exe, ExportLabelBatch, out Exception startError, out _);
            Console.WriteLine(output);
            Assert.Contains("message box: File in use: '", output);
            Assert.Contains("in use: label program started False", output);
            Assert.Contains("message box: Label program not found: ", output);
            Assert.Contains("batch read: ", output);
        }
    }
}
