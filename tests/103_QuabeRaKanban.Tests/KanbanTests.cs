using System.Linq;
using QuabeRa.Kanban.Controls;
using QuabeRa.Kanban.ViewModels;
using QuabeRa.Office.Kanban;
using QuabeRa.Office.Tests;
using Xunit;

namespace QuabeRa.Kanban.Tests
{
    public class KanbanTests
    {
        /// <summary>
        /// On the board of the older Kanban module a card is dragged from "To do" to the top of "Doing" and the board is
        /// saved: read back, the card stands first in "Doing" and the card left behind moves up in "To do".
        /// </summary>
        [Fact]
        public void ACardMovedToAnotherColumnIsSavedThere()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var session = connections.GetSession();
            var board = (KanbanBoard)session.GetNewObject(typeof(KanbanBoard));
            board.Name = "Release 4";
            foreach (var status in new[] { "To do", "Doing", "Done" })
                board.StatusCategories.Add(new KanbanStatus { Name = status });
            var notes = new KanbanCard(board.Session) { Caption = "Write notes", StatusIndex = 0, RowIndex = 0 };
            var tag = new KanbanCard(board.Session) { Caption = "Tag build", StatusIndex = 0, RowIndex = 1 };
            board.Cards.Add(notes);
            board.Cards.Add(tag);
            board.SaveChanges(true);

            var viewModel = new KanbanViewModel(board);
            var control = (KanbanBoardControl)viewModel.Control;
            control.MoveCard(notes, 1, 0);
            Assert.Same(notes, viewModel.SelectedCard);
            viewModel.Save();

            var stored = (KanbanBoard)connections.GetSession().GetObjectByKey(typeof(KanbanBoard), board.Oid);
            var storedNotes = stored.Cards.Single(c => c.Caption == "Write notes");
            var storedTag = stored.Cards.Single(c => c.Caption == "Tag build");
            Assert.Equal(1, storedNotes.StatusIndex);
            Assert.Equal(0, storedNotes.RowIndex);
            Assert.Equal(0, storedTag.StatusIndex);
            Assert.Equal(0, storedTag.RowIndex);
        }
    }
}
