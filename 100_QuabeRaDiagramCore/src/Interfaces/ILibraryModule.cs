using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// The module that edits an image of the shared library.
    /// </summary>
    public interface ILibraryModule : IModule
    {
    }
}
