using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Kanban.Interfaces
{
    /// <summary>
    /// The Kanban board screen.
    /// </summary>
    public interface IKanbanModule : IModule
    {
    }
}
