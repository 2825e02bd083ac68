using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// The document module that shows a diagram; the program registers the class that serves it.
    /// </summary>
    public interface IDiagramModule : IModule
    {
    }
}
