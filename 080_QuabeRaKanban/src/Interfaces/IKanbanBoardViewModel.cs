/*
 * Declares the view model behind a Kanban board detail view, building on the module detail view
 * model and UI update contracts. It exposes the board as Project, the selected card and the board
 * control, along with card, note, URL, image and link operations. Flags such as HasCards,
 * IsTaskSelected, IsLinkSelected and CanEditLayout let callers check state before acting.
 */
using System;
using System.Windows.Forms;
using QuabeRa.Commands.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Kanban;

namespace QuabeRa.Kanban.Interfaces
{
    public interface IKanbanBoardViewModel : IModuleDetailViewModel, IUpdateUI
    {
        KanbanBoard Project { get; }

        void New();

        bool HasCards { get; }

        void NewCard();

        void OpenCard();

        void DeleteCard();

        void Print();

        void ShowNote();

        void ShowNote(KanbanCard card);
        void ShowUrl();
        void ShowUrl(KanbanCard card);
        void EditBoardLayout();
        bool CanEditLayout { get; }

        string BoardName { get; }

        bool IsTaskSelected { get; }

        KanbanCard SelectedCard { get; }

        IKanbanBoardControl Control { get; }

        event EventHandler SelectedCardChangedEvent;

        void AddImage();

        void RemoveImage();
        void CaptureImage();

        void AddLink();

        bool IsLinkSelected { get; }

        void RemoveLink();
        void EditLink(KanbanCardLink link);
        bool HasLinks { get; }
        void ClearLinks();
        Control LinkControl { get; }

    }
}
