using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace GKReportViewer.Tests
{
    /// <summary>
    /// Makes the host's call on a thread of its own, as the host's screen thread, while the test
    /// looks at each window it opens (once, on the test's thread) and answers it as a user would.
    /// </summary>
    public static class HostThread
    {
        public static void Run(Action hostCall, Action<Form> answer, int seconds = 60)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { hostCall(); }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            var seen = new HashSet<Form>();
            var deadline = DateTime.Now.AddSeconds(seconds);
            while (thread.IsAlive && DateTime.Now < deadline)
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.IsHandleCreated && form.Visible && seen.Add(form)) answer(form);
                Thread.Sleep(100);
            }
            Assert.False(thread.IsAlive, "the host's call did not return");
            Assert.Null(error);
        }

        /// <summary>Runs an action on the window's thread without waiting for it (it may open another window).</summary>
        public static void Later(this Form form, Action action)
        {
            form.BeginInvoke(action);
        }

        public static T Find<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string AppFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "gkviewer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "Reports"));
            return folder;
        }

        /// <summary>A made-up report: each page holds its title and page number.</summary>
        public static void WritePdf(string path, string title, int pages)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            for (int i = 1; i <= pages; i++)
                builder.AddPage(PageSize.A4).AddText(title + " page " + i, 14, new PdfPoint(50, 780), font);
            File.WriteAllBytes(path, builder.Build());
        }
    }
}
