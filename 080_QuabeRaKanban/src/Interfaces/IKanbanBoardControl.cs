/*
 * Defines what a Kanban board control offers: selection change notification, the selected card,
 * and card creation, display, opening, deletion, printing and status setup.
 */
using System;
using QuabeRa.Office.Kanban;

namespace QuabeRa.Kanban.Interfaces
{
    public interface IKanbanBoardControl
    {
        event EventHandler CardSelectionChanged;

        KanbanCard SelectedCard { get; }

        void NewCard();

        void ShowCard(KanbanCard task);

        void OpenCard();

        void DeleteCard(KanbanCard task);

        void Print();

        void SetStatuses();
    }
}
