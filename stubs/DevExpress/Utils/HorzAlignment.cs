// Stand-in for DevExpress, which no registry serves: horizontal alignment of a text.
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }
}
