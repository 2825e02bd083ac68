using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using DevExpress.XtraGrid.Views.Grid;
using WELVANIX.Framework;
using WELVANIX.UI;
using Xunit;

namespace CydeRex.UI.Tests
{
    /// <summary>
    /// The store's screens, behind CS.exe's licence stop, created from the shell's registry as
    /// UIController.CreatePlugin creates them once its audit row is written (SQL Server is absent).
    /// </summary>
    public class StoreScreensTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CS.exe");

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>The module the registry holds for the start arguments, made as the registry makes it, on a form.</summary>
        static Form Open(StartArgs args, out PluginModule module)
        {
            new LoginForm(null).Dispose();
            var registered = UIController.RegisteredPluginModules[args.GetType()];
            module = (PluginModule)Activator.CreateInstance(registered.ModuleType, args);
            var form = new Form { Width = 900, Height = 600 };
            module.Dock = DockStyle.Fill;
            form.Controls.Add(module);
            return form;
        }

        /// <summary>Answers the message boxes of the code's own error handling (the store database is absent), or gives the answer.</summary>
        static Thread CloseMessageBoxes(Form host, Func<bool> done, DialogResult answer = DialogResult.None)
        {
            var thread = new Thread(() =>
            {
                while (!done())
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().ToList().Where(f => f != host && f.IsHandleCreated && f.Visible))
                    {
                        // Mono's message box draws its text itself and keeps it in a field.
                        var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box)
                            ?? box.Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault(t => !string.IsNullOrEmpty(t) && t != "OK");
                        Console.WriteLine("message box: " + text);
                        box.BeginInvoke(answer == DialogResult.None ? new Action(box.Close) : () => box.DialogResult = answer);
                    }
                    Thread.Sleep(200);
                }
            }) { IsBackground = true };
            thread.Start();
            return thread;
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

        static void MonitorListsTwoMessages()
        {
            using (var form = Open(new PosMonitorStartArgs(), out var monitor))
            {
                bool finished = false;
                CloseMessageBoxes(form, () => finished);
                try
                {
                    form.Show();
                    var log = Field<GridView>(monitor, "posMonitorGridView");
                    var lastMessage = Field<Label>(monitor, "lastMessageTextLabel");
                    Pump(() => lastMessage.Text == "Listening", 10);

                    // 039's queue service sends its messages to the monitors (here, through the
                    // PosMonitorAddress setting, to this machine); errors are listed in the log.
                    var service = new PosQueueService();
                    service.LogToMonitor(new PosMonitorMessage("Batch 41 sent to the POS") { IsError = true });
                    Pump(() => log.RowCount == 1, 10);
                    service.LogToMonitor(new PosMonitorMessage("Batch 42 failed: controller offline") { IsError = true });
                    Pump(() => log.RowCount == 2, 10);

                    Console.WriteLine("rows " + log.RowCount);
                    for (int i = 0; i < log.RowCount; i++)
                        Console.WriteLine("row: " + log.GetRowCellValue(i, "MessageText"));
                    Console.WriteLine("last: " + lastMessage.Text);
                    Console.WriteLine("caption: " + monitor.Caption);
                }
                finally
                {
                    finished = true;
                    Field<System.ComponentModel.BackgroundWorker>(monitor, "multicastListenWorker").CancelAsync();
                }
            }
        }

        static void Invoke(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        static void SetField(object o, string name, object value) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);

        static void ItemSearchKeysExpanded()
        {
            using (var form = Open(new StoreItemMaintStartArgs(), out var itemMaint))
            {
                var search = Field<DevExpress.XtraEditors.TextEdit>(itemMaint, "searchTextEdit");
                var smart = Field<DevExpress.XtraEditors.CheckEdit>(itemMaint, "smartSearchCheckEdit");
                var upc = Field<DevExpress.XtraEditors.CheckEdit>(itemMaint, "searchUpcCheckEdit");
                var plu = Field<DevExpress.XtraEditors.CheckEdit>(itemMaint, "pluCheckEdit");
                // The user picks the search fields (smart search, which reads the store's SKU lengths, is off).
                smart.Checked = false;
                foreach (var entry in new[] { ("4011", false, true), ("1234567", true, false), ("12345678901", true, false) })
                {
                    search.Text = entry.Item1;
                    upc.Checked = entry.Item2;
                    plu.Checked = entry.Item3;
                    Invoke(itemMaint, "DoPreSearch");
                    Console.WriteLine($"key {entry.Item1} -> {search.Text} upc={upc.Checked} plu={plu.Checked}");
                }
            }
        }

        [Fact]
        public void ItemMaintenanceExpandsAPluAndASevenDigitUpcToTheSearchKey()
        {
            var output = ProgramRunner.RunBehindStart(Exe, ItemSearchKeysExpanded, out Exception startError, out _);
            Assert.Contains("'LicenseException' in Assembly 'ServiceStack.Text", startError.Message);
            // A PLU keeps its PLU search and becomes the 13-digit key.
            Assert.Contains("key 4011 -> 0000000004011 upc=False plu=True", output);
            Assert.Contains("key 1234567 -> 0000001234567 upc=True plu=False", output);
            // Only seven-digit UPCs are expanded; other lengths are searched as typed.
            Assert.Contains("key 12345678901 -> 12345678901 upc=True plu=False", output);
        }

        static void OrderQuantitiesChecked()
        {
            using (var form = Open(new OrderPageStartArgs(1), out var order))
            {
                bool finished = false;
                CloseMessageBoxes(form, () => finished);
                try
                {
                    form.Show();
                    // The limits the order's load takes from the store settings or the supplier's order parameters.
                    SetField(order, "_minOrdQty", 1);
                    SetField(order, "_maxOrdQty", 99);
                    SetField(order, "_warnOrdQty", 50);
                    foreach (var qty in new object[] { null, 0, 1, 49, 100, 50 })
                    {
                        var e = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(qty);
                        Invoke(order, "ValidateOrderQty", e);
                        Console.WriteLine($"qty {qty ?? "none"}: valid={e.Valid} {e.ErrorText}");
                    }
                }
                finally { finished = true; }
            }
        }

        [Fact]
        public void AnOrderTakesQuantitiesWithinItsLimitsAndAsksAboveTheWarningLevel()
        {
            var output = ProgramRunner.RunBehindStart(Exe, OrderQuantitiesChecked, out Exception startError, out _);
            Assert.Contains("'LicenseException' in Assembly 'ServiceStack.Text", startError.Message);
            Assert.Contains("qty none: valid=False Order quantity is required, and must be between 1 and 99", output);
            Assert.Contains("qty 0: valid=False Order quantity is required, and must be between 1 and 99", output);
            Assert.Contains("qty 1: valid=True", output);
            Assert.Contains("qty 49: valid=True", output);
            Assert.Contains("qty 100: valid=False Order quantity is required, and must be between 1 and 99", output);
            // At the warning level the user is asked; not answering Yes keeps the editor open.
            Assert.Contains("message box: Do you really want to order 50 cases?", output);
            Assert.Contains("qty 50: valid=False Enter a different order quantity.", output);
        }

        static System.Data.DataTable Table(string columns, params object[][] rows)
        {
            var table = new System.Data.DataTable();
            foreach (var column in columns.Split(' '))
            {
                var type = column.Contains(":") ? Type.GetType("System." + column.Split(':')[1]) : typeof(string);
                table.Columns.Add(column.Split(':')[0], type);
            }
            foreach (var row in rows)
                table.Rows.Add(row);
            table.AcceptChanges();
            return table;
        }

        static void DeletedRowsSkipped()
        {
            // An invoice line the user deleted before copying the invoice quantities to the item list.
            using (var form = Open(new ReceivingDocumentArgs(7, 1), out var invoice))
            {
                var list = Table("Upc ListCases:Int32 ListUnits:Int32 ListWeight:Int32", new object[] { "0001", 5, 0, 0 }, new object[] { "0002", 5, 0, 0 });
                var items = Table("Upc receivedcase:Int32 receivedunit:Int32 receivedweight:Int32", new object[] { "0001", 3, 1, 0 }, new object[] { "0002", 9, 0, 0 });
                items.Rows[1].Delete();
                Field<DevExpress.XtraGrid.GridControl>(invoice, "listGrid").DataSource = list;
                Field<DevExpress.XtraGrid.GridControl>(invoice, "itemGrid").DataSource = items;
                try { Invoke(invoice, "TransferInvoiceQtysToList"); }
                catch (TargetInvocationException e) { Console.WriteLine("failed: " + e.InnerException.GetType().Name); }
                foreach (System.Data.DataRow row in list.Rows)
                    Console.WriteLine($"list {row["Upc"]}: {row["ListCases"]} cases {row["ListUnits"]} units");
            }

            // A profile's fields: the third moved up, then the last deleted.
            using (var form = Open(new ItemMaintProfileStartArgs(1), out var profile))
            {
                bool finished = false;
                CloseMessageBoxes(form, () => finished, DialogResult.OK);
                try
                {
                    var fields = Table("ScreenName ScreenOrder:Byte IsUpdatable:Boolean",
                        new object[] { "Brand", 1, true }, new object[] { "Size", 2, true }, new object[] { "Price", 3, true }, new object[] { "Cost", 4, true });
                    Field<DevExpress.XtraGrid.GridControl>(profile, "fieldGrid").DataSource = fields;
                    var view = Field<GridView>(profile, "fieldGridView");
                    view.FocusedRowHandle = 2;
                    Invoke(profile, "moveUpButton_ItemClick", null, null);
                    view.FocusedRowHandle = 3;
                    view.SelectRow(3);
                    Invoke(profile, "DeleteSelectedRows");
                    Console.WriteLine("order " + string.Join(",", fields.Select("", "ScreenOrder").Select(r => $"{r["ScreenOrder"]}:{r["ScreenName"]}")));
                }
                finally { finished = true; }
            }
        }

        [Fact]
        public void AnInvoiceAndAProfileSkipTheirDeletedRows()
        {
            var output = ProgramRunner.RunBehindStart(Exe, DeletedRowsSkipped, out Exception startError, out _);
            Assert.Contains("'LicenseException' in Assembly 'ServiceStack.Text", startError.Message);
            // The deleted line is left out; its item's list quantity is zeroed, the other takes the invoice's.
            Assert.DoesNotContain("failed:", output);
            Assert.Contains("list 0001: 3 cases 1 units", output);
            Assert.Contains("list 0002: 0 cases 0 units", output);
            // The renumbering keeps the move made before the delete.
            Assert.Contains("order 1:Brand,2:Price,3:Size", output);
        }

        [Fact]
        public void ThePosMonitorListsTheMessagesThePosQueueSends()
        {
            var output = ProgramRunner.RunBehindStart(Exe, MonitorListsTwoMessages, out Exception startError, out _);
            Assert.Contains("'LicenseException' in Assembly 'ServiceStack.Text", startError.Message);
            Assert.Contains("rows 2", output);
            Assert.Contains("row: Batch 41 sent to the POS", output);
            Assert.Contains("row: Batch 42 failed: controller offline", output);
            Assert.Contains("last: Batch 42 failed: controller offline", output);
            // The monitor marks unseen errors in its caption.
            Assert.Contains("caption: * POS Monitor", output);
        }
    }
}
