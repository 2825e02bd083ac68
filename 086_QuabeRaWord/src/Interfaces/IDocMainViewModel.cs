using QuabeRa.ModuleBase.Documents.Interfaces;

namespace QuabeRa.Word.Interfaces
{
    /// <summary>
    /// The main document of a project, with its research window.
    /// </summary>
    public interface IDocMainViewModel : IWordDocumentViewModel, IResearch
    {
    }
}
