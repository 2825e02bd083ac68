// Stand-in for DevExpress, which no registry serves: the unit a font size is given in.
namespace DevExpress.Drawing
{
    public enum DXGraphicsUnit
    {
        World,
        Display,
        Pixel,
        Point,
        Inch,
        Document,
        Millimeter,
    }
}
