// Stand-in for DevExpress, which no registry serves: a span of a rich-text document.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentRange
    {
        internal DocumentRange(int start, int end)
        {
            Start = new DocumentPosition(start);
            End = new DocumentPosition(end);
        }

        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length => End.Value - Start.Value;

        public bool Contains(DocumentPosition position) => position.Value >= Start.Value && position.Value <= End.Value;

        internal Document Owner { get; set; }

        /// <summary>Opens the document that holds the range for changes.</summary>
        public SubDocument BeginUpdateDocument() => Owner;

        public void EndUpdateDocument(SubDocument document)
        {
        }
    }
}
