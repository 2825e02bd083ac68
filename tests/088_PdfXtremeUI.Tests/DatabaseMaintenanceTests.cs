using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using PdfXtreme.UI.BusinessObjects;
using QuabeRa.Data;
using QuabeRa.Data.Events;
using QuabeRa.Utils.Events;
using Xunit;

namespace PdfXtreme.UI.Tests
{
    public class DatabaseMaintenanceTests
    {
        /// <summary>
        /// The ribbon's backup, restore and repair commands (the events MainForm sends): a backup is written to the chosen
        /// file, with an alert on the main window; a project added later is gone once the restore, staged from that file, and the repair finish on the next
        /// start, each reported as completed.
        /// </summary>
        [Fact]
        public void ABackupRestoredAndRepairedOnTheNextStartDropsTheLaterProject()
        {
            string kept = "Kept " + Guid.NewGuid().ToString("N"), later = "Later " + Guid.NewGuid().ToString("N");
            string backup = Path.Combine(Path.GetTempPath(), "pdfxtreme-backup-" + Guid.NewGuid().ToString("N") + ".bak");
            var messages = new List<string>();
            List<string> names = null, alerts = null;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 300 };
                    timer.Tick += (s, e) => Answer(backup, messages);
                    timer.Start();
                    using (PdfXtreme.Program.OpenDatabase())
                    {
                        // The backup's alert shows on the editor's window of the project.
                        using (var main = new AddPdfDocumentTests.EditorWindow(Save(kept).ToString()))
                        {
                            main.Show();
                            EventPublisher.SendEvent(new DatabaseBackupEvent());
                            var shown = Application.OpenForms.Cast<Form>().Where(f => f.Owner == main).ToList();
                            alerts = shown.Select(f => f.Text + ": " + f.Controls[0].Text).ToList();
                            // The alerts are closed as the user would, so no later test's dialog answers meet them.
                            shown.ForEach(f => f.Close());
                            main.Main.Dispose();
                        }
                        Assert.True(File.Exists(backup));
                        Save(later);
                        EventPublisher.SendEvent(new DatabaseRestoreEvent());
                        EventPublisher.SendEvent(new DatabaseRepairEvent());
                    }
                    // The next start finishes the staged restore and repair.
                    using (PdfXtreme.Program.OpenDatabase())
                        names = new XPCollection<MainPdfObject>(DefaultConnectionManager.Instance.GetSession()).Select(p => p.Name).ToList();
                    timer.Stop();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "backup, restore and repair did not end");
            Assert.Null(error);
            Assert.Equal(new[] { "Backup: Backup was completed successfully." }, alerts);
            Assert.Equal(new[] { "Database restore was completed successfully", "Repair was completed successfully" }, messages.ToArray());
            Assert.Contains(kept, names);
            Assert.DoesNotContain(later, names);
        }

        private static Guid Save(string name)
        {
            var session = DefaultConnectionManager.Instance.GetSession();
            var project = new MainPdfObject(session) { Name = name };
            session.CommitChanges();
            return project.Oid;
        }

        /// <summary>File dialogs get the backup's name; message boxes are read and closed.</summary>
        private static void Answer(string backup, List<string> messages)
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
            {
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog);
                    messages.Add(text as string ?? dialog.Text);
                    dialog.Close();
                }
                else if (dialog.AcceptButton is Button accept)
                {
                    var box = AllControls(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null)
                        continue;
                    box.Text = backup;
                    accept.PerformClick();
                }
            }
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var inner in AllControls(child))
                    yield return inner;
            }
        }
    }
}
