using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Office.Kanban;

namespace QuabeRa.Kanban.Controls
{
    /// <summary>
    /// The board: a column for each status of the board, its cards listed in their row order. A
    /// card dragged to another place (or moved with MoveCard) takes that column's status and row,
    /// and the rows of both columns are numbered again. The selected card is the one clicked. A card
    /// added, moved, edited or deleted here marks the board changed, so that it asks to be saved.
    /// </summary>
    public class KanbanBoardControl : XtraUserControl, IKanbanBoardControl
    {
        private readonly IKanbanBoardViewModel viewModel;
        private readonly TableLayoutPanel columnsPanel = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = 2 };
        private readonly List<ListBox> columns = new List<ListBox>();
        private KanbanCard selectedCard;

        public event EventHandler CardSelectionChanged;

        public KanbanBoardControl(IKanbanBoardViewModel viewModel)
        {
            this.viewModel = viewModel;
            Controls.Add(columnsPanel);
            InitializeData();
        }

        private KanbanBoard Board => viewModel.Project;

        public KanbanCard SelectedCard => selectedCard;

        public void InitializeData()
        {
            SetStatuses();
        }

        /// <summary>The older board (103) kept a placeholder card captioned "Add a card..."; it counts as no card.</summary>
        public bool IsEmptyCard(KanbanCard card) => card.Caption == KanbanBoard.EmptyCardCaption;

        /// <summary>Called by the older board (103) after the statuses were replaced: the columns are built again.</summary>
        public void CheckForEmptyCategories() => SetStatuses();

