using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using PdfXtreme.UI.ViewModels;
using QuabeRa.Kanban.Modules;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Kanban;
using QuabeRa.Pdf.Commands;
using Xunit;

namespace PdfXtreme.UI.Tests
{
    /// <summary>Card boards that the editor's add-Kanban opens in 103's Kanban module, worked and closed through its ribbon.</summary>
    [Collection("Project database")]
    public class KanbanBoardTests
    {
        /// <summary>
        /// Runs the steps on the editor's shown main window over a new two-page project. A timer answers the dialogs as the
        /// user would: the name dialog with the next of the names, a card's dialog with OK, a message box with Yes (its
        /// caption kept in the questions).
        /// </summary>
        private static void OnEditor(Queue<string> names, List<string> questions, Action<PdfModuleTests.EditorWindow, MainModuleViewModel> steps)
        {
            PdfModuleTests.OnEditor("Site Works " + Guid.NewGuid().ToString("N"), PdfModuleTests.Pages("Scope", "Plan"), dialog =>
            {
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    questions.Add(dialog.Text);
                    dialog.Controls.OfType<Button>().Single(b => b.Text.Contains("Yes")).PerformClick();
                    return;
                }
                var nameDialog = AddPdfDocumentTests.AllControls(dialog).OfType<DocumentNameDialog>().FirstOrDefault();
                if (nameDialog != null)
                    nameDialog.DocumentName = names.Dequeue();
                AddPdfDocumentTests.AllControls(dialog).OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
            }, steps);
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
    }
}
