using System.Collections.Generic;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Kanban.Interfaces
{
    /// <summary>
    /// A board whose cards carry documents of the other modules; the document service keeps the selected card's documents here.
    /// </summary>
    public interface IKanbanBoardDocumentViewModel : IKanbanBoardViewModel
    {
        List<IModuleViewModelObject> SelectedDocuments { get; set; }
    }
}
