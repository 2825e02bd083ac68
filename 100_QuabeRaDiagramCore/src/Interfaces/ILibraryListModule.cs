using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// The module that lists the images of the shared library by category.
    /// </summary>
    public interface ILibraryListModule : IModule
    {
    }
}
