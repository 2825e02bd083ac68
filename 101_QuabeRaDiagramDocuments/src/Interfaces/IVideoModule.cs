using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Documents.Interfaces
{
    /// <summary>
    /// The document module that plays a video; the program registers the class that serves it.
    /// </summary>
    public interface IVideoModule : IModule
    {
    }
}
