// Stand-in for DevExpress, which no registry serves: the borders of a table style.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableBorders
    {
        public TableBorder Left { get; } = new TableBorder();
        public TableBorder Right { get; } = new TableBorder();
        public TableBorder Top { get; } = new TableBorder();
        public TableBorder Bottom { get; } = new TableBorder();
        public TableBorder InsideHorizontalBorder { get; } = new TableBorder();
        public TableBorder InsideVerticalBorder { get; } = new TableBorder();
    }
}
