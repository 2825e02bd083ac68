using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpellChecker;
using QuabeRa.Data;
using QuabeRa.Office.Tests;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Word.Configuration;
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

        /// <summary>
        /// A dictionary that fails to load for a culture with no stored dictionary record ends in
        /// the load error message, not in an exception.
        /// </summary>
        [Fact]
        public void ALoadErrorForACultureWithNoStoredDictionaryShowsTheMessage()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quabera-word-spelling-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DefaultConnectionManager.Instance.SetDefaultConnection(Path.Combine(folder, "word.cysalin"), true);
            Exception error = null;
            bool shown = false;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        shown = true;
                        form.Close();
                    }
                };
                timer.Start();
                try
                {
                    DictionaryConfiguration.DictionaryLoadError(folder, new NotLoadedDictionaryException("The de-DE dictionary could not be loaded."));
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                timer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the message was not closed");
            Assert.Null(error);
            Assert.True(shown, "no message was shown");
        }
    }
}
