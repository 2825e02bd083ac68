using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using PdfXtreme.UI.BusinessObjects;
using PdfXtreme.UI.ViewModels;
using QuabeRa.Data;
using QuabeRa.Kanban.Modules;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Kanban;
using QuabeRa.Pdf.Commands;
using QuabeRa.Pdf.ViewModels;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;
using Xunit;
using MainViewModel = QuabeRa.Xtreme.Common.ViewModels.MainViewModel;

namespace PdfXtreme.UI.Tests
{
    /// <summary>Card boards that the editor's add-Kanban opens in 103's Kanban module, worked and closed through its ribbon.</summary>
    [Collection("Project database")]
    public class KanbanBoardTests
    {
        private class EditorWindow : PdfMainForm
        {
            public EditorWindow(string id) : base(id) { }
            public MainViewModel Main => viewModel;
        }

        /// <summary>
        /// Runs the steps on the editor's shown main window over a new two-page project. A timer answers the dialogs as the
        /// user would: the name dialog with the next of the names, a card's dialog with OK, a message box with Yes (its
        /// caption kept in the questions).
        /// </summary>
        private static void OnEditor(Queue<string> names, List<string> questions, Action<EditorWindow, MainModuleViewModel> steps)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (PdfXtreme.Program.OpenDatabase())
                    {
                        var builder = new PdfDocumentBuilder();
                        var font = builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.Helvetica);
                        builder.AddPage(PageSize.A4).AddText("Scope", 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), font);
                        builder.AddPage(PageSize.A4).AddText("Plan", 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), font);
                        var session = DefaultConnectionManager.Instance.GetSession();
                        var project = new MainPdfObject(session) { Name = "Site Works " + Guid.NewGuid().ToString("N"), Content = builder.Build() };
                        session.CommitChanges();

                        using (var form = new EditorWindow(project.Oid.ToString()))
                        {
                            form.Show();
                            var editor = (MainModuleViewModel)((ISupportViewModel)form.Main.DefaultModule).ViewModel;
                            var timer = new System.Windows.Forms.Timer { Interval = 200 };
                            timer.Tick += (s, e) =>
                            {
                                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != form).ToList())
                                {
                                    if (dialog.GetType().Name == "MessageBoxForm")
                                    {
                                        questions.Add(dialog.Text);
                                        dialog.Controls.OfType<Button>().Single(b => b.Text.Contains("Yes")).PerformClick();
                                        continue;
                                    }
                                    var nameDialog = AllControls(dialog).OfType<DocumentNameDialog>().FirstOrDefault();
                                    if (nameDialog != null)
                                        nameDialog.DocumentName = names.Dequeue();
                                    AllControls(dialog).OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
                                }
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

        private static void Click(KanbanModule board, string item) => board.Ribbon.Items.Cast<BarItem>().Single(i => i.Name == item).PerformClick();

        /// <summary>
        /// A board with a new card is closed from its ribbon: the module asks to save first (Yes stores the card), the
        /// editor shows the PDF again, and the application goes on idling once the board is gone.
        /// </summary>
        [Fact]
        public void ClosingAChangedBoardAsksToSaveItAndReturnsToThePdf()
        {
            var questions = new List<string>();
            KanbanBoard stored = null;
            OnEditor(new Queue<string>(new[] { "Punch list" }), questions, (form, editor) =>
            {
                new AddKanbanCommand(editor).Execute();
                var board = (KanbanModule)form.Main.SelectedModule;
                Click(board, "iNewCard");
                Click(board, "iClose");
                Assert.Same(form.Main.DefaultModule, form.Main.SelectedModule);
                Application.RaiseIdle(EventArgs.Empty);
                stored = (KanbanBoard)editor.GetDocument(editor.Pdf.Documents.Single().DocumentId, ContentTypeEnum.Kanban);
            });

            Assert.Equal(new[] { "Confirmation" }, questions);
            Assert.Equal("Punch list", stored.Name);
            Assert.Single(stored.Cards);
        }

        /// <summary>
        /// With a first board saved and closed, add-Kanban on page 2 opens the second board in the module; afterwards each
        /// page's link opens its own board again.
        /// </summary>
        [Fact]
        public void ASecondBoardOpensAfterTheFirstIsClosedAndEachOpensFromItsLink()
        {
            var opened = new List<string>();
            var reopened = new List<string>();
            OnEditor(new Queue<string>(new[] { "Punch list", "Snag board" }), new List<string>(), (form, editor) =>
            {
                foreach (int page in new[] { 1, 2 })
                {
                    editor.Viewer.CurrentPageNumber = page;
                    new AddKanbanCommand(editor).Execute();
                    var board = form.Main.SelectedModule as KanbanModule;
                    opened.Add(board?.Caption);
                    if (board == null)
                        return;
                    Click(board, "iNewCard");
                    Application.RaiseIdle(EventArgs.Empty);
                    Click(board, "iSave");
                    Click(board, "iClose");
                }
                foreach (var link in editor.Pdf.Documents.OrderBy(d => d.PageNumber).ToList())
                {
                    editor.OpenDocument(link.DocumentId, false);
                    reopened.Add(link.PageNumber + " " + (form.Main.SelectedModule as KanbanModule)?.Caption);
                    form.Main.ShowMainModule();
                }
            });

            Assert.Equal(new[] { "Punch list", "Snag board" }, opened);
            Assert.Equal(new[] { "1 Punch list", "2 Snag board" }, reopened);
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
