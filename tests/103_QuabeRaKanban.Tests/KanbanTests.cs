using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using QuabeRa.Core.Interfaces;
using QuabeRa.Kanban.Controls;
using QuabeRa.Kanban.Modules;
using QuabeRa.Kanban.ViewModels;
using QuabeRa.Office.Kanban;
using QuabeRa.Office.Tests;
using QuabeRa.Word.Controls;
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

        class CardSaves : QuabeRa.Utils.Events.IEventListener<QuabeRa.Data.Events.SaveObjectEvent>
        {
            public readonly System.Collections.Generic.List<object> Saved = new System.Collections.Generic.List<object>();
            public void Handle(QuabeRa.Data.Events.SaveObjectEvent message) => Saved.Add(message.Object);
        }

        /// <summary>A card moved on the board and saved is announced as saved, as is the board.</summary>
        [Fact]
        public void SavingTheBoardAnnouncesTheMovedCard()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var board = (KanbanBoard)connections.GetSession().GetNewObject(typeof(KanbanBoard));
            board.Name = "Release 6";
            foreach (var status in new[] { "To do", "Doing" })
                board.StatusCategories.Add(new KanbanStatus { Name = status });
            var notes = new KanbanCard(board.Session) { Caption = "Write notes", StatusIndex = 0, RowIndex = 0 };
            board.Cards.Add(notes);
            board.SaveChanges(true);
            var viewModel = new KanbanViewModel(board);
            ((KanbanBoardControl)viewModel.Control).MoveCard(notes, 1, 0);

            var listener = new CardSaves();
            QuabeRa.Utils.Events.EventPublisher.RegisterListener(listener);
            try
            {
                viewModel.Save();
            }
            finally
            {
                QuabeRa.Utils.Events.EventPublisher.UnregisterListener(listener);
            }

            Assert.Contains(board, listener.Saved);
            Assert.Contains(notes, listener.Saved);
        }

        /// <summary>Answers the module's dialogs as the user would: a note is written, anything else cancelled.</summary>
        class NoteWriter : IShowDialog, IShowDialogService
        {
            public IShowDialogService DialogService => this;
            public void Initialize(Form form) { }
            public void CloseDialog() { }
            public DialogResult ShowDialog(UserControl control)
            {
                if (!(control is NoteDialog dialog))
                    return DialogResult.Cancel;
                dialog.Note = "Ask the tester";
                return DialogResult.OK;
            }
        }

        /// <summary>
        /// The module's ribbon follows the user each time the application goes idle (raised here as the message loop
        /// raises it once its queue is empty): a new card cancelled leaves none, selecting a card enables Edit, Remove
        /// and Note (Note writes that card's note), and a changed board enables Save, which stores it.
        /// </summary>
        [Fact]
        public void TheModulesButtonsFollowTheSelectedCardAndTheChangedBoard()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var board = (KanbanBoard)connections.GetSession().GetNewObject(typeof(KanbanBoard));
            board.Name = "Release 5";
            foreach (var status in new[] { "To do", "Done" })
                board.StatusCategories.Add(new KanbanStatus { Name = status });
            var notes = new KanbanCard(board.Session) { Caption = "Write notes", StatusIndex = 0, RowIndex = 0 };
            board.Cards.Add(notes);
            board.SaveChanges(true);
            var viewModel = new KanbanViewModel(board);
            ((DevExpress.Mvvm.ISupportParentViewModel)viewModel).ParentViewModel = new NoteWriter();

            using (var form = new Form())
            {
                var module = new KanbanModule(viewModel) { Dock = DockStyle.Fill };
                form.Controls.Add(module);
                form.Show();
                BarItem Item(string name) => module.Ribbon.Items.Cast<BarItem>().Single(i => i.Name == name);
                Item("iNewCard").PerformClick();
                Application.RaiseIdle(EventArgs.Empty);
                Assert.Single(board.Cards);
                Assert.False(Item("iEditCard").Enabled);
                Assert.False(Item("iSave").Enabled);

                ((ListBox)((Control)viewModel.Control).Controls[0].Controls[1]).SelectedIndex = 0;
                Application.RaiseIdle(EventArgs.Empty);
                Assert.True(Item("iEditCard").Enabled && Item("iRemoveCard").Enabled && Item("iNote").Enabled);
                Item("iNote").PerformClick();
                Assert.Contains("Ask the tester", notes.Note);

                ((KanbanBoardControl)viewModel.Control).MoveCard(notes, 1, 0);
                Application.RaiseIdle(EventArgs.Empty);
                Assert.True(Item("iSave").Enabled);
                Item("iSave").PerformClick();
            }

            var stored = ((KanbanBoard)connections.GetSession().GetObjectByKey(typeof(KanbanBoard), board.Oid)).Cards.Single();
            Assert.Equal(1, stored.StatusIndex);
            Assert.Contains("Ask the tester", stored.Note);
        }
    }
}
