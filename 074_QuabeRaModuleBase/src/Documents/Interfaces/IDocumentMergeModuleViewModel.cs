/*
 * Document module view model that can also open the merge-documents screen.
 */
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.Documents.Interfaces
{
    public interface IDocumentMergeModuleViewModel : IDocumentModuleViewModel
    {
        void ShowMergeDocuments();
    }
}
