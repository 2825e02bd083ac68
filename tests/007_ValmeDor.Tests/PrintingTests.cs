using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraPrinting;
using ValmeDor.View;
using ValmeDor.ViewModels;
using Xunit;

namespace ValmeDor.Tests
{
    /// <summary>
    /// The REPORTS page: the print preview of estimate results and code calculations, and the sales
    /// quotation's export.
    /// </summary>
    [Collection("ValmeDor program")]
    public class PrintingTests
    {
        /// <summary>
        /// Clicks the main window's ribbon button and, in the print preview it opens, chooses these
        /// sections (or code calculation pages), previews and closes; returns each page's texts.
        /// </summary>
        private static List<List<string>> PrintPreview(string button, params string[] sections)
        {
            List<List<string>> pages = null;
            ExceptionDispatchInfo error = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, a) =>
                {
                    // The preview shows the report of every section once it is shown.
                    var form = Application.OpenForms.OfType<PrintForm>().FirstOrDefault(x => x.PrintingSystem != null);
                    if (form == null) return;
                    timer.Stop();
                    try
                    {
                        for (int i = 0; i < form.SectionList.Items.Count; i++)
                            form.SectionList.SetItemChecked(i, sections.Contains(form.SectionList.Items[i]));
                        form.PreviewButton.PerformClick();
                        pages = form.PrintingSystem.Pages.Select(x => x.Bricks.OfType<TextBrick>().Select(b => b.Text ?? "").ToList()).ToList();
                    }
                    catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                    finally { form.Close(); }
                };
                timer.Start();
                ProjectGridTests.Field<DevExpress.XtraBars.BarItem>(IocContainer.MainWindow, button).PerformClick();
            }
            error?.Throw();
            return pages;
        }

        [Fact]
        public void PreviewHoldsEachItemsChosenSectionsPageByPage()
        {
            UiThread.Run(() =>
            {
                ScreensTests.RunSampleShellTube();
                var mainWindow = IocContainer.MainWindow;
                try
                {
                    // The item forms lay out their pages, as printing needs, once the window is shown. Its
                    // events are taken, and with them the quit message that a main window disposed before
                    // leaves, which would end the preview's modal loop at once.
                    mainWindow.Show();
                    Application.DoEvents();
                    ScreensTests.RunSampleAirCooler();

                    // Each item's fabrication summary, then its bill of materials, each on a page of its own.
                    var pages = PrintPreview("printEstimateResults", "Fabrication Data", "Bill of Materials");
                    Assert.Equal(4, pages.Count);
                    Assert.Equal("Fabrication Summary for E-101", pages[0][0]);
                    Assert.Contains(pages[0], x => x == "95,773");
                    Assert.Contains(pages[1], x => x.StartsWith("FRONT TUBESHEET: "));
                    Assert.Equal("Fabrication Summary for A-201", pages[2][0]);
                    Assert.Contains(pages[3], x => x.StartsWith("TUBES: 191 PCS. "));
                    Assert.DoesNotContain(pages[3], x => x.StartsWith("FRONT TUBESHEET: "));

                    // One code calculation page chosen: that page of each item.
                    var calcPages = PrintPreview("printCodeCalcs", "Tubes");
                    Assert.Equal(new[] { "Tubes for E-101 - ASME Section VIII Division 1", "Tubes for A-201 - ASME Section VIII Division 1" }, calcPages.Select(x => x[0]));
                }
                finally
                {
                    // Disposing the main window posts the quit message; it is taken here, so that no
                    // later modal loop ends on it.
                    mainWindow.Dispose();
                    Application.DoEvents();
                }
            });
        }

        /// <summary>
        /// Clicks the S&amp;T quotation's Export and, in the save dialog it opens, saves as the file
        /// type of this index under the name; the boxes shown after it (the offer to open the file,
        /// a warning) are closed unanswered. Returns their texts.
        /// </summary>
        private static List<string> ExportQuotation(int fileType, string fileName)
        {
            var shown = new List<string>();
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var boxText = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm").GetField("msgbox_text", flags);
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, a) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                    {
                        // Mono's file dialog, through the fields its own controls are kept in.
                        var dialog = form.GetType().Name == "DialogForm" ? form.GetType().GetField("owner", flags).GetValue(form) : null;
                        if (dialog is SaveFileDialog)
                        {
                            object Field(string name) => typeof(FileDialog).GetField(name, flags).GetValue(dialog);
                            ((ComboBox)Field("fileTypeComboBox")).SelectedIndex = fileType;
                            ((ComboBox)Field("fileNameComboBox")).Text = fileName;
                            ((Button)Field("openSaveButton")).PerformClick();
                        }
                        else if (boxText.DeclaringType.IsInstanceOfType(form))
                        {
                            shown.Add((string)boxText.GetValue(form));
                            form.Close();
                        }
                    }
                };
                timer.Start();
                ProjectGridTests.Field<DevExpress.XtraBars.BarItem>(IocContainer.MainWindow, "shellTubeQuotationExportBtn").PerformClick();
            }
            return shown;
        }

        [Fact]
        public void SalesQuotationExportedForWordOpensAsAWordDocument()
        {
            var docx = BehindLicenceStart.TempFile("quotation.docx");
            var rtf = BehindLicenceStart.TempFile("quotation.rtf");
            var doc = BehindLicenceStart.TempFile("quotation.doc");
            foreach (var file in new[] { docx, rtf, doc })
                File.Delete(file);
            UiThread.Run(() =>
            {
                var mainWindow = BehindLicenceStart.CreateMainWindow(null);
                IocContainer.Project.ShellTubeSalesQuotationViewModel.Number = "SQ-12";
                Assert.Equal(new[] { "Do you want to open the file?" }, ExportQuotation(1, docx));
                Assert.Equal(new[] { "Do you want to open the file?" }, ExportQuotation(2, rtf));
                // Word 97 is refused with a warning, and no file is left.
                Assert.Contains("not Doc", Assert.Single(ExportQuotation(0, doc)));
            });
            Assert.False(File.Exists(doc));

            using (var package = System.IO.Packaging.Package.Open(docx, FileMode.Open, FileAccess.Read))
            {
                var main = package.GetRelationshipsByType("http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument").Single();
                var part = package.GetPart(System.IO.Packaging.PackUriHelper.ResolvePartUri(new Uri("/", UriKind.Relative), main.TargetUri));
                Assert.Equal("application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml", part.ContentType);
                XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
                var paragraphs = XDocument.Load(part.GetStream()).Descendants(w + "p");
                Assert.Equal(new[] { "Shell and Tube Sales Quotation", "Number SQ-12" }, paragraphs.Select(x => string.Concat(x.Descendants(w + "t").Select(t => t.Value))));
            }
            var text = new DevExpress.XtraRichEdit.API.Native.Document { RtfText = File.ReadAllText(rtf, System.Text.Encoding.Default) }.Text;
            Assert.Equal("Shell and Tube Sales Quotation\nNumber SQ-12\n", text);
        }
    }
}
