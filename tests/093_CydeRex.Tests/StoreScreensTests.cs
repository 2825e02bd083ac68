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

        /// <summary>Answers the message boxes of the code's own error handling (the store database is absent).</summary>
        static Thread CloseMessageBoxes(Form host, Func<bool> done)
        {
            var thread = new Thread(() =>
            {
                while (!done())
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().ToList().Where(f => f != host && f.IsHandleCreated && f.Visible))
                    {
                        Console.WriteLine("message box: " + box.Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault(t => !string.IsNullOrEmpty(t) && t != "OK"));
                        box.BeginInvoke(new Action(box.Close));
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
