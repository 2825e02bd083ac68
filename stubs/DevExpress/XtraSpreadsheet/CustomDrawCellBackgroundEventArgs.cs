// Stand-in for DevExpress, which no registry serves: a cell's background about to be painted: the handler may paint it through Cache and set Handled.
using System.Drawing;
using DevExpress.Spreadsheet;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraSpreadsheet
{
    public class CustomDrawCellBackgroundEventArgs : System.EventArgs
    {
        public CustomDrawCellBackgroundEventArgs(Cell cell, GraphicsCache cache, Rectangle bounds)
        {
            Cell = cell;
            Cache = cache;
            Bounds = bounds;
        }

        public Cell Cell { get; }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
}
