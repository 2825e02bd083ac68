// Stand-in for DevExpress, which no registry serves: how a FormatInfo reads its format string.
namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }
}
