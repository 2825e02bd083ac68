/*
 * Pairs the select-all, unselect-all and merge actions each with a query that reports whether that
 * action is currently enabled.
 */
namespace QuabeRa.Diagram.Documents.Interfaces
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
