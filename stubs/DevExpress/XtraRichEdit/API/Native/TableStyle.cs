// Stand-in for DevExpress, which no registry serves: a named table style.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableStyle
    {
        public string Name { get; set; }
        public string FontName { get; set; }
        public float CellLeftPadding { get; set; }
        public float CellRightPadding { get; set; }
        public TableBorders TableBorders { get; } = new TableBorders();
    }
}