        /// <summary>Builds one column for each status of the board and shows the cards.</summary>
        public void SetStatuses()
        {
            columnsPanel.SuspendLayout();
            columnsPanel.Controls.Clear();
            columns.Clear();
            var statuses = Board?.StatusCategories.ToList() ?? new List<KanbanStatus>();
            columnsPanel.ColumnCount = Math.Max(1, statuses.Count);
            columnsPanel.ColumnStyles.Clear();
            for (int i = 0; i < statuses.Count; i++)
            {
                columnsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / statuses.Count));
                columnsPanel.Controls.Add(new LabelControl { Text = statuses[i].Name, AutoSize = true }, i, 0);
                var column = new ListBox { Dock = DockStyle.Fill, AllowDrop = true, Tag = i, IntegralHeight = false };
                column.SelectedIndexChanged += Column_SelectedIndexChanged;
                column.MouseDown += Column_MouseDown;
                column.DragOver += (s, e) => e.Effect = e.Data.GetDataPresent(typeof(KanbanCard)) ? DragDropEffects.Move : DragDropEffects.None;
                column.DragDrop += Column_DragDrop;
                column.DoubleClick += (s, e) => OpenCard();
                columns.Add(column);
                columnsPanel.Controls.Add(column, i, 1);
            }
            columnsPanel.ResumeLayout();
            RefreshView();
        }

        /// <summary>Shows the cards again in their columns and rows.</summary>
        public void RefreshView()
        {
            if (Board == null)
                return;
            for (int i = 0; i < columns.Count; i++)
            {
                var column = columns[i];
                column.BeginUpdate();
                column.Items.Clear();
                foreach (var card in CardsIn(i))
                    column.Items.Add(new CardItem(card));
                column.EndUpdate();
            }
            Select(selectedCard);
        }

        private List<KanbanCard> CardsIn(int statusIndex)
        {
            return Board.Cards.Where(c => c.StatusIndex == statusIndex && c.Caption != KanbanBoard.EmptyCardCaption && !c.IsDeleted).OrderBy(c => c.RowIndex).ToList();
        }

        /// <summary>
        /// Puts the card into the column of the status at the row (0 first), and numbers the rows
        /// of the column it left and of the one it went to.
        /// </summary>
        public void MoveCard(KanbanCard card, int statusIndex, int rowIndex)
        {
            int from = card.StatusIndex;
            var target = CardsIn(statusIndex);
            target.Remove(card);
            target.Insert(Math.Max(0, Math.Min(rowIndex, target.Count)), card);
            card.StatusIndex = statusIndex;
            for (int row = 0; row < target.Count; row++)
                target[row].RowIndex = row;
            if (from != statusIndex)
            {
                var source = CardsIn(from);
                for (int row = 0; row < source.Count; row++)
                    source[row].RowIndex = row;
            }
            Board.ObjectChanged = true;
            RefreshView();
            Select(card);
        }

        /// <summary>Shows a new card's details; OK puts it on the board, Cancel leaves no card.</summary>
        public void NewCard()
        {
            var card = new KanbanCard(Board.Session) { Caption = "New card", StatusIndex = 0, RowIndex = CardsIn(0).Count, FinishBy = DateTime.Today };
            using (var dialog = new KanbanCardDialog(card, Board))
            {
                if (DialogHelper.GetDialogService(viewModel).ShowDialog(dialog) != DialogResult.OK)
                {
                    Board.Session.RemoveFromSaveList(card);
                    return;
                }
            }
            Board.Cards.Add(card);
            Board.ObjectChanged = true;
            RefreshView();
            Select(card);
        }

        public void ShowCard(KanbanCard task)
        {
            Select(task);
        }

        /// <summary>Shows the selected card's details; OK keeps the changes.</summary>
        public void OpenCard()
        {
            if (selectedCard == null)
                return;
            using (var dialog = new KanbanCardDialog(selectedCard, Board))
            {
                if (DialogHelper.GetDialogService(viewModel).ShowDialog(dialog) == DialogResult.OK)
                {
                    Board.ObjectChanged = true;
                    RefreshView();
                }
            }
        }

        public void DeleteCard(KanbanCard task)
        {
            int statusIndex = task.StatusIndex;
            Board.Cards.Remove(task);
            task.Delete();
            var rest = CardsIn(statusIndex);
            for (int row = 0; row < rest.Count; row++)
                rest[row].RowIndex = row;
            // Cleared without the selection event: the board's listeners take that event to name a selected card.
            if (selectedCard == task)
                selectedCard = null;
            Board.ObjectChanged = true;
            RefreshView();
        }

        /// <summary>Prints the board as its columns: each status with its cards below it.</summary>
        public void Print()
        {
            using (var document = new PrintDocument())
            {
                document.PrintPage += (s, e) =>
                {
                    using (var font = new Font("Arial", 9))
                    using (var bold = new Font("Arial", 10, FontStyle.Bold))
                    {
                        float width = e.MarginBounds.Width / (float)Math.Max(1, columns.Count);
                        for (int i = 0; i < columns.Count; i++)
                        {
                            float x = e.MarginBounds.Left + i * width, y = e.MarginBounds.Top;
                            e.Graphics.DrawString(Board.StatusCategories[i].Name, bold, Brushes.Black, x, y);
                            foreach (var card in CardsIn(i))
                            {
                                y += 18;
                                e.Graphics.DrawString(card.Caption, font, Brushes.Black, new RectangleF(x, y, width - 4, 16));
                            }
                        }
                    }
                };
                document.Print();
            }
        }

        private void Select(KanbanCard card)
        {
            foreach (var column in columns)
            {
                int index = card == null ? -1 : column.Items.Cast<CardItem>().ToList().FindIndex(i => i.Card == card);
                if (index >= 0)
                    column.SelectedIndex = index;
            }
            SetSelected(card);
        }

        private void SetSelected(KanbanCard card)
        {
            if (selectedCard == card)
                return;
            selectedCard = card;
            CardSelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Column_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ListBox)sender).SelectedItem is CardItem item)
                SetSelected(item.Card);
        }

        private void Column_MouseDown(object sender, MouseEventArgs e)
        {
            var column = (ListBox)sender;
            int index = column.IndexFromPoint(e.Location);
            // The card pressed is selected before a drag starts, which may hold back the list's own selection event.
            if (index >= 0)
                SetSelected(((CardItem)column.Items[index]).Card);
            if (index >= 0 && !viewModel.ReadOnly && e.Button == MouseButtons.Left && e.Clicks == 1)
                column.DoDragDrop(((CardItem)column.Items[index]).Card, DragDropEffects.Move);
        }

        private void Column_DragDrop(object sender, DragEventArgs e)
        {
            var column = (ListBox)sender;
            var card = (KanbanCard)e.Data.GetData(typeof(KanbanCard));
            int row = column.IndexFromPoint(column.PointToClient(new Point(e.X, e.Y)));
            MoveCard(card, (int)column.Tag, row < 0 ? column.Items.Count : row);
        }

        private class CardItem
        {
            public CardItem(KanbanCard card)
            {
                Card = card;
            }

            public KanbanCard Card { get; }

            public override string ToString() => string.IsNullOrEmpty(Card.Label) ? Card.Caption : Card.Caption + " [" + Card.Label + "]";
        }
    }
}
