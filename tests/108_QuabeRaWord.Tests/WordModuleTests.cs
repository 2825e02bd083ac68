using System.Linq;
using DevExpress.XtraRichEdit;
using QuabeRa.Office.Tests;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Word.Modules;
using QuabeRa.Word.ViewModels;
using Xunit;

namespace QuabeRa.Word.Tests
{
    public class WordModuleTests
    {
        /// <summary>
        /// A stored rich-text document opened in its module shows its text in the editor; text added
        /// there is saved by the view model and shown again when the document is reopened.
        /// </summary>
        [Fact]
        public void TextAddedInTheModuleIsSavedAndShownWhenTheDocumentIsReopened()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var document = (DocumentObject)connections.GetSession().GetNewObject(typeof(DocumentObject));
            document.Name = "Minutes";
            var seed = new RichEditControl { Text = "Attendees: Ann, Bo" };
            document.Content = seed.RtfText;
            document.SaveChanges(true);

            var viewModel = new WordModuleViewModel(document);
            var editor = new WordDocumentModule(viewModel).Controls.OfType<RichEditControl>().Single();
            Assert.Equal("Attendees: Ann, Bo", editor.Text.Trim());
            editor.Text = "Attendees: Ann, Bo\r\nDecision: approve the budget";
            Assert.True(viewModel.NeedSave);
            viewModel.Save();
            Assert.False(viewModel.NeedSave);

            var stored = (DocumentObject)connections.GetSession().GetObjectByKey(typeof(DocumentObject), document.Oid);
            var reopened = new WordDocumentModule(new WordModuleViewModel(stored)).Controls.OfType<RichEditControl>().Single();
            Assert.Contains("Decision: approve the budget", reopened.Text);
        }
    }
}
