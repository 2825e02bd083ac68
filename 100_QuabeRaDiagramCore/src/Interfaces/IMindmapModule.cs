using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// The document module that shows a mind map; the program registers the class that serves it.
    /// </summary>
    public interface IMindmapModule : IModule
    {
    }
}
