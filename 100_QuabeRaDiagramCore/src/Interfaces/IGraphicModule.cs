using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// The document module that shows an annotated picture; the program registers the class that serves it.
    /// </summary>
    public interface IGraphicModule : IModule
    {
    }
}
