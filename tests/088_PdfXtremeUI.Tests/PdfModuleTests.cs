using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using PdfXtreme.UI.BusinessObjects;
using PdfXtreme.UI.Modules;
using PdfXtreme.UI.ViewModels;
using QuabeRa.Data;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Commands;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Pdf.Modules;
using QuabeRa.Pdf.ViewModels;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace PdfXtreme.UI.Tests
{
    /// <summary>
    /// The PDF module's ribbon in the editor's window, and the window's project list.
    /// </summary>
    [Collection("Project database")]
    public class PdfModuleTests
    {
        // The editor's window, which also opens its project list.
        internal class EditorWindow : AddPdfDocumentTests.EditorWindow
        {
            public EditorWindow(string id) : base(id) { }
            public void ShowProjects() => OpenProjectList();
        }

        internal static byte[] Pages(params string[] texts)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.Helvetica);
            foreach (var text in texts)
                builder.AddPage(PageSize.A4).AddText(text, 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), font);
            return builder.Build();
        }

        /// <summary>
        /// Runs the steps on the editor's shown window over a new one-page project. A timer answers the dialogs as the
        /// user would: a file dialog with the next of the files, the name dialog with "Annex", a message box with its
        /// first button, any other dialog with OK.
        /// </summary>
        private static void OnEditor(string name, Queue<string> files, Action<EditorWindow, MainModuleViewModel> steps)
        {
            OnEditor(name, Pages("Scope"), dialog =>
            {
                var buttons = AddPdfDocumentTests.AllControls(dialog).OfType<Button>().ToList();
                var fileName = AddPdfDocumentTests.AllControls(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName != null)
                {
                    fileName.Text = files.Dequeue();
                    buttons.First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
                }
                else if (dialog.GetType().Name == "MessageBoxForm")
                    dialog.Controls.OfType<Button>().First().PerformClick();
                else if (buttons.Any(b => b.DialogResult == DialogResult.OK))
                {
                    var names = AddPdfDocumentTests.AllControls(dialog).OfType<DocumentNameDialog>().FirstOrDefault();
                    if (names != null)
                        names.DocumentName = "Annex";
                    buttons.First(b => b.DialogResult == DialogResult.OK).PerformClick();
                }
            }, steps);
        }

        /// <summary>
        /// Runs the steps on the editor's shown window over a new project of the given content; a timer hands each dialog
        /// shown over it to the answer.
        /// </summary>
        internal static void OnEditor(string name, byte[] content, Action<Form> answer, Action<EditorWindow, MainModuleViewModel> steps)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (PdfXtreme.Program.OpenDatabase())
                    {
                        var session = DefaultConnectionManager.Instance.GetSession();
                        var project = new MainPdfObject(session) { Name = name, Content = content };
                        session.CommitChanges();

                        using (var form = new EditorWindow(project.Oid.ToString()))
                        {
                            form.Show();
                            var editor = (MainModuleViewModel)((ISupportViewModel)form.Main.DefaultModule).ViewModel;
                            var timer = new System.Windows.Forms.Timer { Interval = 200 };
                            timer.Tick += (s, e) =>
                            {
                                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != form).ToList())
                                    answer(dialog);
                            };
                            timer.Start();
                            steps(form, editor);
                            timer.Stop();
                            ((IDisposable)typeof(PdfDocumentViewModel).GetField("documentService", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).Dispose();
                            form.Main.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "the editor did not end");
            Assert.Null(error);
        }

        // A click on the ribbon item, as enabled once the application has gone idle.
        private static void Click(PdfModule module, string command)
        {
            Application.RaiseIdle(EventArgs.Empty);
            module.Ribbon.Items.Cast<BarItem>().Single(i => i.Name == command).PerformClick();
        }

        private static string NoteShown(IPdfViewModel pdf) => pdf.NoteControl.Controls.Cast<Control>().Single().Text;

        /// <summary>
        /// A PDF added to a project, worked through the PDF ribbon merged into the window: Open reads a 4-page file,
        /// a note typed beside page 1 and a link added on page 2 are saved with it, Save As writes the 4 pages, Close
        /// returns to the project, and the PDF opened again from its link shows its pages, note and link.
        /// </summary>
        [Fact]
        public void APdfOpenedIntoTheModuleIsSavedWithItsNoteAndLinkAndOpensAgain()
        {
            string file = Path.Combine(Path.GetTempPath(), "four-" + Guid.NewGuid().ToString("N") + ".pdf");
            string copy = Path.ChangeExtension(file, ".copy.pdf");
            File.WriteAllBytes(file, Pages("One", "Two", "Three", "Four"));
            int pagesShown = 0, pagesStored = 0, pagesAgain = 0;
            bool merged = false, closed = false;
            string nameStored = null, noteStored = null, noteAgain = null;
            int linkPage = 0;
            OnEditor("Tender " + Guid.NewGuid().ToString("N"), new Queue<string>(new[] { file, copy }), (form, editor) =>
            {
                new AddPdfCommand(editor).Execute();
                var module = (PdfModule)form.Main.SelectedModule;
                var pdf = (IPdfViewModel)module.ViewModel;
                merged = ((IRibbonControl)form).Ribbon.MergedRibbon == module.Ribbon;
                Click(module, "OpenPdfCommand");
                pagesShown = pdf.Viewer.PageCount;
                pdf.NoteControl.Controls.Cast<Control>().Single().Text = "Check the unit prices";
                pdf.Viewer.CurrentPageNumber = 2;
                Click(module, "SavePdfCommand");
                Click(module, "AddPdfLinkCommand");
                Click(module, "SavePdfAsCommand");
                Click(module, "ClosePdfCommand");
                closed = form.Main.SelectedModule == form.Main.DefaultModule;

                var link = editor.Pdf.Documents.Single();
                var stored = (PdfObject)DefaultConnectionManager.Instance.GetSession().GetObjectByKey(typeof(PdfObject), Guid.Parse(link.DocumentId));
                nameStored = stored.Name;
                pagesStored = UglyToad.PdfPig.PdfDocument.Open(stored.Content).NumberOfPages;
                noteStored = stored.Notes.Single(n => n.PageNo == 1).Content;
                linkPage = stored.Links.Single().PageNo;
                editor.OpenDocument(link.DocumentId, false);
                var again = (IPdfViewModel)((ISupportViewModel)form.Main.SelectedModule).ViewModel;
                pagesAgain = again.Viewer.PageCount;
                noteAgain = NoteShown(again);
            });

            Assert.True(merged, "the window shows another ribbon than the PDF module's");
            Assert.Equal(4, pagesShown);
            Assert.True(closed, "Close left the PDF module open");
            Assert.Equal("Annex", nameStored);
            Assert.Equal(4, pagesStored);
            Assert.Equal("Check the unit prices", noteStored);
            Assert.Equal(2, linkPage);
            Assert.Equal(4, UglyToad.PdfPig.PdfDocument.Open(copy).NumberOfPages);
            Assert.Equal(4, pagesAgain);
            Assert.Equal("Check the unit prices", noteAgain);
        }

        /// <summary>
        /// An address entered beside page 1 of a two-page project is a change to save at once, and it is still
        /// shown on page 1 after the reader has gone to page 2 and back.
        /// </summary>
        [Fact]
        public void AnAddressEnteredForAPageIsKeptAndShownAgainOnThatPage()
        {
            bool changed = false;
            string shown = null;
            OnEditor("Survey " + Guid.NewGuid().ToString("N"), Pages("One", "Two"), dialog => dialog.Close(), (form, editor) =>
            {
                var address = (QuabeRa.Browser.WebUrlControl)editor.WebpageControl;
                address.Url = "www.example.com";
                changed = editor.NeedSave;
                editor.Viewer.CurrentPageNumber = 2;
                editor.Viewer.CurrentPageNumber = 1;
                shown = address.Url;
            });

            Assert.True(changed, "the entered address is not a change to save");
            Assert.Equal("www.example.com", shown);
        }

        /// <summary>
        /// Files › Open Project lists the projects as they are: a project renamed in its window under its new name, and
        /// one imported (from the file that Export File wrote) once the import is done.
        /// </summary>
        [Fact]
        public void TheProjectListShowsARenamedProjectAndAnImportedOne()
        {
            string name = "Site Works " + Guid.NewGuid().ToString("N");
            string file = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N") + ".pdfx");
            var listed = new List<string>();
            OnEditor(name, new Queue<string>(new[] { file, file }), (form, editor) =>
            {
                form.ExportFile();
                form.ShowProjects();
                editor.Pdf.Name = name + " renamed";
                editor.Save();
                form.ShowProjects();
                form.ImportFile();
                var projects = AddPdfDocumentTests.AllControls((Control)form.Main.SelectedModule).OfType<ListBox>().Single();
                listed.AddRange(projects.Items.Cast<object>().Select(projects.GetItemText).Where(n => n.StartsWith(name)));
            });

            Assert.Equal(new[] { name, name + " renamed" }, listed.OrderBy(n => n));
        }
    }
}
