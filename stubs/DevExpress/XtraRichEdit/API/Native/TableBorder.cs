// Stand-in for DevExpress, which no registry serves: one border line of a table or cell.
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableBorder
    {
        public TableBorderLineStyle LineStyle { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }
}
