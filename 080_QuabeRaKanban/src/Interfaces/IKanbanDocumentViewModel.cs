using QuabeRa.ModuleBase.Documents.Interfaces;

namespace QuabeRa.Kanban.Interfaces
{
    /// <summary>
    /// A board whose cards carry documents of the other modules.
    /// </summary>
    public interface IKanbanDocumentViewModel : IKanbanBoardViewModel, IDocumentModuleViewModel
    {
    }
}
