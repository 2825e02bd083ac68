// Stand-in for DevExpress, which no registry serves: a paragraph of a document: the span up to and including its end mark.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class Paragraph
    {
        internal Paragraph(DocumentRange range)
        {
            Range = range;
        }

        public DocumentRange Range { get; }
    }
}
