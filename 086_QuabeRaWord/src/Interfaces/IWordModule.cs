using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Word.Interfaces
{
    /// <summary>
    /// The Word document screen, opened on the main document of a project or on one document.
    /// </summary>
    public interface IWordModule : IDefaultModule
    {
    }
}
