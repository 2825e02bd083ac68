using System.Linq;
using System.Windows.Forms;
using QuabeRa.Kanban.Controls;
using QuabeRa.Kanban.Forms;
using QuabeRa.Kanban.ViewModels;
using QuabeRa.Office.Kanban;
using QuabeRa.Office.Tests;
using Xunit;

namespace QuabeRa.Kanban.Tests
{
    [Collection("KanbanScreens")]
    public class KanbanTests
    {
        /// <summary>A new board, with its default columns "Not Started", "In Progress" ...</summary>
        static KanbanBoard NewBoard(QuabeRa.Data.Interfaces.IConnectionManager connections)
        {
            var board = (KanbanBoard)connections.GetSession().GetNewObject(typeof(KanbanBoard));
            board.Name = "Release";
            return board;
        }

        /// <summary>
        /// A card moved on the board from "Not Started" to "In Progress" is saved by the board's view model; the
        /// board read back from the database has the card in the "In Progress" column.
        /// </summary>
        [Fact]
        public void ACardMovedToAnotherColumnIsSavedThere()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var board = NewBoard(connections);
            board.Cards.Add(new KanbanCard(board.Session) { Caption = "Write notes", StatusIndex = 0, RowIndex = 0 });
            board.Cards.Add(new KanbanCard(board.Session) { Caption = "Ship", StatusIndex = 0, RowIndex = 1 });
            board.SaveChanges(true);

            var viewModel = new KanbanViewModel(board);
            var control = (KanbanBoardControl)viewModel.Control;
            control.MoveCard(board.Cards.Single(c => c.Caption == "Ship"), 1, 0);
            Assert.Equal("Ship", viewModel.SelectedCard.Caption);
            Assert.True(viewModel.NeedSave);
            viewModel.Save();

            var stored = (KanbanBoard)connections.GetSession().GetObjectByKey(typeof(KanbanBoard), board.Oid);
            var ship = stored.Cards.Single(c => c.Caption == "Ship");
            Assert.Equal("In Progress", ship.Status);
            Assert.Equal(0, stored.Cards.Single(c => c.Caption == "Write notes").RowIndex);
        }

        /// <summary>
        /// The board window's ribbon shows its pages as tabs; a click on the File tab selects that page and shows its
        /// buttons, without the hidden ones (the New group, and Layout, which only the runtime's boards show).
        /// </summary>
        [Fact]
        public void AClickOnTheRibbonsFileTabShowsThatPagesButtons()
        {
            var board = NewBoard(QuabeRaOfficeDatabase.Open());
            using (var form = new KanbanBoardForm(new KanbanViewModel(board)))
            {
                form.Show();
                var tabs = form.Ribbon.Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "Home", "File" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                tabs.SelectedIndex = 1;
                Assert.Equal("pageFile", form.Ribbon.SelectedPage.Name);
                var buttons = tabs.SelectedTab.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>();
                Assert.Equal(new[] { "Save", "Edit", "Delete", "Print", "Close" }, buttons.Where(b => b.Available && !(b is ToolStripSeparator)).Select(b => b.Text));
            }
        }

        /// <summary>
        /// A new board that holds only the older board's placeholder card asks for no save.
        /// </summary>
        [Fact]
        public void ABoardWithOnlyThePlaceholderCardNeedsNoSave()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var board = NewBoard(connections);
            board.Cards.Add(new KanbanCard(board.Session) { Caption = KanbanBoard.EmptyCardCaption });

            var viewModel = new KanbanViewModel(board);

            Assert.False(viewModel.HasCards);
            Assert.False(viewModel.NeedSave);
        }
    }
}
