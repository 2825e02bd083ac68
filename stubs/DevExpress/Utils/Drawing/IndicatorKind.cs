// Stand-in for DevExpress, which no registry serves: the kinds of row indicator cells.
namespace DevExpress.Utils.Drawing
{
    public enum IndicatorKind
    {
        Header,
        Row,
        Group,
        Footer,
        RowFooter,
        Band,
        Filter
    }
}
