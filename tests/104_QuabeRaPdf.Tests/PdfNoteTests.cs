using System.Linq;
using System.Windows.Forms;
using QuabeRa.Office.Tests;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Modules;
using QuabeRa.Pdf.ViewModels;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace QuabeRa.Pdf.Tests
{
    public class PdfNoteTests
    {
        private static byte[] Pages(params string[] texts)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.Helvetica);
            foreach (var text in texts)
                builder.AddPage(PageSize.A4).AddText(text, 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), font);
            return builder.Build();
        }

        // As the shell opens a PDF document: its view model on the object, shown in the PDF module.
        private static PdfViewModel OpenInModule(out QuabeRa.Data.Interfaces.IConnectionManager connections, out PdfObject pdf)
        {
            connections = QuabeRaOfficeDatabase.Open();
            pdf = (PdfObject)connections.GetSession().GetNewObject(typeof(PdfObject));
            pdf.Name = "Tender";
            pdf.Content = Pages("Scope", "Prices");
            pdf.SaveChanges(true);
            var viewModel = new PdfViewModel(pdf);
            new PdfModule(viewModel);
            return viewModel;
        }

        // What the user types into the note side panel.
        private static void Type(Control noteControl, string text)
        {
            noteControl.Controls.Cast<Control>().Single().Text = text;
        }

        /// <summary>
        /// A note typed beside page 1 is kept when the viewer turns to page 2, saved with the PDF,
        /// and shown again when the reader comes back to page 1.
        /// </summary>
        [Fact]
        public void ANoteTypedOnAPageIsSavedWithThePdfAndShownOnThatPageAgain()
        {
            var viewModel = OpenInModule(out var connections, out var pdf);
            Assert.True(viewModel.IsPdfLoaded);
            Assert.True(viewModel.CanLoad);
            Type(viewModel.NoteControl, "Check the unit prices");
            viewModel.Viewer.CurrentPageNumber = 2;
            Assert.Equal("", viewModel.NoteControl.Controls[0].Text);
            Assert.True(viewModel.NeedSave);
            viewModel.Save();
            Assert.False(viewModel.NeedSave);

            var stored = (PdfObject)connections.GetSession().GetObjectByKey(typeof(PdfObject), pdf.Oid);
            var note = stored.Notes.Single();
            Assert.Equal(1, note.PageNo);
            Assert.Equal("Check the unit prices", note.Content);

            var reopened = new PdfViewModel(stored);
            new PdfModule(reopened);
            Assert.Equal("Check the unit prices", reopened.NoteControl.Controls[0].Text);
        }

        /// <summary>
        /// Emptying a page's note panel and turning the page deletes that page's stored note.
        /// </summary>
        [Fact]
        public void AnEmptiedNoteIsDeletedWhenThePageTurns()
        {
            var viewModel = OpenInModule(out var connections, out var pdf);
            Type(viewModel.NoteControl, "Draft remark");
            viewModel.Viewer.CurrentPageNumber = 2;
            viewModel.Save();
            viewModel.Viewer.CurrentPageNumber = 1;
            Assert.Equal("Draft remark", viewModel.NoteControl.Controls[0].Text);
            Type(viewModel.NoteControl, "");
            viewModel.Viewer.CurrentPageNumber = 2;
            viewModel.Save();

            var stored = (PdfObject)connections.GetSession().GetObjectByKey(typeof(PdfObject), pdf.Oid);
            Assert.Empty(stored.Notes);
        }

        /// <summary>
        /// The links panel lists the links of the page shown and follows the viewer's page turns; a
        /// link stored without a page (page 0) is moved to page 1 and saved there.
        /// </summary>
        [Fact]
        public void TheLinksPanelShowsThePagesLinksAndALinkWithoutAPageGoesToPageOne()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var pdf = (PdfObject)connections.GetSession().GetNewObject(typeof(PdfObject));
            pdf.Name = "Tender";
            pdf.Content = Pages("Scope", "Prices");
            pdf.Links.Add(new PdfLink(pdf.Session) { PageNo = 0, Caption = "Site", Link = "http://localhost/site" });
            pdf.Links.Add(new PdfLink(pdf.Session) { PageNo = 2, Caption = "Rates", Link = "http://localhost/rates" });
            pdf.SaveChanges(true);

            var viewModel = new PdfViewModel(pdf);
            new PdfModule(viewModel);
            var panel = (QuabeRa.Pdf.Controls.PageLinksControl)viewModel.LinkControl;
            Assert.Equal(new[] { "Site" }, panel.Links.Select(l => l.Caption));
            // A PDF that carries links may not be replaced by another file.
            Assert.False(viewModel.CanLoad);
            viewModel.Viewer.CurrentPageNumber = 2;
            Assert.Equal(new[] { "Rates" }, panel.Links.Select(l => l.Caption));

            var stored = (PdfObject)connections.GetSession().GetObjectByKey(typeof(PdfObject), pdf.Oid);
            Assert.Equal(1, stored.Links.Single(l => l.Caption == "Site").PageNo);
        }
    }
}
