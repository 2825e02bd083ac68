using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Word.Interfaces
{
    /// <summary>
    /// The document module that shows a rich-text document; the program registers the class that serves it.
    /// </summary>
    public interface IWordModule : IModule
    {
    }
}
