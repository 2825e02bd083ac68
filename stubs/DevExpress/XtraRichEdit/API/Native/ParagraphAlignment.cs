// Stand-in for DevExpress, which no registry serves: how a paragraph is aligned.
namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment
    {
        Left,
        Right,
        Center,
        Justify
    }
}
