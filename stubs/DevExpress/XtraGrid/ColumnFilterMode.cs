// Stand-in for DevExpress, which no registry serves: whether a column filters on its values or on its display text.
namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode
    {
        Value,
        DisplayText
    }
}
