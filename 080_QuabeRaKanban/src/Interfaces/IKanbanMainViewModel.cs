/*
 * Combines the board and document view model contracts and adds a webpage control.
 */
using System.Windows.Forms;
using QuabeRa.Office.Kanban;

namespace QuabeRa.Kanban.Interfaces
{
    public interface IKanbanMainViewModel : IKanbanBoardViewModel, IKanbanDocumentViewModel
    {
        Control WebpageControl { get; }
    }

    
}
