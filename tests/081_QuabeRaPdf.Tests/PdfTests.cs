using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraPdfViewer;
using QuabeRa.Office.Pdf;
using QuabeRa.Office.Tests;
using QuabeRa.Pdf.ViewModels;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace QuabeRa.Pdf.Tests
{
    public class PdfTests
    {
        private static byte[] Pages(params string[] texts)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.Helvetica);
            foreach (var text in texts)
                builder.AddPage(PageSize.A4).AddText(text, 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), font);
            return builder.Build();
        }

        /// <summary>
        /// A file chosen in the PDF module's append dialog adds its page after the document's own
        /// two; the saved document has three pages, the appended one last.
        /// </summary>
        [Fact]
        public void APdfAppendedToTheDocumentAddsItsPageAtTheEnd()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var pdf = (PdfObject)connections.GetSession().GetNewObject(typeof(PdfObject));
            pdf.Name = "Contract";
            pdf.Content = Pages("Terms", "Signatures");
            pdf.SaveChanges(true);
            string appendix = Path.Combine(Path.GetTempPath(), "appendix-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(appendix, Pages("Appendix"));

            int shownPages = 0;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var viewModel = new PdfModuleViewModel(pdf) { Viewer = new PdfViewer() };
                    var timer = new System.Windows.Forms.Timer { Interval = 300 };
                    timer.Tick += (s, e) =>
                    {
                        // The open-file dialog: the file's name is typed and the dialog confirmed.
                        foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm").ToList())
                        {
                            timer.Stop();
                            var name = AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                            name.Text = appendix;
                            AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                        }
                    };
                    timer.Start();
                    viewModel.AppendPdf();
                    timer.Stop();
                    shownPages = viewModel.Viewer.PageCount;
                    Assert.True(viewModel.NeedSave);
                    viewModel.Save();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the append did not end");
            Assert.Null(error);
            Assert.Equal(3, shownPages);

            var stored = (PdfObject)connections.GetSession().GetObjectByKey(typeof(PdfObject), pdf.Oid);
            using (var document = PdfDocument.Open(stored.Content))
            {
                Assert.Equal(3, document.NumberOfPages);
                Assert.Contains("Appendix", document.GetPage(3).Text);
            }
        }

        /// <summary>
        /// A page's stored web address shows when the main PDF opens, without a change to save; the
        /// address cleared in the box asks for a save, and the saved document has no address left.
        /// </summary>
        [Fact]
        public void APagesWebAddressShowsOnOpenAndItsClearingIsSaved()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var pdf = (PdfObject)connections.GetSession().GetNewObject(typeof(PdfObject));
            pdf.Name = "Contract";
            pdf.Content = Pages("Terms");
            pdf.Webpages.Add(new PdfWebpage(pdf.Session) { PageNo = 1, Url = "http://localhost/terms" });
            pdf.SaveChanges(true);

            var viewModel = new MainPdfModuleViewModel(pdf) { Viewer = new PdfViewer() };
            var address = (QuabeRa.Modules.Browser.Controls.WebUrlControl)viewModel.WebpageControl;
            Assert.Equal("http://localhost/terms", address.Url);
            Assert.False(viewModel.NeedSave);

            address.Url = "";
            Assert.True(viewModel.NeedSave);
            viewModel.Save();
            var stored = (PdfObject)connections.GetSession().GetObjectByKey(typeof(PdfObject), pdf.Oid);
            Assert.Empty(stored.Webpages);
        }

        /// <summary>
        /// Document items stored with the old free-text document type load, whatever its case or
        /// wording, and the type moves into the content type (a kind it does not name is Unknown).
        /// </summary>
        [Fact]
        public void ItemsWithAnOldDocumentTypeLoadWithTheirKind()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var types = new[] { typeof(PdfDocumentItem), typeof(QuabeRa.Office.Word.WordDocumentItem), typeof(QuabeRa.Office.Spreadsheet.SpreadsheetDocumentItem) };
            foreach (var type in types)
                foreach (var documentType in new[] { "spreadsheet", "Link" })
                {
                    var item = (QuabeRa.Office.Interfaces.IDocumentModuleObject)connections.GetSession().GetNewObject(type);
                    item.Name = documentType;
                    item.DocumentType = documentType;
                    ((QuabeRa.Core.BusinessObjects.CalneMex)item).SaveChanges(true);
                }

            foreach (var type in types)
            {
                var kinds = connections.GetSession().GetObjects(type).Cast<QuabeRa.Office.Interfaces.IDocumentModuleObject>().OrderBy(i => i.Name)
                    .Select(i => i.Name + " " + i.ContentType + " " + i.DocumentType);
                Assert.Equal(new[] { "Link Unknown ", "spreadsheet " + QuabeRa.Office.Enums.ContentTypeEnum.Spreadsheet + " " }, kinds);
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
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
