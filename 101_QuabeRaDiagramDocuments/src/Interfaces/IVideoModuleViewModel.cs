/*
 * Adds an editable Source string, an Open action and a read-only IsEditable flag to the detail
 * view-model contract.
 */
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IVideoModuleViewModel : IModuleDetailViewModel
    {
        void Open();

        string Source { get; set; }

        bool IsEditable { get; }
    }
}
