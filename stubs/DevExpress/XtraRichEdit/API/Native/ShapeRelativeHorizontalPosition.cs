// Stand-in for DevExpress, which no registry serves: what a floating object's horizontal offset is measured from.
namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ShapeRelativeHorizontalPosition
    {
        Page,
        Character
    }
}
