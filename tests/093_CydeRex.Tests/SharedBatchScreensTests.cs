using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeRex;
using CydeRex.Core.Settings;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using Xunit;

namespace CydeRex.UI.Tests
{
    /// <summary>
    /// The shared batch, pricing, item, supplier and label screens, behind CS.exe's licence stop,
    /// made from the shell's registry as UIController.CreatePlugin makes them once its audit row is
    /// written (SQL Server is absent, so each load ends in the code's own error handling).
    /// </summary>
    public class SharedBatchScreensTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CS.exe");

        static object Member(object o, string name)
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, flags);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        /// <summary>
        /// The instance (CS.exe's config says CS; head office runs it with HQ) and what the login
        /// loads before it registers the instance's plug-ins: the settings (at their defaults) and
        /// the connections (the databases on this machine, which are absent).
        /// </summary>
        static void Register(InstanceType instance)
        {
            typeof(App).GetProperty(nameof(App.InstanceType)).SetValue(App.Instance, instance);
            var settings = (Dictionary<string, ApplicationOptions>)typeof(CydeRex.Settings).GetField("_dict", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            foreach (var map in CydeRex.Settings.TypeMaps)
                settings[map.LegacyTypeName] = (ApplicationOptions)Activator.CreateInstance(Type.GetType(map.ModernTypeName + ", " + map.Assembly));
            settings["CydeRex.Settings.Licensing"] = new LicensingSettings { StoreType = instance == InstanceType.HQ ? StoreType.ChainHq : StoreType.ChainStore };
            DataController.ConnectionProfile = new ConnectionProfile("Local") { DefaultConnectionName = instance == InstanceType.HQ ? "Hq" : "Store" };
            foreach (var name in new[] { "Hq", "Store", "Dw", "Custom" })
                DataController.ConnectionProfile.Connections[name] = new DataConnection(name, "Data Source=localhost;Initial Catalog=CydeRex;User ID=sa;Password=none;Connect Timeout=2");
            new LoginForm(null).Dispose();
        }

        /// <summary>The registered module for the start arguments, made as the registry makes it (with a new UserConfig, as for a user with no saved options), on a form.</summary>
        static Form Open(StartArgs args, out PluginModule module)
        {
            var registered = UIController.RegisteredPluginModules[args.GetType()];
            module = (PluginModule)Activator.CreateInstance(registered.ModuleType, args);
            var configType = registered.ModuleType.GetNestedType(registered.ModuleType.Name + "UserConfig", BindingFlags.NonPublic);
            if (configType != null)
                registered.ModuleType.GetField("UserConfig", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(module, Activator.CreateInstance(configType));
            var form = new Form { Width = 1000, Height = 700 };
            module.Dock = DockStyle.Fill;
            form.Controls.Add(module);
            return form;
        }

        /// <summary>Closes the message boxes of the code's own error handling, printing their text.</summary>
        static void CloseMessageBoxes(Form host, Func<bool> done)
        {
            new Thread(() =>
            {
                while (!done())
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().ToList().Where(f => f != host && !(f is AddToPriceBatchFromExcelClipboardForm) && f.IsHandleCreated && f.Visible))
                    {
                        // Mono's message box paints its text, which it keeps in a field.
                        var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string
                            ?? string.Join(" | ", Texts(box).Where(t => t.Length > 3 && t != "OK" && t != "Details").Take(2));
                        Console.WriteLine("  message: " + text.Replace("\n", " ").Substring(0, Math.Min(160, text.Length)));
                        box.BeginInvoke(new Action(box.Close));
                    }
                    Thread.Sleep(150);
                }
            }) { IsBackground = true }.Start();
        }

        static IEnumerable<string> Texts(Control c)
        {
            if (!string.IsNullOrEmpty(c.Text)) yield return c.Text;
            foreach (Control child in c.Controls)
                foreach (var t in Texts(child)) yield return t;
        }

        static void Pump(double seconds)
        {
            var deadline = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Opens the screen on a form and lets its load run into the absent database.</summary>
        static T Show<T>(StartArgs args, out Form form) where T : PluginModule
        {
            form = Open(args, out PluginModule module);
            bool done = false;
            CloseMessageBoxes(form, () => done);
            try
            {
                form.Show();
                module.OnRestoreUISettings(EventArgs.Empty);
                Pump(1);
            }
            catch (Exception ex)
            {
                Console.WriteLine("  load stopped: " + ex.GetType().Name + ": " + ex.Message + " at " + ex.StackTrace.Split('\n').FirstOrDefault(l => l.Contains("CydeRex.")));
            }
            finally
            {
                done = true;
            }
            return (T)module;
        }

        static readonly Dictionary<string, StartArgs> Screens = new Dictionary<string, StartArgs>
        {
            { "PriceBatchList", new PriceBatchListStartArgs() }, { "PriceBatch", new PriceBatchStartArgs(1) },
            { "PriceBatchTypes", new PriceBatchTypesStartArgs() }, { "CostBatchList", new CostBatchListStartArgs() },
            { "CostBatch", new CostBatchStartArgs(1) }, { "CostAdjustmentTypes", new CostAdjustmentTypesStartArgs() },
            { "AllowanceBatchList", new AllowanceBatchListStartArgs() }, { "AllowanceBatch", new AllowanceBatchStartArgs(1) },
            { "SetRetails", new SetRetailsStartArgs(new List<string> { "0001234567890" }) },
            { "ItemPricePivotGrid", new ItemPricePivotGridStartArgs(new List<string> { "0001234567890" }) },
            { "ProductGroups", new ProductGroupsStartArgs() }, { "SupplierCompare", new SupplierCompareStartArgs() },
            { "VendorList", new VendorListStartArgs() }, { "Vendor", new VendorStartArgs("100") },
            { "LabelBatchList", new LabelBatchListStartArgs() }, { "ShelfLabelAndSignDesigns", new ShelfLabelAndSignDesignsStartArgs() },
        };

        static void OpenEachScreen()
        {
            var args = ProgramRunner.Args();
            Register((InstanceType)Enum.Parse(typeof(InstanceType), args[0]));
            foreach (var name in args[1].Split(' '))
            {
                Console.WriteLine("screen " + name);
                try
                {
                    var module = Show<PluginModule>(Screens[name], out Form form);
                    Console.WriteLine($"  opened {module.GetType().Name} '{UIController.RegisteredPluginModules[Screens[name].GetType()].Caption}' controls={module.Controls.Count}");
                    form.Dispose();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("  failed: " + ex);
                }
            }
        }

        /// <summary>Each screen opens from the registry of the instance that has it (Cost Adjustments is head office's: the store's login drops it).</summary>
        [Theory]
        [InlineData("CS", "PriceBatchList PriceBatch PriceBatchTypes CostBatchList CostBatch AllowanceBatchList AllowanceBatch SetRetails ItemPricePivotGrid ProductGroups SupplierCompare VendorList Vendor LabelBatchList ShelfLabelAndSignDesigns")]
        [InlineData("HQ", "CostAdjustmentTypes SetRetails PriceBatch")]
        public void TheRegistryOpensEachBatchPricingItemSupplierAndLabelScreen(string instance, string screens)
        {
            var output = ProgramRunner.RunBehindStart(Exe, OpenEachScreen, out Exception startError, out _, instance, screens);
            Console.WriteLine(output);
            Assert.Contains("'LicenseException' in Assembly 'ServiceStack.Text", startError.Message);
            Assert.DoesNotContain("failed:", output);
            foreach (var name in screens.Split(' '))
                Assert.Contains($"opened {name} '", output);
        }

        static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        static void PasteTwoPricesAndABadLine()
        {
            Register(InstanceType.CS);
            // Cells copied from a sheet: a header row, two price lines and one line whose price is no amount.
            Clipboard.SetText("UPC\tPrice\tMultiple\r\n0001234567890\t$1,249.00\t1\r\n0009876543210\t3.00\t2\r\n0001111111111\tcall\t1\r\n");
            using (var form = new AddToPriceBatchFromExcelClipboardForm())
            {
                bool done = false;
                CloseMessageBoxes(form, () => done);
                try { form.Show(); } catch (Exception ex) { Console.WriteLine("load stopped: " + ex.GetType().Name); }
                Pump(0.5);
                done = true;
                ((SimpleButton)Member(form, "readClipboardButton")).PerformClick();
                ((ComboBoxEdit)Member(form, "cboKey")).SelectedIndex = 0;
                ((ComboBoxEdit)Member(form, "cboPrice")).SelectedIndex = 1;
                ((ComboBoxEdit)Member(form, "cboMultiple")).SelectedIndex = 2;
                ((SimpleButton)Member(form, "addToBatchButton")).PerformClick();
                Console.WriteLine("records " + form.ImportRecords.Count);
                foreach (var record in form.ImportRecords)
                {
                    var detail = ImportPriceBatchFromExcelClipboard.ToBatchDetail(record, 7, form.Mode, out string error);
                    Console.WriteLine(detail != null
                        ? $"line {detail.BatchId} {detail.UPC} {detail.BatchSpecialPrice} {detail.BatchDealQty} {detail.BatchPriceMethod}"
                        : "skipped " + error);
                }
                form.Close();
            }
        }

        [Fact]
        public void PastedSheetCellsBecomePriceBatchLinesAndTheBadLineIsReported()
        {
            var output = ProgramRunner.RunBehindStart(Exe, PasteTwoPricesAndABadLine, out _, out _);
            Assert.Contains("records 3", output);
            // "$" and "," are dropped from prices; a multiple above one makes the price method "B".
            Assert.Contains("line 7 0001234567890 1249.00 1 A", output);
            Assert.Contains("line 7 0009876543210 3.00 2 B", output);
            Assert.Contains("skipped Invalid price: UPC:0001111111111, Price:call, Multiple:1, ", output);
        }

        static void ReadTheClipboardAgainAfterChoosingColumns()
        {
            Register(InstanceType.CS);
            Clipboard.SetText("UPC\tPrice\r\n0001234567890\t1.00\r\n");
            using (var form = new AddToPriceBatchFromExcelClipboardForm())
            {
                bool done = false;
                CloseMessageBoxes(form, () => done);
                try { form.Show(); } catch (Exception ex) { Console.WriteLine("load stopped: " + ex.GetType().Name); }
                Pump(0.5);
                done = true;
                var read = (SimpleButton)Member(form, "readClipboardButton");
                read.PerformClick();
                ((ComboBoxEdit)Member(form, "cboKey")).SelectedIndex = 0;
                ((ComboBoxEdit)Member(form, "cboPrice")).SelectedIndex = 1;
                // A new read clears the column choices.
                read.PerformClick();
                Console.WriteLine("add to batch enabled " + ((SimpleButton)Member(form, "addToBatchButton")).Enabled);
                form.Close();
            }
        }

        [Fact]
        public void ReadingTheClipboardAgainWantsTheColumnsChosenAgain()
        {
            var output = ProgramRunner.RunBehindStart(Exe, ReadTheClipboardAgainAfterChoosingColumns, out _, out _);
            Assert.Contains("add to batch enabled False", output);
        }

        static void LeaveTheSpecificPriceEmpty()
        {
            Register(InstanceType.CS);
            var methods = new DataTable();
            methods.Columns.Add("PriceMethod");
            methods.Rows.Add("A");
            using (var form = new BatchPricingInputForm(1, methods))
            {
                bool done = false;
                CloseMessageBoxes(form, () => done);
                form.Show();
                ((RadioButton)Member(form, "rbSpecificPricing")).Checked = true;
                var price = (TextEdit)Member(form, "priceTextEdit");
                price.Text = "1.00";
                price.Text = "";
                ((SimpleButton)Member(form, "okButton")).PerformClick();
                done = true;
                Console.WriteLine($"pricing {form.DialogResult} {form.Price}");
            }
        }

        [Fact]
        public void ASpecificPriceTypedAndClearedIsAskedFor()
        {
            var output = ProgramRunner.RunBehindStart(Exe, LeaveTheSpecificPriceEmpty, out _, out _);
            Assert.Contains("message: 'Specific Pricing' is selected but no pricing was entered.", output);
            Assert.Contains("pricing None", output);
        }

        static void SearchTheBatchLists()
        {
            Register(InstanceType.CS);
            foreach (var args in new StartArgs[] { new AllowanceBatchListStartArgs(), new CostBatchListStartArgs() })
            {
                var list = Show<PluginModule>(args, out Form form);
                using (form)
                {
                    var name = list.GetType().Name;
                    var query = (TextEdit)Member(list, "queryTextEdit");
                    var mode = (RadioGroup)Member(list, "searchModeRadioGroup");
                    // A name, then the box cleared and a UPC typed.
                    foreach (var text in new[] { "milk", "", "0001234567890" })
                    {
                        query.Text = text;
                        Console.WriteLine($"{name} '{text}' mode {mode.EditValue}");
                    }
                    // A batch id too large for one.
                    mode.EditValue = 3;
                    query.Text = "99999999999";
                    try { ((SimpleButton)Member(list, "searchButton")).PerformClick(); Console.WriteLine($"{name} batch id {query.Text} ok"); }
                    catch (Exception ex) { Console.WriteLine($"{name} batch id {query.Text} {ex.GetType().Name}"); }
                }
            }
        }

        [Fact]
        public void TheBatchListsSearchTheTypedTextInAModeTheyHave()
        {
            var output = ProgramRunner.RunBehindStart(Exe, SearchTheBatchLists, out _, out _);
            Assert.Contains("CostBatchList 'milk' mode 1", output);
            Assert.Contains("AllowanceBatchList '0001234567890' mode 2", output);
            Assert.Contains("AllowanceBatchList batch id 99999999999 ok", output);
            Assert.Contains("CostBatchList batch id 99999999999 ok", output);
        }

        static void CompareNewAndCurrentUnitCosts()
        {
            Register(InstanceType.CS);
            var batch = Show<CostBatch>(new CostBatchStartArgs(1), out Form form);
            using (form)
            {
                // The detail lines as the batch's query gives them: item, current and new case cost and pack.
                var table = new DataTable();
                table.Columns.Add("UPC", typeof(string));
                table.Columns.Add("CurrentSKU", typeof(string));
                table.Columns.Add("CurrentCost", typeof(decimal));
                table.Columns.Add("CurrentPack", typeof(int));
                table.Columns.Add("Cost", typeof(decimal));
                table.Columns.Add("PackSize", typeof(int));
                table.Rows.Add("0001234567890", "", 12.00m, 12, 10.00m, 10);   // 1.00 a unit both times
                table.Rows.Add("0009876543210", "", 12.00m, 12, 13.20m, 12);   // 1.10 against 1.00
                table.Rows.Add("0001111111111", "", 24.00m, 0, 20.00m, 1);     // a zero pack counts as one
                ((GridControl)Member(batch, "cbdGrid")).DataSource = table;
                var view = (GridView)Member(batch, "cbdGridView");
                var upDownSame = (GridColumn)Member(batch, "colUpDownSame");
                for (int row = 0; row < 3; row++)
                    Console.WriteLine($"line {table.Rows[row]["Upc"]} {view.GetRowCellValue(row, upDownSame)}");
            }
        }

        [Fact]
        public void ACostBatchLineComparesUnitCostsNotCaseCosts()
        {
            var output = ProgramRunner.RunBehindStart(Exe, CompareNewAndCurrentUnitCosts, out _, out _);
            Assert.Contains("line 0001234567890 S", output);
            Assert.Contains("line 0009876543210 U", output);
            Assert.Contains("line 0001111111111 D", output);
        }

        static void SetANewRetailOnTwoItems()
        {
            Register(InstanceType.CS);
            var setRetails = Show<SetRetails>(new SetRetailsStartArgs(new List<string> { "0001234567890", "0009876543210" }), out Form form);
            using (form)
            {
                // The store's pricing rows as its search fills them, and the batch list its load makes.
                var table = (DataTable)Call(setRetails, "StoreTableStructure");
                AddItem(table, "0001234567890", 24.00m, 12, 0m, 0, 1m);
                AddItem(table, "0009876543210", 12.00m, 12, 13.00m, 0, 2m);
                typeof(SetRetails).GetField("_batchItems", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(setRetails, Call(setRetails, "BatchItemsStructure"));
                ((GridControl)Member(setRetails, "storePricingGrid")).DataSource = table;
                var view = (GridView)Member(setRetails, "storePricingGridView");
                view.SelectRow(0);
                view.SelectRow(1);
                view.FocusedRowHandle = 0;

                // A new retail typed on the focused row goes to every selected row, with its margin.
                view.SetRowCellValue(0, (GridColumn)Member(setRetails, "gcNewRetail"), 3.00m);
                foreach (DataRow row in table.Rows)
                    Console.WriteLine($"item {row["Upc"]} {row["NewPrice"]} margin {row["NewMargin"]}");
                var batchItems = (DataTable)Member(setRetails, "_batchItems");
                foreach (DataRow row in batchItems.Rows)
                    Console.WriteLine($"to batch {row["Upc"]} {row["NewPrice"]}/{row["NewMultiple"]}");
            }
        }

        static void AddItem(DataTable table, string upc, decimal caseCost, int pack, decimal newCaseCost, int newPack, decimal newMultiple)
        {
            var row = table.NewRow();
            row["Upc"] = upc;
            row["DepartmentId"] = 1;
            row["CurrentProductCaseCost"] = caseCost;
            row["CurrentPackageSize"] = pack;
            row["NewProductCaseCost"] = newCaseCost;
            row["NewPackageSize"] = newPack;
            row["NewPM"] = "A";
            row["NewPrice"] = 0m;
            row["NewMultiple"] = newMultiple;
            table.Rows.Add(row);
        }

        [Fact]
        public void SetRetailsCopiesANewRetailToTheSelectedItemsWithTheirMargins()
        {
            var output = ProgramRunner.RunBehindStart(Exe, SetANewRetailOnTwoItems, out _, out _);
            // 3.00 against 24.00 / 12 a unit: 33.33333 %, to five decimals.
            Assert.Contains("item 0001234567890 3.00 margin 33.33333", output);
            // 3.00 for 2 against the new case cost 13.00 over the current pack of 12 (no new pack).
            Assert.Contains("item 0009876543210 3.00 margin 27.77778", output);
            Assert.Contains("to batch 0001234567890 3.00/1", output);
            Assert.Contains("to batch 0009876543210 3.00/2", output);
        }

        static void StyleAnItemsBatchesUnderADayFirstCulture()
        {
            Register(InstanceType.CS);
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try
            {
                using (var batches = new ItemBatchesGrid())
                {
                    // The item's batches as the grid's query gives them, the dates as style 101 text: one to come, one past, one running.
                    int year = DateTime.Today.Year;
                    var table = new DataTable();
                    table.Columns.Add("BatchId", typeof(int));
                    table.Columns.Add("StartDt", typeof(string));
                    table.Columns.Add("EndDt", typeof(string));
                    table.Rows.Add(1, $"12/20/{year + 1}", $"12/31/{year + 1}");
                    table.Rows.Add(2, $"02/01/{year - 1}", $"02/03/{year - 1}");
                    table.Rows.Add(3, $"01/13/{year - 1}", $"12/31/{year + 1}");
                    var grid = (GridControl)Member(batches, "batchGrid");
                    grid.DataSource = table;
                    var view = (GridView)grid.MainView;
                    for (int row = 0; row < view.RowCount; row++)
                    {
                        var e = new RowStyleEventArgs(row, new DevExpress.Utils.AppearanceObject());
                        Call(batches, "batchGridView_RowStyle", view, e);
                        Console.WriteLine($"batch {view.GetRowCellValue(row, "BatchId")} grey={e.Appearance.ForeColor == System.Drawing.Color.Gray}");
                    }
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void AnItemsBatchesReadTheirDatesMonthFirstWhateverTheCulture()
        {
            var output = ProgramRunner.RunBehindStart(Exe, StyleAnItemsBatchesUnderADayFirstCulture, out _, out _);
            Assert.Contains("batch 1 grey=True", output);
            Assert.Contains("batch 2 grey=True", output);
            Assert.Contains("batch 3 grey=False", output);
        }
    }
}
