/*
 * Adds a command for showing merge documents to a document module view model.
 */
using QuabeRa.Diagram.Documents.Interfaces;

namespace QuabeRa.Xtreme.Common.Interfaces
{
    public interface IDocumentMergeModuleViewModel : IDocumentModuleViewModel
    {
        void ShowMergeDocuments();
    }
}
