// Stand-in for DevExpress, which no registry serves: a named paragraph style of a document.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class ParagraphStyle
    {
        internal ParagraphStyle(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
