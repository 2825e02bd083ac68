// Stand-in for DevExpress, which no registry serves: what a floating object's vertical offset is measured from.
namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ShapeRelativeVerticalPosition
    {
        Line,
        Paragraph
    }
}
