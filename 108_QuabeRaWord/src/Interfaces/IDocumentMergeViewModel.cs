/*
 * Extends the document view model with syncing a merge designer's data source.
 */
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Word.Interfaces
{
    public interface IDocumentMergeViewModel : IDocumentViewModel
    {
        void SynchronizeDataSource(IMergeDesigner form);
    }
}
