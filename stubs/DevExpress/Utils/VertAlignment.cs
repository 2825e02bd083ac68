// Stand-in for DevExpress, which no registry serves: vertical alignment of a text.
namespace DevExpress.Utils
{
    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }
}
