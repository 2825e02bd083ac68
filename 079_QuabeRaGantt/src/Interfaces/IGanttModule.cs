using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Gantt.Interfaces
{
    /// <summary>
    /// The Gantt project screen.
    /// </summary>
    public interface IGanttModule : IModule
    {
    }
}
