// Stand-in for DevExpress, which no registry serves: the borders of one table cell.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableCellBorders
    {
        public TableBorder Left { get; } = new TableBorder();
        public TableBorder Right { get; } = new TableBorder();
    }
}
