using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PdfXtreme.UI.BusinessObjects;
using QuabeRa.Data;
using QuabeRa.Xtreme.Common.BusinessObjects;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;

namespace PdfXtreme.UI.Tests
{
    /// <summary>
    /// The test assembly as a program of its own, which ViewerInstallerTests runs beside PdfXtreme.exe (the share falls back
    /// to the icon.ico beside the program, Application.StartupPath, which in the test host is the host's own folder): from
    /// PdfXtreme's start as the tests get there, a project with a PDF and a brand without an icon, then Share in the main
    /// window's navigation. The save dialog is answered with args[0]; each message box shown is printed ("shown: caption: text")
    /// and closed.
    /// </summary>
    public static class ShareRun
    {
        [STAThread]
        public static void Main(string[] args)
        {
            using (PdfXtreme.Program.OpenDatabase())
            {
                var builder = new PdfDocumentBuilder();
                builder.AddPage(PageSize.A4);
                var session = DefaultConnectionManager.Instance.GetSession();
                var project = new MainPdfObject(session) { Name = "Tender", Content = builder.Build() };
                new XtremeSoftwareObject(session) { SoftwareTitle = "Brand Viewer", HelpURL = "http://localhost/help" }.Save();
                session.CommitChanges();
                Console.WriteLine("project: " + project.Oid);
                using (var window = (Form)new PdfMainForm(project.Oid.ToString()))
                {
                    var timer = new Timer { Interval = 300 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != window).ToList())
                        {
                            var box = AddPdfDocumentTests.AllControls(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                            if (dialog.AcceptButton is Button accept && box != null)
                            {
                                box.Text = args[0];
                                accept.PerformClick();
                            }
                            else
                            {
                                Console.WriteLine("shown: " + dialog.Text + ": " + Text(dialog));
                                dialog.Close();
                            }
                        }
                    };
                    window.Shown += (s, e) =>
                    {
                        timer.Start();
                        AddPdfDocumentTests.AllControls(window).OfType<Button>().Single(b => b.Text == "Share").PerformClick();
                        timer.Stop();
                        window.Close();
                    };
                    Application.Run(window);
                }
            }
        }

        /// <summary>The text of Mono's message box (which it paints, in no control), on one line.</summary>
        internal static string Text(Form box)
        {
            return ((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box))?.Replace("\n", " ");
        }
    }
}
