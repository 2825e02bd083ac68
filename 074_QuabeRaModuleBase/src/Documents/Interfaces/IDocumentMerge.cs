/*
 * Contract for a merge screen. Each Is…Enabled query reports whether its matching select, unselect
 * or merge command can run.
 */
namespace QuabeRa.ModuleBase.Documents.Interfaces
{
    public interface IDocumentMerge
    {
        bool IsUnselectAllEnabled();
        void UnselectAll();
        bool IsSelectAllEnabled();
        void SelectAll();
        bool IsMergeEnabled();
        void MergeDocuments();
    }
}
