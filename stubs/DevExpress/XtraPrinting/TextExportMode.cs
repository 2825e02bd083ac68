// Stand-in for DevExpress, which no registry serves: whether an export writes cell values or their display text.
namespace DevExpress.XtraPrinting
{
    public enum TextExportMode
    {
        Value,
        Text
    }
}
